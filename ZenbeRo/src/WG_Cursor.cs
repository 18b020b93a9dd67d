/*
 * Describes one graph cursor: its X and Y position, the pen to draw it with, the label layout, and
 * optional names, units and custom label text. DataIndex and VectorIndex start at -1 and change
 * only when a caller sets them. The pen is left out of serialization and replaced with a red pen
 * after loading.
 */
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace ZenbeRo
{
    [Serializable]
    public class WG_Cursor
    {
        public enum LabelStyles
        {
            None,
            StackedOnPoint,
            LineOnPoint,
            OnFreeSpaceAboveBelowCurve,
            OnParentsScales,
            OnGraphControl
        }
        private WG_PointD _CursorPoint;
        /// <summary>
        /// The pen is skipped by the formatter, so it is null after deserialization until
        /// OnDeserialized fills it.
        /// </summary>
        [NonSerialized]
        private Pen _CursorStyle;
        private LabelStyles _LabelStyle;
        private Int32 _DataIndex;
        private Int32 _VectorIndex;
        /// <summary>
        /// Names, units and the custom label stay null until set; neither constructor touches them.
        /// </summary>
        private string _NameX;
        private string _UnitX;
        private string _NameY;
        private string _UnitY;
        private String _CustomLabel;
        private Font _CustomLabelFont;
        private Color _CustomLabelColor;

        /// <summary>
        /// The pen passed in is stored as the same reference, not copied.
        /// </summary>
        public WG_Cursor(Double cursorX, Double cursorY, Pen cursorStyle, LabelStyles labelStyle)
        {
            _CursorPoint.X = cursorX;
            _CursorPoint.Y = cursorY;
            _CursorStyle = cursorStyle;
            _LabelStyle = labelStyle;
            // -1 lies outside every array index, so the cursor matches no data point or vector
            // until a caller sets these.
            _DataIndex = -1;
            _VectorIndex = -1;
        }

        public WG_Cursor()
        {
            _CursorPoint.X = 0;
            _CursorPoint.Y = 0;
            // Same default pen that OnDeserialized restores.
            _CursorStyle = new Pen(Color.Red);
            _LabelStyle = LabelStyles.None;
            _DataIndex = -1;
            _VectorIndex = -1;
        }


        /// <summary>
        /// Runs after the formatter has filled the other fields; only the pen needs replacing since
        /// it was never stored.
        /// </summary>
        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            if (_CursorStyle == null)
                _CursorStyle = new Pen(Color.Red);
        }

        public Double X
        {
            get { return _CursorPoint.X; }
            set { _CursorPoint.X = value; }
        }

        public Double Y
        {
            get { return _CursorPoint.Y; }
            set { _CursorPoint.Y = value; }
        }

        public Pen CusorStyle
        {
            get { return _CursorStyle; }
            set { _CursorStyle = value; }
        }

        public LabelStyles LabelStyle
        {
            get { return _LabelStyle; }
            set { _LabelStyle = value; }
        }

        public Int32 DataIndex
        {
            get { return _DataIndex; }
            set { _DataIndex = value; }
        }

        public Int32 VectorIndex
        {
            get { return _VectorIndex; }
            set { _VectorIndex = value; }
        }

        public String NameX
        {
            get { return _NameX; }
            set { _NameX = value; }
        }

        public String NameY
        {
            get { return _NameY; }
            set { _NameY = value; }
        }

        public String UnitX
        {
            get { return _UnitX; }
            set { _UnitX = value; }
        }

        public String UnitY
        {
            get { return _UnitY; }
            set { _UnitY = value; }
        }
        public String CustomLabel
        {
            get { return _CustomLabel; }
            set { _CustomLabel = value; }
        }
        public Font CustomLabelFont
        {
            get { return _CustomLabelFont; }
            set { _CustomLabelFont = value; }
        }
        public Color CustomLabelColor
        {
            get { return _CustomLabelColor; }
            set { _CustomLabelColor = value; }
        }
    }
}
