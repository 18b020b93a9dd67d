using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace ZenbeRo
{
    /// <summary>
    /// The plot area of one WG_GraphPanel: draws the curves, grid, lines, annotations and cursors,
    /// and handles zoom and cursors by mouse.
    /// </summary>
    /// <remarks>
    /// Display limits are stored as requested: an infinite limit means the full data range, so the
    /// getters return the limits in effect. Each Draw raises ScaleUpdate with the tick marks so
    /// that the panel paints the scales around this pane.
    /// </remarks>
    public class WG_GraphPane : UserControl
    {
        #region Private variables
        private int _PanelIndex;
        private List<WG_Vector> _XVectors;
        private List<WG_Vector> _YVectors;
        private List<WG_Line> _Lines;
        private List<WG_Annotation> _Annotations;
        private List<WG_Cursor> _Cursors = new List<WG_Cursor>();
        private float _LineThickness = 1f;
        private double _DisplayXMin = double.NegativeInfinity;
        private double _DisplayXMax = double.PositiveInfinity;
        private double _DisplayYMin = double.NegativeInfinity;
        private double _DisplayYMax = double.PositiveInfinity;
        private int _MaxNumberOfCursors = 1;
        private bool _IsCursorEnabled = true;
        private MouseButtons _MouseButtonCursor = MouseButtons.Middle;
        private Color _CursorColor = Color.Red;
        private DashStyle _GraphCursorDashStyle = DashStyle.Solid;
        private WG_Cursor.LabelStyles _CursorLabelStyles = WG_Cursor.LabelStyles.None;
        private bool _IsZoomEnabled = true;
        private MouseButtons _MouseButtonZoom = MouseButtons.Left;
        private bool _IsZoomResetEnabled = true;
        private MouseButtons _MouseButtonZoomReset = MouseButtons.Right;
        private bool _IsYZoomAutoAdjusted = false;
        private Color _BackColorGraph = Color.White;
        private List<Color> _CustomGraphColors;
        private WG_Enumerations.GraphColoringMode _GraphColoringMode = WG_Enumerations.GraphColoringMode.Default;
        private WG_Enumerations.GridStyle _GridStyle = WG_Enumerations.GridStyle.DotedLines;
        private bool _AreGraphCursorsDisplayedOnPrint = false;
        private Bitmap _GraphBitmap;
        /// <summary>
        /// True when the limits changed since the last render, so the next paint renders again.
        /// </summary>
        private bool _IsRenderRequired = true;
        private MouseButtons _MouseDownButton = MouseButtons.None;
        private Point _MouseDownPoint;
        private Point _MouseCurrentPoint;
        /// <summary>
        /// Pixel distance below which a mouse down and up count as a click, not a zoom drag.
        /// </summary>
        private const int _DragThreshold = 3;
        #endregion

        #region Events
        /// <summary>
        /// Raised when the user sets a cursor or changes the view by mouse.
        /// </summary>
        public event UserInteractionEventHandler UserInteraction;

        /// <summary>
        /// Raised on each render with the tick marks of both axes.
        /// </summary>
        public event ScaleDrawingEventHandler ScaleUpdate;
        #endregion

        #region Constructors
        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="panelIndex">Index of the parent panel, reported by UserInteraction.</param>
        /// <param name="x_Vectors">x vectors, one for each y vector.</param>
        /// <param name="y_Vectors">y vectors.</param>
        /// <param name="lines">Lines.</param>
        /// <param name="annotations">Annotations.</param>
        public WG_GraphPane(int panelIndex, List<WG_Vector> x_Vectors, List<WG_Vector> y_Vectors, List<WG_Line> lines, List<WG_Annotation> annotations)
        {
            _PanelIndex = panelIndex;
            _XVectors = x_Vectors;
            _YVectors = y_Vectors;
            _Lines = lines;
            _Annotations = annotations;
            // The panel forwards its BackColor and ForeColor to this pane, so the pane must not
            // take them from its parent (the ambient value), or the two would ask each other.
            BackColor = SystemColors.Control;
            ForeColor = SystemColors.ControlText;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }
        #endregion

        #region Public properties
        public List<WG_Vector> XVectors { get { return _XVectors; } set { _XVectors = value; _IsRenderRequired = true; } }

        public List<WG_Vector> YVectors { get { return _YVectors; } set { _YVectors = value; _IsRenderRequired = true; } }

        public List<WG_Line> Lines { get { return _Lines; } set { _Lines = value; _IsRenderRequired = true; } }

        public List<WG_Annotation> Annotations { get { return _Annotations; } set { _Annotations = value; _IsRenderRequired = true; } }

        public List<WG_Cursor> Cursors { get { return _Cursors; } set { _Cursors = value; _IsRenderRequired = true; } }

        public float LineThickness { get { return _LineThickness; } set { _LineThickness = value; _IsRenderRequired = true; } }

        /// <summary>
        /// Enables to get the minimum of the x axis in effect, or to set it: infinity means the
        /// data minimum, NaN leaves it unchanged.
        /// </summary>
        public double DisplayXMin
        {
            get { return GetLimits()[0]; }
            set { if (!double.IsNaN(value)) { _DisplayXMin = value; _IsRenderRequired = true; } }
        }

        public double DisplayXMax
        {
            get { return GetLimits()[1]; }
            set { if (!double.IsNaN(value)) { _DisplayXMax = value; _IsRenderRequired = true; } }
        }

        public double DisplayYMin
        {
            get { return GetLimits()[2]; }
            set { if (!double.IsNaN(value)) { _DisplayYMin = value; _IsRenderRequired = true; } }
        }

        public double DisplayYMax
        {
            get { return GetLimits()[3]; }
            set { if (!double.IsNaN(value)) { _DisplayYMax = value; _IsRenderRequired = true; } }
        }

        /// <summary>
        /// Enables to get or set the maximum number of cursors; cursors beyond a new maximum are
        /// removed.
        /// </summary>
        public int MaxNumberOfCursors
        {
            get { return _MaxNumberOfCursors; }
            set
            {
                _MaxNumberOfCursors = value;
                while (_Cursors.Count > Math.Max(value, 0))
                {
                    _Cursors.RemoveAt(_Cursors.Count - 1);
                }
            }
        }

        public bool IsCursorEnabled { get { return _IsCursorEnabled; } set { _IsCursorEnabled = value; } }

        public MouseButtons MouseButtonCursor { get { return _MouseButtonCursor; } set { _MouseButtonCursor = value; } }

        /// <summary>
        /// Enables to get or set the color of cursors set by mouse.
        /// </summary>
        public Color CursorColor { get { return _CursorColor; } set { _CursorColor = value; } }

        public DashStyle GraphCursorDashStyle { get { return _GraphCursorDashStyle; } set { _GraphCursorDashStyle = value; } }

        /// <summary>
        /// Enables to get or set the label style of cursors set by mouse.
        /// </summary>
        public WG_Cursor.LabelStyles CursorLabelStyles { get { return _CursorLabelStyles; } set { _CursorLabelStyles = value; } }

        public bool IsZoomEnabled { get { return _IsZoomEnabled; } set { _IsZoomEnabled = value; } }

        public MouseButtons MouseButtonZoom { get { return _MouseButtonZoom; } set { _MouseButtonZoom = value; } }

        public bool IsZoomResetEnabled { get { return _IsZoomResetEnabled; } set { _IsZoomResetEnabled = value; } }

        public MouseButtons MouseButtonZoomReset { get { return _MouseButtonZoomReset; } set { _MouseButtonZoomReset = value; } }

        /// <summary>
        /// Enables or disables fitting an unset y range to the data within the visible x range; a
        /// zoom by mouse then sets the x range only.
        /// </summary>
        public bool IsYZoomAutoAdjusted { get { return _IsYZoomAutoAdjusted; } set { _IsYZoomAutoAdjusted = value; _IsRenderRequired = true; } }

        public Color BackColorGraph { get { return _BackColorGraph; } set { _BackColorGraph = value; _IsRenderRequired = true; } }

        public List<Color> CustomGraphColors { get { return _CustomGraphColors; } set { _CustomGraphColors = value; _IsRenderRequired = true; } }

        public WG_Enumerations.GraphColoringMode GraphColoringMode { get { return _GraphColoringMode; } set { _GraphColoringMode = value; _IsRenderRequired = true; } }

        public WG_Enumerations.GridStyle GridStyle { get { return _GridStyle; } set { _GridStyle = value; _IsRenderRequired = true; } }

        public bool AreGraphCursorsDisplayedOnPrint { get { return _AreGraphCursorsDisplayedOnPrint; } set { _AreGraphCursorsDisplayedOnPrint = value; } }

        /// <summary>
        /// Enables to get the colors of the curves, one for each y vector, by the rules of
        /// WG_GraphControl's legend.
        /// </summary>
        public List<Color> GraphColors
        {
            get
            {
                int count = (_YVectors == null) ? 0 : _YVectors.Count;
                switch (_GraphColoringMode)
                {
                    case WG_Enumerations.GraphColoringMode.Fading:
                        return WG_DefaultVisuals.GradientGray(count);
                    case WG_Enumerations.GraphColoringMode.Custom:
                        if (_CustomGraphColors != null)
                        {
                            return _CustomGraphColors;
                        }
                        return WG_DefaultVisuals.DefaultColors(count);
                    default:
                        return WG_DefaultVisuals.DefaultColors(count);
                }
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Renders the graph, raises ScaleUpdate and repaints.
        /// </summary>
        /// <param name="isForced">Renders even when nothing changed since the last render.</param>
        public void Draw(bool isForced)
        {
            if (isForced || _IsRenderRequired || _GraphBitmap == null)
            {
                Render();
            }
            Invalidate();
        }

        /// <summary>
        /// Resets the display limits to the full data range.
        /// </summary>
        public void ResetDisplay()
        {
            _DisplayXMin = double.NegativeInfinity;
            _DisplayXMax = double.PositiveInfinity;
            _DisplayYMin = double.NegativeInfinity;
            _DisplayYMax = double.PositiveInfinity;
            Draw(true);
        }

        /// <summary>
        /// Renders the graph off-screen at the given size and resolution and raises ScaleUpdate
        /// with IsIndependent set before returning.
        /// </summary>
        public Bitmap CreateIndependentBitmap(int width, int height, Color foreColor, Color backColor, PointF dpi)
        {
            Bitmap bmp = new Bitmap(width, height);
            float scale = (float)Math.Sqrt(dpi.X * dpi.Y) / 96f;
            WG_EventArgsScaleDrawing e;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                e = PaintGraph(g, width, height, foreColor, backColor, scale, _AreGraphCursorsDisplayedOnPrint);
            }
            e.IsIndependent = true;
            e.PaneSize = new Size(width, height);
            e.DPI = dpi;
            if (ScaleUpdate != null)
            {
                ScaleUpdate(this, e);
            }
            return bmp;
        }

        /// <summary>
        /// Replaces all cursors by this one.
        /// </summary>
        public void SetCursor(WG_Cursor cursor)
        {
            _Cursors.Clear();
            _Cursors.Add(cursor);
            _IsRenderRequired = true;
        }

        /// <summary>
        /// Adds a cursor; when the maximum number of cursors is reached, the last one is replaced.
        /// </summary>
        public void AddCursor(WG_Cursor cursor)
        {
            if (_Cursors.Count >= _MaxNumberOfCursors && _Cursors.Count > 0)
            {
                _Cursors.RemoveAt(_Cursors.Count - 1);
            }
            _Cursors.Add(cursor);
            _IsRenderRequired = true;
        }

        /// <summary>
        /// Moves a cursor by a number of data points along its vector (vector 0 for a cursor tied
        /// to none) and raises UserInteraction.
        /// </summary>
        public void ShiftCursor(int cursorIndex, int de_in_crement)
        {
            if (cursorIndex < 0 || cursorIndex >= _Cursors.Count || _YVectors == null || _YVectors.Count == 0)
            {
                return;
            }
            WG_Cursor cursor = _Cursors[cursorIndex];
            int vectorIndex = (cursor.VectorIndex >= 0 && cursor.VectorIndex < _YVectors.Count) ? cursor.VectorIndex : 0;
            int length = GetLength(vectorIndex);
            int dataIndex = cursor.DataIndex;
            if (dataIndex < 0 || dataIndex >= length)
            {
                // A cursor tied to no data point starts from the point nearest to its x.
                double distance = double.PositiveInfinity;
                for (int i = 0; i < length; i++)
                {
                    double d = Math.Abs(GetX(vectorIndex, i) - cursor.X);
                    if (d < distance)
                    {
                        distance = d;
                        dataIndex = i;
                    }
                }
            }
            dataIndex = Math.Max(0, Math.Min(length - 1, dataIndex + de_in_crement));
            SnapCursor(cursor, vectorIndex, dataIndex);
            Draw(true);
            OnUserInteraction(true, false);
        }

        /// <summary>
        /// Removes a cursor; an index without a cursor is ignored.
        /// </summary>
        public void RemoveCursor(int cursorIndex)
        {
            if (cursorIndex >= 0 && cursorIndex < _Cursors.Count)
            {
                _Cursors.RemoveAt(cursorIndex);
                Draw(true);
            }
        }

        public void RemoveAllCursors()
        {
            _Cursors.Clear();
            Draw(true);
        }
        #endregion

        #region Overrided methods from WinForm
        protected override void OnPaint(PaintEventArgs e)
        {
            if (_IsRenderRequired || _GraphBitmap == null || _GraphBitmap.Size != ClientSize)
            {
                Render();
            }
            if (_GraphBitmap != null)
            {
                e.Graphics.DrawImage(_GraphBitmap, 0, 0);
            }
            // The rectangle of a zoom drag in progress.
            if (_MouseDownButton != MouseButtons.None && _MouseDownButton == _MouseButtonZoom && _IsZoomEnabled)
            {
                using (Pen pen = new Pen(ForeColor))
                {
                    pen.DashStyle = DashStyle.Dash;
                    e.Graphics.DrawRectangle(pen, Math.Min(_MouseDownPoint.X, _MouseCurrentPoint.X), Math.Min(_MouseDownPoint.Y, _MouseCurrentPoint.Y),
                        Math.Abs(_MouseCurrentPoint.X - _MouseDownPoint.X), Math.Abs(_MouseCurrentPoint.Y - _MouseDownPoint.Y));
                }
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            // The bitmap covers the whole pane.
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _MouseDownButton = e.Button;
            _MouseDownPoint = e.Location;
            _MouseCurrentPoint = e.Location;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_MouseDownButton != MouseButtons.None)
            {
                _MouseCurrentPoint = e.Location;
                Invalidate();
            }
        }

        /// <summary>
        /// A drag with the zoom button zooms to the dragged rectangle; a click with the cursor
        /// button sets a cursor on the nearest data point; a click with the reset button resets the
        /// zoom.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            MouseButtons button = _MouseDownButton;
            _MouseDownButton = MouseButtons.None;
            if (button != e.Button)
            {
                Invalidate();
                return;
            }
            int dx = Math.Abs(e.X - _MouseDownPoint.X);
            int dy = Math.Abs(e.Y - _MouseDownPoint.Y);
            bool isDrag = dx > _DragThreshold && (_IsYZoomAutoAdjusted || dy > _DragThreshold);
            if (isDrag && button == _MouseButtonZoom && _IsZoomEnabled)
            {
                double[] limits = GetLimits();
                double x1 = ToDataX(_MouseDownPoint.X, limits);
                double x2 = ToDataX(e.X, limits);
                _DisplayXMin = Math.Min(x1, x2);
                _DisplayXMax = Math.Max(x1, x2);
                if (_IsYZoomAutoAdjusted)
                {
                    _DisplayYMin = double.NegativeInfinity;
                    _DisplayYMax = double.PositiveInfinity;
                }
                else
                {
                    double y1 = ToDataY(_MouseDownPoint.Y, limits);
                    double y2 = ToDataY(e.Y, limits);
                    _DisplayYMin = Math.Min(y1, y2);
                    _DisplayYMax = Math.Max(y1, y2);
                }
                Draw(true);
                OnUserInteraction(false, true);
            }
            else if (!isDrag && button == _MouseButtonCursor && _IsCursorEnabled)
            {
                SetCursorByMouse(e.Location);
            }
            else if (!isDrag && button == _MouseButtonZoomReset && _IsZoomResetEnabled)
            {
                ResetDisplay();
                OnUserInteraction(false, true);
            }
            else
            {
                Invalidate();
            }
        }
        #endregion

        #region Private methods
        private void OnUserInteraction(bool isGraphCursorChanged, bool isDisplayViewChanged)
        {
            if (UserInteraction != null)
            {
                WG_EventArgsUserInteraction e = new WG_EventArgsUserInteraction(_PanelIndex);
                e.GraphCursorChanged = isGraphCursorChanged;
                e.DisplayViewChanged = isDisplayViewChanged;
                UserInteraction(this, e);
            }
        }

        /// <summary>
        /// Adds a cursor on the data point nearest (in pixels) to the mouse location.
        /// </summary>
        private void SetCursorByMouse(Point location)
        {
            if (_YVectors == null)
            {
                return;
            }
            double[] limits = GetLimits();
            Size size = ClientSize;
            int bestVector = -1;
            int bestIndex = -1;
            double bestDistance = double.PositiveInfinity;
            for (int v = 0; v < _YVectors.Count; v++)
            {
                int length = GetLength(v);
                for (int i = 0; i < length; i++)
                {
                    PointF p = ToPixel(GetX(v, i), GetY(v, i), limits, size.Width, size.Height);
                    double d = (p.X - location.X) * (p.X - location.X) + (p.Y - location.Y) * (p.Y - location.Y);
                    if (d < bestDistance)
                    {
                        bestDistance = d;
                        bestVector = v;
                        bestIndex = i;
                    }
                }
            }
            if (bestVector < 0)
            {
                return;
            }
            Pen pen = new Pen(_CursorColor);
            pen.DashStyle = _GraphCursorDashStyle;
            WG_Cursor cursor = new WG_Cursor(0, 0, pen, _CursorLabelStyles);
            SnapCursor(cursor, bestVector, bestIndex);
            AddCursor(cursor);
            Draw(true);
            OnUserInteraction(true, false);
        }

        /// <summary>
        /// Puts the cursor on a data point and fills in its values, names and units.
        /// </summary>
        private void SnapCursor(WG_Cursor cursor, int vectorIndex, int dataIndex)
        {
            WG_Vector x = GetXVector(vectorIndex);
            WG_Vector y = _YVectors[vectorIndex];
            cursor.VectorIndex = vectorIndex;
            cursor.DataIndex = dataIndex;
            cursor.X = GetX(vectorIndex, dataIndex);
            cursor.Y = GetY(vectorIndex, dataIndex);
            cursor.NameX = x.Name;
            cursor.UnitX = x.Unit;
            cursor.NameY = y.Name;
            cursor.UnitY = y.Unit;
        }

        /// <summary>
        /// The x vector of a y vector: the one at the same index, else the last one.
        /// </summary>
        private WG_Vector GetXVector(int vectorIndex)
        {
            return _XVectors[Math.Min(vectorIndex, _XVectors.Count - 1)];
        }

        private int GetLength(int vectorIndex)
        {
            if (_XVectors == null || _XVectors.Count == 0 || _YVectors[vectorIndex].Vector == null || GetXVector(vectorIndex).Vector == null)
            {
                return 0;
            }
            return Math.Min(GetXVector(vectorIndex).Vector.Length, _YVectors[vectorIndex].Vector.Length);
        }

        private double GetX(int vectorIndex, int dataIndex)
        {
            WG_Vector x = GetXVector(vectorIndex);
            return x.Vector[dataIndex] + x.Offset;
        }

        private double GetY(int vectorIndex, int dataIndex)
        {
            return _YVectors[vectorIndex].Vector[dataIndex] + _YVectors[vectorIndex].Offset;
        }

        /// <summary>
        /// Returns the limits in effect as { xMin, xMax, yMin, yMax }: infinite limits are
        /// replaced by the data range (y within the visible x range if IsYZoomAutoAdjusted).
        /// </summary>
        private double[] GetLimits()
        {
            double xMin = double.PositiveInfinity, xMax = double.NegativeInfinity;
            double yMin = double.PositiveInfinity, yMax = double.NegativeInfinity;
            int count = (_YVectors == null) ? 0 : _YVectors.Count;
            for (int v = 0; v < count; v++)
            {
                int length = GetLength(v);
                for (int i = 0; i < length; i++)
                {
                    double x = GetX(v, i);
                    if (!double.IsNaN(x) && !double.IsInfinity(x))
                    {
                        xMin = Math.Min(xMin, x);
                        xMax = Math.Max(xMax, x);
                    }
                }
            }
            if (!double.IsInfinity(_DisplayXMin)) { xMin = _DisplayXMin; }
            if (!double.IsInfinity(_DisplayXMax)) { xMax = _DisplayXMax; }
            for (int v = 0; v < count; v++)
            {
                int length = GetLength(v);
                for (int i = 0; i < length; i++)
                {
                    double x = GetX(v, i);
                    double y = GetY(v, i);
                    if (!double.IsNaN(y) && !double.IsInfinity(y) && (!_IsYZoomAutoAdjusted || (x >= xMin && x <= xMax)))
                    {
                        yMin = Math.Min(yMin, y);
                        yMax = Math.Max(yMax, y);
                    }
                }
            }
            // A margin of 5 % keeps the curve off the top and bottom edges.
            double margin = (yMax - yMin) * 0.05;
            yMin -= margin;
            yMax += margin;
            if (!double.IsInfinity(_DisplayYMin)) { yMin = _DisplayYMin; }
            if (!double.IsInfinity(_DisplayYMax)) { yMax = _DisplayYMax; }
            // Without data, or with a single value, a range of one unit around it is shown.
            if (double.IsInfinity(xMin) || double.IsInfinity(xMax)) { xMin = 0; xMax = 1; }
            if (double.IsInfinity(yMin) || double.IsInfinity(yMax) || double.IsNaN(yMin)) { yMin = 0; yMax = 1; }
            if (xMax <= xMin) { xMin -= 0.5; xMax = xMin + 1; }
            if (yMax <= yMin) { yMin -= 0.5; yMax = yMin + 1; }
            return new double[] { xMin, xMax, yMin, yMax };
        }

        private PointF ToPixel(double x, double y, double[] limits, int width, int height)
        {
            double px = (x - limits[0]) / (limits[1] - limits[0]) * (width - 1);
            double py = (height - 1) - (y - limits[2]) / (limits[3] - limits[2]) * (height - 1);
            // GDI+ fails on coordinates far outside the drawing area.
            px = Math.Max(-100000, Math.Min(100000, px));
            py = Math.Max(-100000, Math.Min(100000, py));
            return new PointF((float)px, (float)py);
        }

        private double ToDataX(int px, double[] limits)
        {
            return limits[0] + px * (limits[1] - limits[0]) / Math.Max(1, ClientSize.Width - 1);
        }

        private double ToDataY(int py, double[] limits)
        {
            return limits[2] + (ClientSize.Height - 1 - py) * (limits[3] - limits[2]) / Math.Max(1, ClientSize.Height - 1);
        }

        /// <summary>
        /// Tick marks at a step of 1, 2 or 5 times a power of ten, about one per 50 pixels.
        /// </summary>
        private List<double> GetTickMarks(double min, double max, float pixels)
        {
            List<double> ticks = new List<double>();
            double raw = (max - min) / Math.Max(2, pixels / 50f);
            double magnitude = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double normalized = raw / magnitude;
            double step = (normalized < 1.5 ? 1 : normalized < 3 ? 2 : normalized < 7 ? 5 : 10) * magnitude;
            double first = Math.Ceiling(min / step) * step;
            for (int k = 0; first + k * step <= max + step * 1e-9; k++)
            {
                double tick = first + k * step;
                // Removes the rounding residue at zero, such as 1e-17.
                if (Math.Abs(tick) < step * 1e-9)
                {
                    tick = 0;
                }
                ticks.Add(tick);
            }
            return ticks;
        }

        /// <summary>
        /// Renders the on-screen bitmap and raises ScaleUpdate.
        /// </summary>
        private void Render()
        {
            Size size = ClientSize;
            if (size.Width < 2 || size.Height < 2)
            {
                return;
            }
            Bitmap bmp = new Bitmap(size.Width, size.Height);
            WG_EventArgsScaleDrawing e;
            using (Graphics g = Graphics.FromImage(bmp))
            {
                e = PaintGraph(g, size.Width, size.Height, ForeColor, _BackColorGraph, 1f, true);
            }
            if (_GraphBitmap != null)
            {
                _GraphBitmap.Dispose();
            }
            _GraphBitmap = bmp;
            _IsRenderRequired = false;
            if (ScaleUpdate != null)
            {
                ScaleUpdate(this, e);
            }
        }

        /// <summary>
        /// Paints the graph: background, grid, curves, lines, annotations, cursors and frame.
        /// </summary>
        /// <param name="scale">Factor for line widths and fonts (printer resolution / 96 dpi).</param>
        private WG_EventArgsScaleDrawing PaintGraph(Graphics g, int width, int height, Color foreColor, Color backColor, float scale, bool areCursorsDrawn)
        {
            double[] limits = GetLimits();
            List<double> ticksX = GetTickMarks(limits[0], limits[1], width / scale);
            List<double> ticksY = GetTickMarks(limits[2], limits[3], height / scale);
            List<float> pixelTicksX = new List<float>();
            List<float> pixelTicksY = new List<float>();
            foreach (double tick in ticksX)
            {
                pixelTicksX.Add(ToPixel(tick, 0, limits, width, height).X);
            }
            foreach (double tick in ticksY)
            {
                pixelTicksY.Add(ToPixel(0, tick, limits, width, height).Y);
            }

            using (SolidBrush backBrush = new SolidBrush(backColor))
            using (Pen gridPen = new Pen(Color.Gray, scale))
            {
                g.FillRectangle(backBrush, 0, 0, width, height);
                if (_GridStyle == WG_Enumerations.GridStyle.DotedLines)
                {
                    gridPen.DashStyle = DashStyle.Dot;
                    foreach (float x in pixelTicksX)
                    {
                        g.DrawLine(gridPen, x, 0, x, height);
                    }
                    foreach (float y in pixelTicksY)
                    {
                        g.DrawLine(gridPen, 0, y, width, y);
                    }
                }
                else if (_GridStyle == WG_Enumerations.GridStyle.Crosses)
                {
                    float half = 3 * scale;
                    foreach (float x in pixelTicksX)
                    {
                        foreach (float y in pixelTicksY)
                        {
                            g.DrawLine(gridPen, x - half, y, x + half, y);
                            g.DrawLine(gridPen, x, y - half, x, y + half);
                        }
                    }
                }
            }

            // Curves, one colour per y vector.
            List<Color> colors = GraphColors;
            int count = (_YVectors == null) ? 0 : _YVectors.Count;
            for (int v = 0; v < count && colors.Count > 0; v++)
            {
                using (Pen pen = new Pen(colors[v % colors.Count], _LineThickness * scale))
                {
                    List<PointF> points = new List<PointF>();
                    int length = GetLength(v);
                    for (int i = 0; i <= length; i++)
                    {
                        // A NaN value breaks the curve.
                        if (i < length && !double.IsNaN(GetX(v, i)) && !double.IsNaN(GetY(v, i)))
                        {
                            points.Add(ToPixel(GetX(v, i), GetY(v, i), limits, width, height));
                        }
                        else
                        {
                            if (points.Count > 1)
                            {
                                g.DrawLines(pen, points.ToArray());
                            }
                            points.Clear();
                        }
                    }
                }
            }

            if (_Lines != null)
            {
                foreach (WG_Line line in _Lines)
                {
                    g.DrawLine(line.Pen, ToPixel(line.X1, line.Y1, limits, width, height), ToPixel(line.X2, line.Y2, limits, width, height));
                }
            }

            if (_Annotations != null)
            {
                foreach (WG_Annotation annotation in _Annotations)
                {
                    StringFormat format = new StringFormat();
                    PointF p;
                    if (annotation.Style == WG_Annotation.AnnotationStyle.AreaCentered)
                    {
                        p = ToPixel((annotation.CenterReferenceLeft + annotation.CenterReferenceRight) / 2.0,
                            (annotation.CenterReferenceBottom + annotation.CenterReferenceTop) / 2.0, limits, width, height);
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                    }
                    else
                    {
                        p = ToPixel(annotation.Position.X, annotation.Position.Y, limits, width, height);
                    }
                    g.TranslateTransform(p.X, p.Y);
                    g.RotateTransform(annotation.RotationAngle);
                    g.DrawString(annotation.Text, annotation.TextFont, annotation.TextBrush, 0, 0, format);
                    g.ResetTransform();
                }
            }

            if (areCursorsDrawn)
            {
                foreach (WG_Cursor cursor in _Cursors)
                {
                    PointF p = ToPixel(cursor.X, cursor.Y, limits, width, height);
                    g.DrawLine(cursor.CusorStyle, p.X, 0, p.X, height);
                    g.DrawLine(cursor.CusorStyle, 0, p.Y, width, p.Y);
                    if (cursor.LabelStyle != WG_Cursor.LabelStyles.None)
                    {
                        string label = cursor.CustomLabel ?? string.Format("{0:0.######}; {1:0.######}", cursor.X, cursor.Y);
                        using (SolidBrush brush = new SolidBrush(cursor.CustomLabelColor.IsEmpty ? cursor.CusorStyle.Color : cursor.CustomLabelColor))
                        {
                            g.DrawString(label, cursor.CustomLabelFont ?? Font, brush, p);
                        }
                    }
                }
            }

            using (Pen framePen = new Pen(foreColor, scale))
            {
                g.DrawRectangle(framePen, 0, 0, width - 1, height - 1);
            }

            return new WG_EventArgsScaleDrawing(pixelTicksX, pixelTicksY, ticksX, ticksY, new PointF(96, 96));
        }
        #endregion
    }
}
