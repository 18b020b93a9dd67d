namespace ZenbeRo
{
    /// <summary>
    /// Selects the mode for the origin of the data.
    /// </summary>
    public enum DataOrigin
    {
        /// <summary>
        /// Unknown is the default value of the enum.
        /// </summary>
        Unknown,
        Serial,
        FileDat,
        FileXML,
        NotAvailable,
    }

    /// <summary>
    /// Used when the scale is updated (rescaled).
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void ScaleDrawingEventHandler(object sender, WG_EventArgsScaleDrawing e);
}
