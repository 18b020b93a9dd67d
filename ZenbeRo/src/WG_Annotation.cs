/*
 * Stores the text, font, brush, position and rotation of one text annotation together with its
 * placement settings: a style choosing between AtPoint and AreaCentered, a DockStyle flag set, and
 * area borders. A new annotation starts with all four dock sides, rotation 0, AtPoint style and a
 * zero area. The area borders can only be changed through SetTextAreaRectangle. The class keeps
 * these values only and draws nothing itself.
 */
using System;
using System.Drawing;

namespace ZenbeRo
{
    [Serializable]
    public class WG_Annotation
    {
        /// <summary>
        /// Values are powers of two so sides can be OR-ed together, e.g. Left | Top is 5; Center is
        /// 0, the empty combination, so sides are tested with bitwise AND rather than equality.
        /// </summary>
        [FlagsAttribute]
        public enum DockStyle
        {
            //bitwise flag enumation
            /// <summary>
            /// Never used, but helps to have a signed index
            /// </summary>
            Center = 0,
            Left = 1,
            Right = 2,
            Top = 4,
            Bottom = 8
        }

        public enum AnnotationStyle
        {
            AtPoint,
            AreaCentered
        }

        private String _Text;
        private Font _TextFont;
        private Brush _TextBrush;
        private PointF _Position;
        private float _RotationAngle;
        /// <summary>
        /// These four borders have no public setter and stay 0 until SetTextAreaRectangle is
        /// called.
        /// </summary>
        private float _CenterReferenceLeft;
        private float _CenterReferenceRight;
        private float _CenterReferenceTop;
        private float _CenterReferenceBottom;
        private AnnotationStyle _AnnotationStyle;
        private DockStyle _DockStyle;

        /// <summary>
        /// The font and brush references are stored as given and so are shared with the caller;
        /// docking starts as all four sides, value 15.
        /// </summary>
        public WG_Annotation(PointF position, String text, Font font, Brush brush)
        {
            _Position = position;
            _Text = text;
            _TextFont = font;
            _TextBrush = brush;

            _RotationAngle = 0;

            _CenterReferenceLeft = 0;
            _CenterReferenceRight = 0;
            _CenterReferenceTop = 0;
            _CenterReferenceBottom = 0;

            _AnnotationStyle = AnnotationStyle.AtPoint;
            _DockStyle = DockStyle.Left | DockStyle.Right | DockStyle.Top | DockStyle.Bottom;
        }

        public String Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public Font TextFont
        {
            get { return _TextFont; }
            set { _TextFont = value; }
        }

        public Brush TextBrush
        {
            get { return _TextBrush; }
            set { _TextBrush = value; }
        }

        public float RotationAngle
        {
            get { return _RotationAngle; }
            set { _RotationAngle = value; }
        }

        public PointF Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        public float CenterReferenceLeft
        {
            get { return _CenterReferenceLeft; }
        }

        public float CenterReferenceRight
        {
            get { return _CenterReferenceRight; }
        }

        public float CenterReferenceBottom
        {
            get { return _CenterReferenceBottom; }
        }

        public float CenterReferenceTop
        {
            get { return _CenterReferenceTop; }
        }


        public AnnotationStyle Style
        {
            get { return _AnnotationStyle; }
            set { _AnnotationStyle = value; }
        }

        public DockStyle DockingStyle
        {
            get { return _DockStyle; }
            set { _DockStyle = value; }
        }

        /// <summary>
        /// Sets the Text Area for AnnotationStyle.AreaCentered (WG_Annotation.Style)
        /// </summary>
        /// <param name="left">Left border of an Area</param>
        /// <param name="right">Right border of an Area</param>
        /// <param name="bottom">Bottom border of an Area</param>
        /// <param name="top">Top border of an Area</param>
        public void SetTextAreaRectangle(float left, float right, float bottom, float top)
        {
            // Left takes the smaller of left and right, e.g. left 8 and right 3 give 3.
            if (left < right)
            {
                _CenterReferenceLeft = left;
            }
            else
            {
                _CenterReferenceLeft = right;
            }
            // Right is stored as passed without that comparison, so left 8 and right 3 leave both
            // Left and Right at 3.
            _CenterReferenceRight = right;
            // Bottom takes the smaller of bottom and top while Top keeps top as passed; bottom 2
            // and top 9 give Bottom 2 and Top 9.
            if (bottom < top)
            {
                _CenterReferenceBottom = bottom;
            }
            else
            {
                _CenterReferenceBottom = top;
            }
            _CenterReferenceTop = top;
        }
    }
}
