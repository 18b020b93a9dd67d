using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZenbeRo
{
    /// <summary>
    /// This class describes a line to draw on a graph containing two points, a pen, a color, a dash style.
    /// </summary>
    [Serializable]
    public class WG_Line
    {
        #region Private variables

        private PointF _PointF1;
        private PointF _PointF2;
        private Pen _Pen;

        #endregion

        #region Constructors

        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="pen">Pen of the line.</param>
        /// <param name="point1">The first point of the line.</param>
        /// <param name="point2">The second point of the line.</param>
        public WG_Line(Pen pen, PointF point1,PointF point2)
        {
            _Pen = pen;
            _PointF1 = point1;
            _PointF2 = point2;
        }

        /// <summary>
        /// Makes a new solid pen of default width with the given dash style, so this line owns its
        /// pen.
        /// </summary>
        public WG_Line(Color color, DashStyle dashSytle, float x1, float y1, float x2, float y2)
        {
            _Pen = new Pen(color);
            _Pen.DashStyle = dashSytle;
            _PointF1 = new PointF(x1, y1);
            _PointF2 = new PointF(x2, y2);
        }        

        #endregion

        #region Public properties

        /// <summary>
        /// Enables to get or set point1 (PointF).
        /// </summary>
        public PointF P1
        {
            set
            {
                _PointF1 = value;
            }
            get
            {
                return _PointF1;
            }
        }

        /// <summary>
        /// Enables to get or set x1.
        /// </summary>
        public float X1
        {
            set
            {
                // PointF is a struct, so setting a field of the stored copy changes this line's
                // point directly.
                _PointF1.X = value;
            }
            get
            {
                return _PointF1.X;
            }
        }

        /// <summary>
        /// Enables to get or set y1.
        /// </summary>
        public float Y1
        {
            set
            {
                _PointF1.Y = value;
            }
            get
            {
                return _PointF1.Y;
            }
        }

        /// <summary>
        /// Enables to get or set point2 (PointF).
        /// </summary>
        public PointF P2
        {
            set
            {
                _PointF2 = value;
            }
            get
            {
                return _PointF2;
            }
        }

        /// <summary>
        /// Enables to get or set x2.
        /// </summary>
        public float X2
        {
            set
            {
                _PointF2.X = value;
            }
            get
            {
                return _PointF2.X;
            }
        }

        /// <summary>
        /// Enables to get or set y2.
        /// </summary>
        public float Y2
        {
            set
            {
                _PointF2.Y = value;
            }
            get
            {
                return _PointF2.Y;
            }
        }        

        /// <summary>
        /// Enables to get or set the pen of the line.
        /// </summary>
        public Pen Pen
        {
            set
            {
                _Pen = value;
            }
            get
            {
                return _Pen;
            }
        }        

        /// <summary>
        /// Enables to get or set the color of the line.
        /// </summary>
        public Color Color
        {
            get
            {
                return _Pen.Color;
            }
            set
            {
                _Pen.Color = value;
            }
        }

        /// <summary>
        /// Enables to get or set the dash style of the line.
        /// </summary>
        public DashStyle DashStyle
        {
            get
            {
                return _Pen.DashStyle;
            }
            set
            {
                _Pen.DashStyle = value;
            }
        }

        #endregion
    }
}
