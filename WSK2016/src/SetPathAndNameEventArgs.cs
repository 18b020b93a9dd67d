/*
 * Carries a folder and a base file name from the sender to SetPathAndNameEventHandler handlers;
 * both are set once in the constructor and read-only afterwards.
 */
using System;

namespace WSK2016
{
    public delegate void SetPathAndNameEventHandler(object sender, SetPathAndNameEventArgs e);

    /// <summary>
    /// Folder and base file name chosen in SerialTransmissionAutomated.
    /// </summary>
    public class SetPathAndNameEventArgs : EventArgs
    {
        public string Path { get; private set; }
        public string FileName { get; private set; }

        public SetPathAndNameEventArgs(string path, string fileName)
        {
            Path = path;
            FileName = fileName;
        }
    }
}
