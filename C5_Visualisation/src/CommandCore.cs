namespace C5_Visualisation
{
    /// <summary>
    /// Block numbers of the serial exchange with the C5 (the Block byte of the header).
    /// </summary>
    public static class CommandCore
    {
        public const byte VAR_COMM_SETTINGS = 0;          // Settings: system constants and the 15 programs
        public const byte VAR_COMM_LIVEDATA = 1;          // Live data from the C5
        public const byte VAR_COMM_ERROR = 2;             // Error of the C5
        public const byte VAR_COMM_REMOTECOMMAND = 3;     // Command from the PC
        public const byte VAR_COMM_CURVEDATA = 4;         // Curve of the last process
    }
}
