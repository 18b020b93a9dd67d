using System;

namespace ZenbeRo
{
    /// <summary>
    /// A point in data coordinates (double precision), used for the position of a cursor.
    /// </summary>
    [Serializable]
    public struct WG_PointD
    {
        public double X;
        public double Y;
    }
}
