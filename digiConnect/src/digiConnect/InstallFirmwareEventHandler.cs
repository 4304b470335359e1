/*
 * Delegate signature for firmware-install events carrying InstallFirmwareEventArgs.
 */
using System;

namespace digiConnect
{
  public delegate void InstallFirmwareEventHandler(Object sender, InstallFirmwareEventArgs e);
}
