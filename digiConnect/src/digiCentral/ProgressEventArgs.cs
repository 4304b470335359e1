/*
 * Carries the range and current position of an upload, so listeners can drive a progress indicator
 * from Client's Progress event.
 */
using System;

namespace digiCentral
{
    public class ProgressEventArgs : EventArgs
    {
        public int Minimum { get; private set; }
        public int Maximum { get; private set; }
        public int Value { get; private set; }

        public ProgressEventArgs(int minimum, int maximum, int value)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.Value = value;
        }
    }
}
