using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Drawing.Imaging;
using IMF = System.Drawing.Imaging.Metafile;

namespace ZenbeRo
{
    /// <summary>
    /// Used to display a graph in a form (Windows.Forms).
    /// </summary>
    /// <remarks>
    /// Easily defines the display properties of the graph (minimum, maximum, graph title, label style of the scale ...)
    /// You can define several scales. A maximum of 10 with respectively 10 different colors is set by default or defined by the user.
    /// You can easily define cursors whose color and appearance are defined by the user.
    /// Several predefined cursors are provided: e.g. center, maximum, minimum, maximum of the absolute press, maximum on the left, ...
    /// Help: See the example Test_Graph and see the help ZenbeRo.chm or HelpZenbeRo.pdf.
    /// </remarks>
    public class WG_GraphPanel : UserControl
    {
        #region Private variables
        /// <summary>
        /// Only the rendered height and width of this text are used, as a reference size for
        /// margins and scale labels; its characters are never shown.
        /// </summary>
        private string _dummyString = "[DummyStringÂ]";
        private WG_GraphPane _GraphPane;
        private Bitmap _BackGroundLayer;
        /// <summary>
        /// Tick length as a fraction of the pane height: a 400 px pane gives 2 px ticks.
        /// </summary>
        private float _lengthTickMark = 0.005f;
        private float _FontSize = 6f;
        private bool _IsXScaleDisplayed = true;
        private bool _IsYScaleDisplayed = true;
        private bool _IsXLabelDisplayed = true;
        private bool _IsYLabelDisplayed = true;
        private string _LabelXAxisName;
        private string _LabelYAxisName;
        private string _LabelXUnitName;
        private string _LabelYUnitName;
        private int _PanelIndex;
        private Bitmap _IndependentPanelBmp;
        private Point _IndependentPaneLocation;
        private Size _IndependentPanelSize;
        private Color _IndependentForeColor;
        private Color _IndependentBackColor;
        private float _IndependentFontSize;
        #endregion
        #region Events
        public event UserInteractionEventHandler UserInteraction
        {
            // Handlers are attached straight to the inner pane, so the sender seen by subscribers
            // is the pane, not this panel.
            add { _GraphPane.UserInteraction += value; }
            remove { _GraphPane.UserInteraction -= value; }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="panelIndex">Panel index.</param>
        /// <param name="panelLocation">Panel location.</param>
        /// <param name="panelSize">Panel size.</param>
        /// <param name="x_Vector">x_Vector.</param>
        /// <param name="y_Vectors">y_Vectors.</param>
        /// <param name="lines">Lines.</param>
        /// <param name="annotations">Annotations.</param>
        public WG_GraphPanel(int panelIndex, Point panelLocation, Size panelSize, List<WG_Vector> x_Vector, List<WG_Vector> y_Vectors,
            List<WG_Line> lines, List<WG_Annotation> annotations)
        {
            // Layout is suspended so that adding the pane and setting location and size trigger a
            // single layout pass.
            SuspendLayout();
            //Initialize graph pane
            _GraphPane = new WG_GraphPane(panelIndex, x_Vector, y_Vectors, lines, annotations);
            _PanelIndex = panelIndex;
            // WG_GraphPanel is the container of one graph (called GraphPane)
            ReScaleGraphPane();
            // The pane raises ScaleUpdate whenever its scale is redrawn; CreateBitmap then
            // repaints the margins, ticks and axis names around it.
            _GraphPane.ScaleUpdate += new ScaleDrawingEventHandler(CreateBitmap);
            this.Controls.Add(_GraphPane);
            this.Location = panelLocation;
            this.Size = panelSize;
            ResumeLayout(false);
            // These defaults are set after ResumeLayout, so any resize raised while the control is
            // being built sees null axis names and units.
            _LabelXAxisName = "Unknown";
            _LabelXUnitName = "1";
            _LabelYAxisName = "Unknown";
            _LabelYUnitName = "1";
        }

        #endregion

        #region Public properties
        /// <summary>
        /// Enables to get or set x vector.
        /// </summary>
        public List<WG_Vector> XVectors
        {
            set { _GraphPane.XVectors = value; }

            get { return _GraphPane.XVectors; }
        }

        /// <summary>
        /// Enables to get or set y vectors.
        /// </summary>
        public List<WG_Vector> YVectors
        {
            set { _GraphPane.YVectors = value; }

            get { return _GraphPane.YVectors; }
        }

        /// <summary>
        /// Enables to get or set lines.
        /// </summary>
        public List<WG_Line> Lines
        {
            set { _GraphPane.Lines = value; }

            get { return _GraphPane.Lines; }
        }

        /// <summary>
        /// Enables to get or set annotations.
        /// </summary>
        public List<WG_Annotation> Annotations
        {
            set { _GraphPane.Annotations = value; }

            get { return _GraphPane.Annotations; }
        }

        /// <summary>
        /// Enables to get or set cursors.
        /// </summary>
        public List<WG_Cursor> Cursors
        {
            set { _GraphPane.Cursors = value; }

            get { return _GraphPane.Cursors; }
        }

        /// <summary>
        /// Enables to get or set line thickness.
        /// </summary>
        public float LineThickness
        {
            set { _GraphPane.LineThickness = value; }

            get { return _GraphPane.LineThickness; }
        }


        /// <summary>
        /// Enables to get or set scale font size.
        /// </summary>
        public float ScaleFontSize { set { _FontSize = value; } get { return _FontSize; } }

        /// <summary>
        /// Enables to get or set the minimum for the x axis (in unit)
        /// </summary>
        public double DisplayXMin
        {
            set
            {
                _GraphPane.DisplayXMin = value;
            }
            get { return _GraphPane.DisplayXMin; }
        }

        /// <summary>
        /// Enables to get or set the maximum for the x axis (in unit)
        /// </summary>
        public double DisplayXMax
        {
            set
            {
                _GraphPane.DisplayXMax = value;
            }
            get { return _GraphPane.DisplayXMax; }
        }

        /// <summary>
        /// Enables to get or set the minimum for the y axis (in unit)
        /// </summary>
        public double DisplayYMin
        {
            set
            {
                _GraphPane.DisplayYMin = value;
            }
            get { return _GraphPane.DisplayYMin; }
        }

        /// <summary>
        /// Enables to get or set the maximum for the y axis (in unit)
        /// </summary>
        public double DisplayYMax
        {
            set
            {
                _GraphPane.DisplayYMax = value;
            }
            get { return _GraphPane.DisplayYMax; }
        }

        /// <summary>
        /// Enables to get or set the maximum number of cursors
        /// </summary>
        public int MaxNumberOfCursors
        {
            set { _GraphPane.MaxNumberOfCursors = value; }
            get { return _GraphPane.MaxNumberOfCursors; }
        }

        /// <summary>
        /// Enables/disables cursor when the user moves the mouse over the graph.
        /// </summary>
        public bool IsCursorEnabled
        {
            set { _GraphPane.IsCursorEnabled = value; }

            get { return _GraphPane.IsCursorEnabled; }
        }

        /// <summary>
        /// Enables to get or set mouse button used to activate the cursor.
        /// </summary>
        public MouseButtons MouseButtonCursor
        {
            set { _GraphPane.MouseButtonCursor = value; }

            get { return _GraphPane.MouseButtonCursor; }
        }

        /// <summary>
        /// Enables to get or set graph cursor color: not WG_cursor color. Color of the cursor origin.
        /// </summary>
        public Color GraphCursorColor
        {
            set { _GraphPane.CursorColor = value; }

            get { return _GraphPane.CursorColor; }
        }

        /// <summary>
        /// Enables to get or set graph cursor style: not WG_cursor color. Origin of the cursor origin.
        /// </summary>
        public DashStyle GraphCursorDashStyle
        {
            set { _GraphPane.GraphCursorDashStyle = value; }

            get { return _GraphPane.GraphCursorDashStyle; }
        }

        /// <summary>
        /// Select the way how labels of the cursor(s) are displayed.
        /// </summary>
        public WG_Cursor.LabelStyles CursorLabelStyles
        {
            set { _GraphPane.CursorLabelStyles = value; }

            get { return _GraphPane.CursorLabelStyles; }
        }

        /// <summary>
        /// Enables/disables zoom by mouse.
        /// </summary>
        public bool IsZoomEnabled
        {
            set { _GraphPane.IsZoomEnabled = value; }

            get { return _GraphPane.IsZoomEnabled; }
        }

        /// <summary>
        /// Enables to get or set mouse button used to drag the mouse on the graph.
        /// You need to draw a rectangle with the mouse to zoom on this area.
        /// </summary>
        public MouseButtons MouseButtonZoom
        {
            set { _GraphPane.MouseButtonZoom = value; }

            get { return _GraphPane.MouseButtonZoom; }
        }

        /// <summary>
        /// Enables/disables zoom reset by right mouse click.
        /// </summary>
        public bool IsZoomResetEnabled
        {
            set { _GraphPane.IsZoomResetEnabled = value; }

            get { return _GraphPane.IsZoomResetEnabled; }
        }

        /// <summary>
        /// Enables to get or set mouse button used to reset zoom (right mouse click).
        /// </summary>
        public MouseButtons MouseButtonZoomReset
        {
            set { _GraphPane.MouseButtonZoomReset = value; }

            get { return _GraphPane.MouseButtonZoomReset; }
        }


        /// <summary>
        /// Enables or disables automatic zoom on y scale: define the y minimum and maximum.
        /// </summary>
        /// <remarks>
        /// Available only in horizontal implementations.
        /// </remarks>
        public bool IsYZoomAutoAdjusted
        {
            get { return _GraphPane.IsYZoomAutoAdjusted; }
            set { _GraphPane.IsYZoomAutoAdjusted = value; }
        }

        /// <summary>
        /// Enables to get or set background color.
        /// </summary>
        public override Color BackColor
        {
            // The colour is stored on the inner pane only, so base.BackColor of this control never
            // changes; the margins take their colour from this getter when drawn.
            set { _GraphPane.BackColor = value; }
            get { return _GraphPane.BackColor; }
        }

        /// <summary>
        /// Enables to get or set font forecolor.
        /// </summary>
        public override Color ForeColor
        {
            // Forwarded to the pane in the same way; pens and brushes for ticks and axis names
            // read it back through this getter.
            set { _GraphPane.ForeColor = value; }
            get { return _GraphPane.ForeColor; }
        }

        /// <summary>
        /// Enables to get or set background color of the graph.
        /// </summary>
        public Color BackColorGraph
        {
            set { _GraphPane.BackColorGraph = value; }
            get { return _GraphPane.BackColorGraph; }
        }

        /// <summary>
        /// Enables or disables the visibility of the x axis scale.
        /// </summary>
        public bool IsXAxisScaleDisplayed { set { _IsXScaleDisplayed = value; } get { return _IsXScaleDisplayed; } }

        /// <summary>
        /// Enables or disables the visibility of the y axis scale.
        /// </summary>
        public bool IsYAxisScaleDisplayed { set { _IsYScaleDisplayed = value; } get { return _IsYScaleDisplayed; } }

        /// <summary>
        /// Enables or disables the visibility of the x axis label.
        /// </summary>
        public bool IsXAxisLabelDisplayed { set { _IsXLabelDisplayed = value; } get { return _IsXLabelDisplayed; } }

        /// <summary>
        /// Enables or disables the visibility of the y axis label.
        /// </summary>
        public bool IsYAxisLabelDisplayed { set { _IsYLabelDisplayed = value; } get { return _IsYLabelDisplayed; } }

        /// <summary>
        /// Enables to get or set the axis name of x.
        /// </summary>
        public string XAxisName { set { _LabelXAxisName = value; } get { return _LabelXAxisName; } }

        /// <summary>
        /// Enables to get or set the axis name of y.
        /// </summary>
        public string YAxisName { set { _LabelYAxisName = value; } get { return _LabelYAxisName; } }

        /// <summary>
        /// Enables to get or set the axis unit of x (ms, µs, uV, ...)
        /// </summary>
        public string XAxisUnit { set { _LabelXUnitName = value; } get { return _LabelXUnitName; } }

        /// <summary>
        /// Enables to get or set the axis unit of y.
        /// </summary>
        public string YAxisUnit { set { _LabelYUnitName = value; } get { return _LabelYUnitName; } }

        /// <summary>
        /// Enables to get default colors of the current graph,
        /// all described by an index.
        /// </summary>
        public List<Color> GraphColors { get { return _GraphPane.GraphColors; }  }

        /// <summary>
        /// Enables to get and set user colors of the current graph.
        /// </summary>
        public List<Color> CustomGraphColors
        {
            get { return _GraphPane.CustomGraphColors; }
            set { _GraphPane.CustomGraphColors = value; }
        }

        /// <summary>
        /// Enables to get or set the color used for the graph: index of colors.
        /// </summary>
        public WG_Enumerations.GraphColoringMode GraphColoringMode
        {
            set { _GraphPane.GraphColoringMode = value; }
            get { return _GraphPane.GraphColoringMode; }
        }

        /// <summary>
        /// Enables to get or set Background Gridlines Style.
        /// </summary>        
        public WG_Enumerations.GridStyle GridStyle
        {
            set { _GraphPane.GridStyle = value; }
            get { return _GraphPane.GridStyle; }
        }

        /// <summary>
        /// Enables to get or set if the cursor(s) should or not the graph printed.
        /// </summary>
        public bool AreGraphCursorsDisplayedOnPrint
        {
            get { return _GraphPane.AreGraphCursorsDisplayedOnPrint; }
            set { _GraphPane.AreGraphCursorsDisplayedOnPrint = value; }
        }
        #endregion

        #region Overrided methods from WinForm
        protected override void OnResize(EventArgs e)
        {
            // The pane must be resized before drawing so that its ScaleUpdate reports tick pixels
            // for the new size.
            base.OnResize(e);

            ReScaleGraphPane();
            _GraphPane.Draw(true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Paints with a new Graphics instead of e.Graphics, so the paint clip region is
            // ignored and the cached margin layer is drawn in full.
            using (Graphics g = CreateGraphics())
            {
                if (_BackGroundLayer != null)
                {
                    g.DrawImage(_BackGroundLayer, 0, 0);
                }
            }
        }
        #endregion
        #region Private methods
        /// <summary>
        /// Builds the layer that frames the pane: background, rotated y name and unit, x name with
        /// unit, tick marks and tick labels. For the screen it caches and draws the result; for
        /// printing it stores it for CreateIndependentBitmap.
        /// </summary>
        private void CreateBitmap(object sender, WG_EventArgsScaleDrawing e)
        {
            PointF point1 = new PointF();
            PointF point2 = new PointF();

            Size sizePanel = Size;
            Size sizePane = _GraphPane.Size;
            Point locationPane = _GraphPane.Location;
            float maxYScale = 0f;
            Pen p = new Pen(ForeColor);
            SolidBrush sb = new SolidBrush(ForeColor);
            SolidBrush sbBackGround = new SolidBrush(BackColor);
            // When printing, sizes and colours come from the values stored by
            // CreateIndependentBitmap, and the pane size comes from the event, not from the
            // on-screen controls.
            if (e.IsIndependent)
            {
                sizePanel = _IndependentPanelSize;
                sizePane = e.PaneSize;
                locationPane = _IndependentPaneLocation;
                p = new Pen(_IndependentForeColor);
                sb = new SolidBrush(_IndependentForeColor);
                sbBackGround = new SolidBrush(_IndependentBackColor);
            }

            // The layer is 24 bpp with no alpha, so it fully covers whatever it is drawn over.
            Bitmap maskLayerGraphBmp = new Bitmap(sizePanel.Width, sizePanel.Height, PixelFormat.Format24bppRgb);

            using (Graphics gSc = Graphics.FromImage(maskLayerGraphBmp))
            {
                gSc.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;

                float fontSzScale = 7f;
                if (e.IsIndependent)
                {
                    // Font size is the one the margins were reserved for in CreateIndependentBitmap.
                    fontSzScale = _IndependentFontSize;
                }
                else
                {
                    fontSzScale = _FontSize;
                }
                Font ftScale = new Font("Arial", fontSzScale);
                Font ftAxisName = new Font("Arial", fontSzScale * 1.00f);
                //
                // Background initialization
                //
                gSc.FillRectangle(sbBackGround, 0, 0, sizePanel.Width, sizePanel.Height);
                gSc.DrawImage(maskLayerGraphBmp, 0, 0);
                string unit = "";
                // maxYScale starts at the bottom edge and moves upward as each bottom row is
                // placed: first the x axis name, then the x tick labels above it.
                maxYScale = sizePanel.Height;
                string s = _LabelYAxisName;
                SizeF sizeStrName = gSc.MeasureString(s, ftAxisName);
                SizeF panelSize = gSc.VisibleClipBounds.Size;
                if (_IsYLabelDisplayed)
                {
                    // The y name sits one text height from the left edge and the unit two heights
                    // from it; both are drawn after a 270 degree rotation so they read bottom to
                    // top and are centred on the pane's vertical middle.
                    point1.X = sizeStrName.Height * 1f;
                    point1.Y = locationPane.Y + sizePane.Height / 2;
                    gSc.TranslateTransform(point1.X, point1.Y);
                    gSc.RotateTransform(270);
                    gSc.DrawString(s, ftAxisName, sb, -sizeStrName.Width / 2, -sizeStrName.Height / 2);
                    gSc.ResetTransform();

                    s = " [" + _LabelYUnitName + "]";
                    sizeStrName = gSc.MeasureString(s, ftAxisName);
                    panelSize = gSc.VisibleClipBounds.Size;
                    point1.X = sizeStrName.Height * 2f;
                    point1.Y = point1.Y = locationPane.Y + sizePane.Height / 2;
                    gSc.TranslateTransform(point1.X, point1.Y);
                    gSc.RotateTransform(270);
                    gSc.DrawString(s, ftAxisName, sb, -sizeStrName.Width / 2, -sizeStrName.Height / 2);
                    gSc.ResetTransform();
                }
                if (_IsXLabelDisplayed)
                {
                    s = _LabelXAxisName + " [" + _LabelXUnitName + "]";
                    sizeStrName = gSc.MeasureString(s, ftAxisName);
                    maxYScale -= sizeStrName.Height;
                    gSc.DrawString(s, ftAxisName, sb, locationPane.X + sizePane.Width / 2 - sizeStrName.Width / 2, maxYScale);
                }
                if (_IsXScaleDisplayed)
                {
                    // This reserves one row for x tick labels; all labels share this baseline
                    // whatever the tick length.
                    maxYScale -= gSc.MeasureString(_dummyString, ftScale).Height * 1f;
                    for (int i = 0; i < e.PixelTickMarksX.Count; i++)
                    {
                        point1.X = locationPane.X + e.PixelTickMarksX[i];
                        point1.Y = locationPane.Y + sizePane.Height;
                        point2.X = point1.X;
                        point2.Y = locationPane.Y + sizePane.Height + sizePane.Height * _lengthTickMark;
                        gSc.DrawLine(p, point1, point2);
                        s = FormatNumberToString(e.TickMarksX[i]);
                        // Each x label is centred horizontally under its tick.
                        point2.X = point2.X - gSc.MeasureString(s, ftScale).Width / 2;
                        point2.Y = maxYScale;
                        gSc.DrawString(s, ftScale, sb, point2);
                    }
                }
                if (_IsYScaleDisplayed)
                {
                    for (int i = 0; i < e.PixelTickMarksY.Count; i++)
                    {
                        point1.X = locationPane.X;
                        point1.Y = locationPane.Y + e.PixelTickMarksY[i];
                        point2.X = locationPane.X - sizePane.Height * _lengthTickMark;
                        point2.Y = point1.Y;
                        gSc.DrawLine(p, point1, point2);
                        s = FormatNumberToString(e.TickMarksY[i]);
                        // Each y label is right-aligned, with a gap of half a tick length, left of
                        // the tick end and centred vertically on the tick.
                        point2.X = point2.X - (gSc.MeasureString(s, ftScale).Width + sizePane.Height * _lengthTickMark / 2);
                        point2.Y = point2.Y - gSc.MeasureString(s, ftScale).Height / 2;
                        gSc.DrawString(s, ftScale, sb, point2);
                    }
                }
            }
            using (Graphics g = CreateGraphics())
            {
                if(e.IsIndependent)
                {
                    // In print mode the layer is only stored; CreateIndependentBitmap draws it
                    // onto the print bitmap.
                    _IndependentPanelBmp = maskLayerGraphBmp;                    
                }
                else
                {
                    _BackGroundLayer = maskLayerGraphBmp;                    
                    g.DrawImage(maskLayerGraphBmp, 0, 0);
                }
            }
        }

        private string FormatNumberToString(double number)
        {
            // Up to six decimals, trailing zeros dropped: 2.5000001 gives "2.5" and 3.0 gives "3",
            // written with the current culture's decimal separator.
            return string.Format("{0:0.######}", number);
        }

        /// <summary>
        /// Set the size of _GraphPane.
        /// </summary>
        private void ReScaleGraphPane()
        {
            Point point = new Point();
            Size size = new Size();
            using (Graphics g = CreateGraphics())
            {
                Font font = new Font("Arial", _FontSize);
                SizeF sizeF = g.MeasureString(_dummyString, font);
                point.X = (int)((float)sizeF.Height * 1f);
                point.Y = (int)((float)sizeF.Height * 0.5f);
                size.Width = (int)((float)this.Width - (float)sizeF.Height * 3f);
                size.Height = (int)((float)this.Height - (float)sizeF.Height * 1f);
                if (_IsXLabelDisplayed)
                {
                    size.Height -= (int)((float)sizeF.Height * 1f);
                }
                if (_IsYLabelDisplayed)
                {
                    point.X += (int)((float)sizeF.Height * 2f);
                    size.Width -= (int)((float)sizeF.Height * 2f);
                }
                if (_IsXScaleDisplayed)
                {
                    size.Height -= (int)((float)sizeF.Height * 1f);
                }
                if (_IsYScaleDisplayed)
                {
                    point.X += (int)sizeF.Width;
                    size.Width -= (int)sizeF.Width;
                }

            }
            // Lower bounds keep the pane at least 20 x 10 when the panel is too small for its
            // margins; the margins may then overlap it.
            if (size.Height < 10)
            {
                size.Height = 10;
            }
            if (size.Width < 20)
            {
                size.Width = 20;
            }
            _GraphPane.Location = point;
            _GraphPane.Size = size;
        }

        #endregion
        #region Public methods
        /// <summary>
        /// Enables to draw the graph.
        /// </summary>
        /// <param name="isForced"></param>
        public void Draw(bool isForced)
        {
            ReScaleGraphPane();
            _GraphPane.Draw(isForced);
        }

        /// <summary>
        /// Reset the display of the graph.
        /// </summary>
        public void ResetDisplay()
        {
            _GraphPane.ResetDisplay();
        }

        /// <summary>
        /// Create a bitmap from the graph.
        /// </summary>
        /// <param name="sizeBitmap">Bitmap size.</param>
        /// <param name="foreColor">Fore colour of the bitmap.</param>
        /// <param name="backColor">Bitmap background color.</param>
        /// <param name="scaleFontSize">Scale font sze.</param>
        /// <param name="dpi">DPI of the bitmap.</param>
        /// <returns></returns>
        public Bitmap CreateIndependentBitmap(Size sizeBitmap, Color foreColor, Color backColor,float scaleFontSize, PointF dpi)
        {
            Bitmap graphBmp = new Bitmap(sizeBitmap.Width, sizeBitmap.Height);
            // These fields must be set before the pane render below, because CreateBitmap reads
            // them from within that call.
            _IndependentPanelSize = new Size(sizeBitmap.Width, sizeBitmap.Height);
            _IndependentForeColor = foreColor;
            _IndependentBackColor = backColor;
            _IndependentFontSize = scaleFontSize;
            Point point = new Point();
            Size size = new Size();
            using (Graphics g = System.Drawing.Graphics.FromImage(graphBmp))
            {
                Font font = new Font("Arial", scaleFontSize);
                SizeF sizeF = g.MeasureString(_dummyString, font);
                point.X = (int)((float)sizeF.Height * 1f);
                point.Y = (int)((float)sizeF.Height * 0.5f);
                size.Width = (int)((float)sizeBitmap.Width - (float)sizeF.Height * 3f);
                size.Height = (int)((float)sizeBitmap.Height - (float)sizeF.Height * 1f);
                if (_IsXLabelDisplayed)
                {
                    size.Height -= (int)((float)sizeF.Height * 1f);
                }
                if (_IsYLabelDisplayed)
                {
                    point.X += (int)((float)sizeF.Height * 2f);
                    size.Width -= (int)((float)sizeF.Height * 2f);
                }
                if (_IsXScaleDisplayed)
                {
                    size.Height -= (int)((float)sizeF.Height * 1f);
                }
                if (_IsYScaleDisplayed)
                {
                    point.X += (int)sizeF.Width;
                    size.Width -= (int)sizeF.Width;
                }

                if (size.Height < 10)
                {
                    size.Height = 10;
                }
                if (size.Width < 20)
                {
                    size.Width = 20;
                }

                _IndependentPaneLocation = point;
                Bitmap bmp = _GraphPane.CreateIndependentBitmap(size.Width, size.Height, foreColor, backColor, dpi);
                g.DrawImage(_IndependentPanelBmp, 0, 0);
                g.DrawImage(bmp, _IndependentPaneLocation.X, _IndependentPaneLocation.Y);

            }
            return graphBmp;
        }



        /// <summary>
        /// Set the cursor at position.
        /// </summary>
        /// <param name="cursor">WG_Cursor.</param>
        public void SetCursor(WG_Cursor cursor)
        {
            _GraphPane.SetCursor(cursor);           
        }

        /// <summary>
        /// Enables to add a cursor from a predefined position on the x axis.
        /// NOTE: If a cursor already exists, it only repositions it at the new x position.
        /// </summary>
        /// <param name="cursor">WG_Cursor.</param>
        public void AddCursor(WG_Cursor cursor)
        {
            _GraphPane.AddCursor(cursor);
        }

        /// <summary>
        /// Shift a cursor in an increment or decrement fashion, given an index.
        /// </summary>
        /// <param name="cursorIndex">Index of the cursor.</param>
        /// <param name="de_in_crement">De_increment (negative) or increment value to apply to the cursor.</param>
        public void ShiftCursor(int cursorIndex, int de_in_crement)
        {
            _GraphPane.ShiftCursor(cursorIndex, de_in_crement);
        }

        /// <summary>
        /// Enables to remove a cursor by its index.
        /// </summary>
        /// <param name="cursorIndex">Index of the cursor.</param>
        public void RemoveCursor(int cursorIndex)
        { 
            _GraphPane.RemoveCursor(cursorIndex);    
        }

        /// <summary>
        /// Enables to remove all cursors.
        /// </summary>
        public void RemoveAllCusors()
        {
            _GraphPane.RemoveAllCursors();
        }

        #endregion
    }
}
