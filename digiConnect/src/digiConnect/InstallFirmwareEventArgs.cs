/*
 * Event data carrying one file name, which is set at construction and cannot be changed from
 * outside.
 */
using System;

namespace digiConnect
{
    public class InstallFirmwareEventArgs : EventArgs 
    {
        public InstallFirmwareEventArgs(string filename) 
        {
            Filename = filename;
        }

        public string Filename { get; private set; }
    }
}
