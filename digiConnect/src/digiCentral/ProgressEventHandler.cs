/*
 * Delegate signature for events that report progress through ProgressEventArgs.
 */
using System;

namespace digiCentral
{
  public delegate void ProgressEventHandler(Object sender, ProgressEventArgs e);
}
