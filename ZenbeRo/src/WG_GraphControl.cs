namespace ZenbeRo
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Linq;
    using System.Windows.Forms;

    public class WG_GraphControl : UserControl
    {
        #region --- DEFINITIONS:
        /// <summary>
        /// This is a class for storing and sharing a particular display boundary. Since this object is not derived from UserControl it is
        /// possible to save a display boundary, delete a "WG_GraphControl" object, create a new one and then re-adding the boundary information
        /// after re-creating the control. This may be used when a form containing a graph is re-initialized while the data is intact.
        /// </summary>
        public class DisplayBoundary
        {
            #region Members(private):
            /// <summary>
            /// The infinite defaults mean no limit, so the full data range is shown.
            /// </summary>
            private double _XMin = double.NegativeInfinity; /// <summary>Defining left boundary of graphic display.</summary>
            private double _XMax = double.PositiveInfinity; /// <summary>Defining right boundary of graphic display.</summary>
            private double _YMin = double.NegativeInfinity; /// <summary>Defining bottom boundary of graphic display.</summary>
            private double _YMax = double.PositiveInfinity; /// <summary>Defining top boundary of graphic display.</summary>
            #endregion  /// internal Members(private)

            #region Properties:
            /// <summary>Defines the boundaries of the display.</summary>
            public double XMin { get { return _XMin; } set { _XMin = value; } }
            /// <summary>Defines the boundaries of the display.</summary>
            public double XMax { get { return _XMax; } set { _XMax = value; } }
            /// <summary>Defines the boundaries of the display.</summary>
            public double YMin { get { return _YMin; } set { _YMin = value; } }
            /// <summary>Defines the boundaries of the display.</summary>
            public double YMax { get { return _YMax; } set { _YMax = value; } }
            #endregion  /// internal definition                                                                                    
        }          /// Public class "DisplayBoundary"
        #endregion // --- DEFINITIONS

        #region --- PRIVATE MEMBERS:
        private List<WG_GraphPanel> _GraphPanels;
        private List<WG_Dataset> _DatasetList;
        private List<WG_VectorMapping> _VectorMappingList;
        private List<Color> _GraphColors;
        private List<Color> _CustomGraphColors;
        private List<DisplayBoundary> _DisplayBoundaryBuffer;
        private WG_Enumerations.PanelLayoutStyle _PanelLayoutStyle;
        private WG_Enumerations.GraphColoringMode _GraphColoringMode;
        private WG_Enumerations.AxisDisplayStyle _XAxisDisplayStyle;
        private WG_Enumerations.AxisDisplayStyle _YAxisDisplayStyle;
        private int _LayoutGrid_PanelsPerRow;
        private int _LayoutGrid_PanelsPerColumn;
        private int _PrintPages;
        private int _CurrentPrintPage;
        private int _CurrentPrintTitleIndex;
        private bool _IsXVectorShared;
        private bool _IsYVectorShared;
        private bool _IsXScaleShared;
        private bool _IsYScaleShared;
        private bool _AreGraphCursorsDisplayedOnPrint;
        private MouseButtons _MouseButtonZoom;
        private MouseButtons _MouseButtonZoomReset;
        private MouseButtons _MouseButtonGraphCursor;
        private DashStyle _GraphCursorDashStyle;
        private WG_Cursor.LabelStyles _GraphCursorLabelStyles;
        private List<string> _LabelXNames;
        private List<string> _LabelXUnits;
        private List<string> _LabelYNames;
        private List<string> _LabelYUnits;
        private Form _LegendForm;
        #endregion // --- PRIVATE MEMBERS:

        #region --- PUBLIC MEMBERS:
        private Color _BackColorGraph = Color.White;
        private WG_Enumerations.GridStyle _GridStyle = WG_Enumerations.GridStyle.DotedLines;
        private int _MaxGraphCursorPerPanel = 1;
        private float _LineThickness = 1.0f;
        private bool _VectorMappingChanged = true;
        private bool _DataChanged = true;
        private bool _IsMouseGraphCursorEnabled = true;
        private bool _IsMouseZoomEnabled = true;
        private bool _IsMouseZoomResetEnabled = true;
        private bool _IsYZoomAutoAdjusted = true;
        private bool _IsTitleDisplayedOnControl = true;
        private bool _IsTitleDisplayedOnPrint = true;
        private Color _GraphCursorColor = Color.Red;
        private string _Title = "";
        private float _TitleSize = 10;

        private string _DummyLabel = "[DummyStringÂ]";
        private float _LabelSize = 8;
        private float _ScaleFontSize = 6;
        #endregion // --- PUBLIC MEMBERS:

        #region --- PUBLIC EVENTS:
        /// <summary>
        /// This event can be catched by the creator of the chart object to trigger further actions based on user interaction.
        /// </summary>
        public event UserInteractionEventHandler UserInteraction;
        #endregion // --- PUBLIC EVENTS:

        #region --- CONSTRUCTOR(S):
        /// <summary>
        /// Instantiates a new GraphControl object. Classes inherited from this base class should take additional
        /// arguments as a data source and default settings. After initialization is complete, the chart can be resized,
        /// which does also re-arrange the internal components.
        /// </summary>
        public WG_GraphControl()
        {
            _GraphPanels = new List<WG_GraphPanel>();
            _DatasetList = new List<WG_Dataset>();
            _VectorMappingList = new List<WG_VectorMapping>();
            _PanelLayoutStyle = WG_Enumerations.PanelLayoutStyle.Vertical;
            _DisplayBoundaryBuffer = new List<DisplayBoundary>();
            Location = new Point(0, 0);
            Size = new Size(300, 200);
            // -1 means no limit has been set for the grid layout.
            _LayoutGrid_PanelsPerRow = -1;
            _LayoutGrid_PanelsPerColumn = -1;
            _MouseButtonGraphCursor = MouseButtons.Middle;
            _MouseButtonZoom = MouseButtons.Left;
            _MouseButtonZoomReset = MouseButtons.Right;
        }

        /// <summary>
        /// Instantiates a new GraphControl object. Classes inherited from this base class should take additional
        /// arguments as a data source and default settings. After initialization is complete, the chart can be resized,
        /// which does also re-arrange the internal components.
        /// </summary>
        /// <param name="dataset">The first dataset to be displayed.</param>
        /// <param name="vectorMapping">The first mapping of vectors to the x and y axis of a panel.</param>
        public WG_GraphControl(WG_Dataset dataset, WG_VectorMapping vectorMapping)
        {
            _GraphPanels = new List<WG_GraphPanel>();
            _DatasetList = new List<WG_Dataset>();
            _DatasetList.Add(dataset);
            _VectorMappingList = new List<WG_VectorMapping>();
            _VectorMappingList.Add(vectorMapping);
            _PanelLayoutStyle = WG_Enumerations.PanelLayoutStyle.Vertical;
            _DisplayBoundaryBuffer = new List<DisplayBoundary>();
            Location = new Point(0, 0);
            Size = new Size(300, 200);
            _LayoutGrid_PanelsPerRow = -1;
            _LayoutGrid_PanelsPerColumn = -1;
            _MouseButtonGraphCursor = MouseButtons.Middle;
            _MouseButtonZoom = MouseButtons.Left;
            _MouseButtonZoomReset = MouseButtons.Right;
        }
        #endregion // --- CONSTRUCTOR(S):

        #region --- PROPERTIES:
        public int MaxGridPanelsPerRow
        {
            get { return _LayoutGrid_PanelsPerRow; }
            set { _LayoutGrid_PanelsPerRow = value; }
        }

        public int MaxGridPanelsPerColumn
        {
            get { return _LayoutGrid_PanelsPerColumn; }
            set { _LayoutGrid_PanelsPerColumn = value; }
        }

        /// <summary>
        /// Defining the color of the background of the control, which is also the reference color for the frame display.
        /// </summary>
        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].BackColor = base.BackColor;
                }
            }
        }

        /// <summary>
        /// Defining the back color of the actual graph display on all panels.
        /// </summary>
        public Color BackColorGraph
        {
            get { return _BackColorGraph; }
            set
            {
                _BackColorGraph = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].BackColorGraph = _BackColorGraph;
                }
            }
        }

        /// <summary>
        /// Defines the fore color of the plot on all panels.
        /// </summary>
        public override Color ForeColor
        {
            get
            {
                return base.ForeColor;
            }
            set
            {
                base.ForeColor = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].ForeColor = base.ForeColor;
                }
            }
        }

        /// <summary>
        /// Returns a List with the currently used colors of the datasets.
        /// </summary>
        public List<Color> GraphColors
        {
            get
            {
                // Once panels exist, the colours of panel 0 are returned. Before that, a default
                // palette is built for the number of datasets, or for 256 when there are no
                // datasets.
                if (_GraphPanels != null && _GraphPanels.Count > 0)
                {
                    return _GraphPanels[0].GraphColors;
                }
                else
                {
                    int N;
                    if (_DatasetList != null && _DatasetList.Count > 0)
                    {
                        N = _DatasetList.Count;
                    }
                    else
                    {
                        N = 256;
                    }
                    return WG_DefaultVisuals.DefaultColors(N);
                }
            }
        }

        /// <summary>
        /// Defining the style of the grid on all panels.
        /// </summary>
        public WG_Enumerations.GridStyle GridStyle
        {
            get
            {
                return _GridStyle;
            }
            set
            {
                _GridStyle = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].GridStyle = _GridStyle;
                }
            }
        }

        /// <summary>
        /// Defining the default thickness of lines.
        /// </summary>
        public float LineThickness
        {
            get
            {
                return _LineThickness;
            }
            set
            {
                _LineThickness = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].LineThickness = _LineThickness;
                }
            }
        }

        /// <summary>
        /// Defining the font size of the axis labels.
        /// </summary>
        public float ScaleFontSize
        {
            get
            {
                return _ScaleFontSize;
            }
            private set
            {
                _ScaleFontSize = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].ScaleFontSize = _ScaleFontSize;
                }
            }
        }

        /// <summary>
        /// Maximum number of cursors per graph display panel. Reducing the MaxCursorPerPanel may result in the deletion of cursors.
        /// </summary>
        public int MaxCursorPerPanel
        {
            get { return _MaxGraphCursorPerPanel; }
            set
            {
                _MaxGraphCursorPerPanel = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].MaxNumberOfCursors = _MaxGraphCursorPerPanel;
                }
            }
        }

        /// <summary>
        /// Defines if the Mouse Cursor can be used to set a graph cursor on the Mouse Down Event.
        /// </summary>
        public bool IsMouseGraphCursorEnabled
        {
            get { return _IsMouseGraphCursorEnabled; }
            set
            {
                _IsMouseGraphCursorEnabled = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].IsCursorEnabled = _IsMouseGraphCursorEnabled;
                }
            }
        }

        /// <summary>
        /// Defining a MouseButton that can be used to set a graphic marker. If "MouseButton.None" is selected, there is no way to set graphic markers on the display.
        /// </summary>
        public MouseButtons MouseButtonGraphCursor
        {
            get { return _MouseButtonGraphCursor; }
            set
            {
                _MouseButtonGraphCursor = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].MouseButtonCursor = _MouseButtonGraphCursor;
                }
            }
        }

        /// <summary>
        /// Defines the color of the graph cursor(s).
        /// </summary>
        public Color GraphCursorColor
        {
            get { return _GraphCursorColor; }
            set
            {
                _GraphCursorColor = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].GraphCursorColor = _GraphCursorColor;
                }
            }
        }

        /// <summary>
        /// Defines the line style of a graph cursor.
        /// </summary>
        public DashStyle GraphCursorDashStyle
        {
            get { return _GraphCursorDashStyle; }
            set
            {
                _GraphCursorDashStyle = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].GraphCursorDashStyle = _GraphCursorDashStyle;
                }
            }
        }

        /// <summary>
        /// Defines which information should be displayed on a label connected to a line cursor.
        /// </summary>
        public WG_Cursor.LabelStyles GraphCursorLabelStyles
        {
            get { return _GraphCursorLabelStyles; }
            set
            {
                _GraphCursorLabelStyles = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].CursorLabelStyles = _GraphCursorLabelStyles;
                }
            }
        }

        /// <summary>
        /// Defines if the zoom can be changed with the mouse.
        /// </summary>
        public bool IsMouseZoomEnabled
        {
            get { return _IsMouseZoomEnabled; }
            set
            {
                _IsMouseZoomEnabled = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].IsZoomEnabled = _IsMouseZoomEnabled;
                }
            }
        }

        /// <summary>
        /// Defining a MouseButton that can be used to define the zoom on the graph.
        /// </summary>
        public MouseButtons MouseButtonZoom
        {
            get { return _MouseButtonZoom; }
            set
            {
                _MouseButtonZoom = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].MouseButtonZoom = _MouseButtonZoom;
                }
            }
        }

        /// <summary>
        /// Defines if the zoom can be reset with the mouse.
        /// </summary>
        public bool IsMouseZoomResetEnabled
        {
            get { return _IsMouseZoomResetEnabled; }
            set
            {
                _IsMouseZoomResetEnabled = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].IsZoomResetEnabled = _IsMouseZoomResetEnabled;
                }
            }
        }

        /// <summary>
        /// Defining a MouseButton that can be used to reset the zoom on the graph.
        /// </summary>
        public MouseButtons MouseButtonZoomReset
        {
            get { return _MouseButtonZoomReset; }
            set
            {
                _MouseButtonZoomReset = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].MouseButtonZoomReset = value;
                }
            }
        }

        /// <summary>
        /// Readjust the limits of the y zoom to fit the data when x view limits changes.
        /// </summary>
        public bool IsYZoomAutoAdjusted
        {
            get
            {
                return _IsYZoomAutoAdjusted;
            }
            set
            {
                _IsYZoomAutoAdjusted = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].IsYZoomAutoAdjusted = value;
                }
            }
        }

        public WG_Enumerations.AxisDisplayStyle XAxisDisplayStyle
        {
            get { return _XAxisDisplayStyle; }

            set
            {
                _XAxisDisplayStyle = value;
                // Sharing the scale implies sharing the vector. Any undefined value falls back to
                // no sharing.
                switch (_XAxisDisplayStyle)
                {
                    case WG_Enumerations.AxisDisplayStyle.NoneShared:
                        {
                            _IsXVectorShared = false;
                            _IsXScaleShared = false;
                            break;
                        }
                    case WG_Enumerations.AxisDisplayStyle.VectorShared:
                        {
                            _IsXVectorShared = true;
                            _IsXScaleShared = false;
                            break;
                        }
                    case WG_Enumerations.AxisDisplayStyle.VectorAndScaleShared:
                        {
                            _IsXVectorShared = true;
                            _IsXScaleShared = true;
                            break;
                        }
                    default:
                        {
                            _IsXVectorShared = false;
                            _IsXScaleShared = false;
                            break;
                        }
                }
            }
        }

        public WG_Enumerations.AxisDisplayStyle YAxisDisplayStyle
        {
            get { return _YAxisDisplayStyle; }

            set
            {
                _YAxisDisplayStyle = value;
                switch (_YAxisDisplayStyle)
                {
                    case WG_Enumerations.AxisDisplayStyle.NoneShared:
                        {
                            _IsYVectorShared = false;
                            _IsYScaleShared = false;
                            break;
                        }
                    case WG_Enumerations.AxisDisplayStyle.VectorShared:
                        {
                            _IsYVectorShared = true;
                            _IsYScaleShared = false;
                            break;
                        }
                    case WG_Enumerations.AxisDisplayStyle.VectorAndScaleShared:
                        {
                            _IsYVectorShared = true;
                            _IsYScaleShared = true;
                            break;
                        }
                    default:
                        {
                            _IsYVectorShared = false;
                            _IsYScaleShared = false;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Label containing information about the measurement.
        /// </summary>
        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
            }
        }

        /// <summary>
        /// Size of the measurement title in points.
        /// </summary>
        public float TitleSize
        {
            get
            {
                return _TitleSize;
            }
            set
            {
                _TitleSize = value;
            }
        }

        /// <summary>
        /// Defining if the title should be displayed on the control window.
        /// </summary>
        public bool IsTitleDisplayedOnControl
        {
            get
            {
                return _IsTitleDisplayedOnControl;
            }
            set
            {
                _IsTitleDisplayedOnControl = value;
            }
        }

        /// <summary>
        /// Defining if the title should be displayed on the printed graph.
        /// </summary>
        public bool IsTitleDisplayedOnPrint
        {
            get
            {
                return _IsTitleDisplayedOnPrint;
            }
            set
            {
                _IsTitleDisplayedOnPrint = value;
            }
        }

        /// <summary>
        /// Defines if the graph cursors should be printed or not.
        /// </summary>
        public bool AreGraphCursorsDisplayedOnPrint
        {
            get { return _AreGraphCursorsDisplayedOnPrint; }
            set { _AreGraphCursorsDisplayedOnPrint = value; }
        }

        /// <summary>
        /// Defines a List of graph colors that can be used for coloring datasets.
        /// Is only active when GraphColoringMode is set on Custom.
        /// </summary>
        public List<Color> CustomGraphColors
        {
            get { return _CustomGraphColors; }
            set
            {
                _CustomGraphColors = value;
                // Setting custom colours also replaces the current colour list, so the legend
                // picks them up without waiting for a redraw.
                _GraphColors = _CustomGraphColors;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].CustomGraphColors = _CustomGraphColors;
                }
            }
        }

        /// <summary>
        /// Defines how individual graph lines should be colored.
        /// </summary>
        public WG_Enumerations.GraphColoringMode GraphColoringMode
        {
            get { return _GraphColoringMode; }
            set
            {
                _GraphColoringMode = value;
                for (int i = 0; i < _GraphPanels.Count; i++)
                {
                    _GraphPanels[i].GraphColoringMode = _GraphColoringMode;
                }
            }
        }
        #endregion // --- PROPERTIES:

        #region --- EVENT PROCESSING:
        /// <summary>
        /// This method is triggered, whenever the control needs to paint itself on screen. 
        /// </summary>
        /// <param name="e">Contains information about the paint event.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The scale font size follows the control height and is set before any panel is built,
            // so new panels take the current value.
            ScaleFontSize = GetAppropriateScaleFontSize();
            // Panels are rebuilt only after datasets or mappings changed. Other repaints keep the
            // existing panels with their zoom and cursors.
            if (_DataChanged || _VectorMappingChanged) // If a dataset has been added, repaint on the OnPaint event.
            {
                this.SuspendLayout();
                InitializeGraphPanels();
                this.ResumeLayout();
            }
            PaintBackGround();

            // The flags are cleared after painting. A later Add/Set call marks the panels for a
            // rebuild on the next paint.
            _DataChanged = false;
            _VectorMappingChanged = false;
        }

        /// <summary>
        /// This method is triggered, whenever the control is resized. 
        /// </summary>
        /// <param name="e">Contains information about the resize event.</param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // There is nothing to arrange until InitializeGraphPanels has added panels.
            if (Controls != null && Controls.Count > 0)
            {
                OrganizeGraphPanels();
            }
            PaintBackGround();
        }
        #endregion // --- EVENT PROCESSING:

        /// <summary>
        /// This procedure paints the labels of the plots on the background or a notice if no data is available.
        /// </summary>
        private void PaintBackGround()
        {
            // The labels are painted directly onto the control surface. They are redrawn on every
            // paint and resize because nothing retains them.
            using (Graphics gfx = this.CreateGraphics())
            {
                if (_DatasetList != null && _DatasetList.Count > 0 && _VectorMappingList != null && _VectorMappingList.Count > 0)
                {
                    DrawLabels(gfx, this.Size, this.ForeColor, this.BackColor, _IsTitleDisplayedOnControl);
                }
                else
                {
                    // With no data or no mapping, a centred notice fills the whole control instead
                    // of the labels.
                    RectangleF rec = new RectangleF();
                    rec.X = 0;
                    rec.Y = 0;
                    rec.Width = Size.Width;
                    rec.Height = this.Size.Height;
                    using (Font f = new Font("Arial", 8, (FontStyle.Bold | FontStyle.Italic | FontStyle.Underline)))
                    using (Brush B = new SolidBrush(Color.Black))
                    {
                        StringFormat format = new StringFormat();
                        format.Alignment = StringAlignment.Center;
                        format.LineAlignment = StringAlignment.Center;
                        gfx.DrawString("No Data Available.", f, B, rec, format);
                    }

                }
            }
        }

        private void DrawLabels(Graphics gfx, Size sizeBitmap, Color foreColor, Color backColor, bool isTitleDisplayed, PointF? dpi = null)
        {
            // Label lists exist only after InitializeGraphPanels has run. Until then nothing is
            // drawn.
            if (_LabelXNames == null || _LabelXNames.Count < 1)
            {
                return;
            }

            if (_LabelXUnits == null || _LabelXUnits.Count < 1)
            {
                return;
            }

            if (_LabelYNames == null || _LabelYNames.Count < 1)
            {
                return;
            }

            if (_LabelYUnits == null || _LabelYUnits.Count < 1)
            {
                return;
            }

            // Without a resolution, 96 dpi is assumed, which is the screen scale used for the
            // control itself.
            PointF _DPI = dpi ?? new PointF(96, 96);
            gfx.SmoothingMode = SmoothingMode.None;
            Size[] panelSize = GetPanelSize(sizeBitmap, isTitleDisplayed, _VectorMappingList.Count, _DPI);
            List<Point> panelLocation = GetPanelLocations(panelSize, isTitleDisplayed, _DPI);
            // Font sizes are scaled from 96 dpi to the target resolution. Example: 10 pt at 300
            // dpi becomes 31.25.
            Font undertitle = new Font("Arial", (float)(_TitleSize / 96.0 * _DPI.Y), FontStyle.Underline);
            Font label = new Font("Arial", (float)(_LabelSize / 96.0 * _DPI.X));
            SizeF undertitleSize = gfx.MeasureString(_Title, undertitle);
            Brush brushFore = new SolidBrush(foreColor);
            Brush brushBack = new SolidBrush(backColor);
            gfx.FillRectangle(brushBack, 0, 0, sizeBitmap.Width, sizeBitmap.Height);

            if (isTitleDisplayed)
            {
                gfx.DrawString(_Title, undertitle, brushFore, sizeBitmap.Width / 2 - undertitleSize.Width / 2, undertitleSize.Height / 2);
            }
            else
            {
                undertitleSize = new SizeF(0, 0);
            }

            if (_IsXVectorShared)
            {
                // A shared X axis shows one label, taken from the first mapping, centred under the
                // first panel.
                string s = _LabelXNames[0] + " [" + _LabelXUnits[0] + "]";
                SizeF size = gfx.MeasureString(s, label);
                gfx.DrawString(s, label, brushFore, panelLocation[0].X + panelSize[0].Width / 2 - size.Width / 2, sizeBitmap.Height - size.Height * 1.5f);
            }

            for (int i = 0; i < Math.Min(_VectorMappingList.Count, _LabelYNames.Count); i++)
            {
                SizeF size = gfx.MeasureString(_LabelYNames[i], label);
                // Y axis name shifted to the right
                gfx.TranslateTransform(size.Height / 2, panelLocation[i].Y + panelSize[0].Height);
                gfx.RotateTransform(270);
                RectangleF rec = new RectangleF();
                rec.X = 0;
                rec.Y = size.Height * 0.5f;
                rec.Width = panelSize[0].Height;
                rec.Height = size.Height * 2;
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Near;
                gfx.DrawString(_LabelYNames[i], label, brushFore, rec, format);
                // Y axis unit shifted to the right
                rec.X = 0;
                // The unit is drawn two text heights below the name, in the rotated frame.
                rec.Y = size.Height * 2.5f;
                rec.Width = panelSize[0].Height;
                rec.Height = size.Height * 1;
                string s = "[" + _LabelYUnits[i] + "]";
                gfx.DrawString(s, label, brushFore, rec, format);
                gfx.ResetTransform();
            }
        }

        /// <summary>
        /// Resizing the panels according to the size of the control window.
        /// </summary>
        private void OrganizeGraphPanels()
        {
            Size[] panelSize = GetPanelSize(Size, _IsTitleDisplayedOnControl, _VectorMappingList.Count);
            List<Point> panelLocation = GetPanelLocations(panelSize, _IsTitleDisplayedOnControl);

            for (int i = 0; i < this.Controls.Count && i < panelSize.Length; i++)
            {
                // Panels are kept at least 20 x 10 px, so very small controls still produce panels
                // with a valid size.
                if (panelSize[i].Height < 10)
                {
                    panelSize[i].Height = 10;
                }
                if (panelSize[i].Width < 20)
                {
                    panelSize[i].Width = 20;
                }
                this.Controls[i].Location = panelLocation[i];
                this.Controls[i].Size = panelSize[i];
            }
        }

        private Size[] GetPanelSize(Size controlSize, bool isTitleDisplayed, int panelCount, PointF? resolutionInDPI = null)
        {
            PointF _DPI = resolutionInDPI ?? new PointF(96, 96);
            Size[] panelSize = new Size[panelCount];
            if (_VectorMappingList.Count > 0)
            {
                using (var gfx = this.CreateGraphics())
                using (Font title = new Font("Arial", _TitleSize, FontStyle.Underline))
                using (Font ScaleFont = new Font("Arial", _ScaleFontSize))
                {
                    SizeF titleSize = gfx.MeasureString(_Title, title);
                    if (isTitleDisplayed)
                    {
                        // Measurements are made on the screen at 96 dpi and scaled to the target
                        // resolution. This keeps screen and print layouts proportional.
                        titleSize.Width = (float)(titleSize.Width / 96.0 * _DPI.X);
                        titleSize.Height = (float)(titleSize.Height / 96.0 * _DPI.Y);
                    }
                    else
                    {
                        titleSize = new SizeF(0, 0);
                    }
                    // _DummyLabel is used only for measuring a typical text height on the scale
                    // font. It is never drawn.
                    SizeF StringSize = gfx.MeasureString(_DummyLabel, ScaleFont);
                    StringSize.Width = (float)(StringSize.Width / 96.0 * _DPI.X);
                    StringSize.Height = (float)(StringSize.Height / 96.0 * _DPI.Y);

                    // Initializing Panel Size
                    int YAxisLabelWidth = 0;
                    int XAxisLabelHeight = 0;
                    int leftMargin = 0;
                    int XAxisScaleHeight = 0;
                    switch (_PanelLayoutStyle)
                    {
                        case WG_Enumerations.PanelLayoutStyle.Vertical:
                            {
                                break;
                            }
                        case WG_Enumerations.PanelLayoutStyle.Horizontal:
                            {
                                break;
                            }
                        case WG_Enumerations.PanelLayoutStyle.Grid:
                            {
                                break;
                            }
                    }

                    // Every margin is a multiple of that measured text height, so the layout
                    // scales with the font and the resolution.
                    YAxisLabelWidth = (int)(StringSize.Height * 5);
                    XAxisLabelHeight = (int)(StringSize.Height * 1);
                    XAxisScaleHeight = (int)(StringSize.Height * 1);
                    if (_IsXScaleShared)
                    {
                        XAxisScaleHeight += (int)(StringSize.Height * 1);
                    }
                    else
                    {
                        XAxisLabelHeight += (int)(StringSize.Height * 2);
                        XAxisScaleHeight += (int)(StringSize.Height * 2);
                    }

                    int Width = controlSize.Width - YAxisLabelWidth - leftMargin;
                    // Example: the measured label height is 10 px, no title, 2 panels, control
                    // height 200 and the X scale not shared. Then XAxisLabelHeight = 30 and
                    // XAxisScaleHeight = 30. Height = (200 - 30 - 30 - 20 - 0) / 2 = 60. Both
                    // panels end up 90 px high.
                    int Height = (controlSize.Height - (panelCount - 1) * XAxisLabelHeight - XAxisScaleHeight - (int)(StringSize.Height * 2) - (int)(titleSize.Height * 2)) / panelCount;
                    for (int i = 0; i < panelCount; i++)
                    {
                        // Only the last panel reserves XAxisScaleHeight; all others reserve
                        // XAxisLabelHeight. When the scale is not shared both values are equal, so
                        // every panel gets the same height.
                        if (i == panelCount - 1)
                        {
                            panelSize[i].Height = Height + XAxisScaleHeight;
                            panelSize[i].Width = Width;
                        }
                        else
                        {
                            panelSize[i].Height = Height + XAxisLabelHeight;
                            panelSize[i].Width = Width;
                        }
                    }
                }
            }
            return panelSize;
        }

        private List<Point> GetPanelLocations(Size[] panelSize, bool isTitleDisplayed, PointF? resolutionInDPI = null)
        {
            PointF _DPI = resolutionInDPI ?? new PointF(96, 96);
            List<Point> panelLocation = new List<Point>();
            // The same measurements as in GetPanelSize are repeated here, so that the locations
            // match the computed sizes.
            using (Graphics gfx = this.CreateGraphics())
            using (Font title = new Font("Arial", _TitleSize, FontStyle.Underline))
            using (Font ScaleFont = new Font("Arial", _LabelSize))
            {
                SizeF titleSize = gfx.MeasureString(_Title, title);
                if (isTitleDisplayed)
                {
                    titleSize.Width = (float)(titleSize.Width / 96.0 * _DPI.X);
                    titleSize.Height = (float)(titleSize.Height / 96.0 * _DPI.Y);
                }
                else
                {
                    titleSize = new SizeF(0, 0);
                }
                SizeF stringSize = gfx.MeasureString(_DummyLabel, ScaleFont);
                stringSize.Width = (float)(stringSize.Width / 96.0 * _DPI.X);
                stringSize.Height = (float)(stringSize.Height / 96.0 * _DPI.Y);
                switch (_PanelLayoutStyle)
                {
                    case WG_Enumerations.PanelLayoutStyle.Vertical:
                        {
                            break;
                        }
                    case WG_Enumerations.PanelLayoutStyle.Horizontal:
                        {
                            break;
                        }
                    case WG_Enumerations.PanelLayoutStyle.Grid:
                        {
                            break;
                        }
                }
                for (int i = 0; i < _VectorMappingList.Count; i++)
                {
                    Point p = new Point();
                    // The left offset leaves room for the rotated Y axis name and unit drawn by
                    // DrawLabels.
                    p.X = (int)(stringSize.Height * 4);
                    // Every panel is stacked using the height of panel 0. This relies on all
                    // panels above the last one having the same height, which GetPanelSize
                    // produces.
                    p.Y = (int)(i * panelSize[0].Height + titleSize.Height * 2);
                    panelLocation.Add(p);
                }
            }
            return panelLocation;
        }

        /// <summary>
        /// (Re)Initializes the individual comparison panels. Is used when instantiating a new GraphControl object and after adding datasets.
        /// </summary>
        private void InitializeGraphPanels()
        {
            if (_DatasetList == null || _DatasetList.Count < 1)
            {
                this.Controls.Clear();
                _GraphPanels.Clear();
                return;
            }
            if (_VectorMappingList == null || _VectorMappingList.Count < 1)
            {
                this.Controls.Clear();
                _GraphPanels.Clear();
                return;
            }

            Size[] panelSize = GetPanelSize(this.Size, _IsTitleDisplayedOnControl, _VectorMappingList.Count);
            List<Point> panelLocation = GetPanelLocations(panelSize, _IsTitleDisplayedOnControl);

            var vectorMapsX = new List<List<WG_Vector>>();
            var vectorMapsY = new List<List<WG_Vector>>();
            var labelXNames = new List<string>();
            var labelXUnits = new List<string>();
            var labelYNames = new List<string>();
            var labelYUnits = new List<string>();
            // The old panels are removed before the new ones are created. Controls and
            // _GraphPanels must stay in the same order, because indexes are shared between them.
            this.Controls.Clear();
            _GraphPanels.Clear();

            for (int n = 0; n < _VectorMappingList.Count; n++)
            {
                vectorMapsX.Add(new List<WG_Vector>());
                vectorMapsY.Add(new List<WG_Vector>());
                // Panel n receives the vector at the mapped index from every dataset. One line per
                // dataset is plotted on each panel.
                for (int m = 0; m < _DatasetList.Count; m++)
                {
                    vectorMapsX[n].Add(_DatasetList[m].GetVectorObject(_VectorMappingList[n].X_Axis_VectorIndex));
                    vectorMapsY[n].Add(_DatasetList[m].GetVectorObject(_VectorMappingList[n].Y_Axis_VectorIndex));
                }
            }

            for (int n = 0; n < _VectorMappingList.Count; n++)
            {
                // Axis names and units come from the first dataset only. All datasets are assumed
                // to hold the same quantities at the same indexes.
                labelXNames.Add(_DatasetList[0].GetVectorObject(_VectorMappingList[n].X_Axis_VectorIndex).Name);
                labelXUnits.Add(_DatasetList[0].GetVectorObject(_VectorMappingList[n].X_Axis_VectorIndex).Unit);
                labelYNames.Add(_DatasetList[0].GetVectorObject(_VectorMappingList[n].Y_Axis_VectorIndex).Name);
                labelYUnits.Add(_DatasetList[0].GetVectorObject(_VectorMappingList[n].Y_Axis_VectorIndex).Unit);
            }

            _LabelXNames = labelXNames;
            _LabelXUnits = labelXUnits;
            _LabelYNames = labelYNames;
            _LabelYUnits = labelYUnits;

            // The buffer is only ever grown here, never shrunk. Every panel index therefore has a
            // DisplayBoundary to read from. Boundaries kept from an earlier set of panels are
            // reapplied to the rebuilt panels below.
            if (_VectorMappingList.Count >= _DisplayBoundaryBuffer.Count)
            {
                while (_DisplayBoundaryBuffer.Count < _VectorMappingList.Count)
                {
                    _DisplayBoundaryBuffer.Add(new DisplayBoundary());
                }
            }

            for (int n = 0; n < _VectorMappingList.Count; n++) // Every Panel is one "123-to-n" comparison 
            {
                // The panel index n lets events report which panel was the source.
                WG_GraphPanel panel = new WG_GraphPanel(n, panelLocation[n], panelSize[n], vectorMapsX[n], vectorMapsY[n], _VectorMappingList[n].Lines, _VectorMappingList[n].Annotations);
                panel.XAxisName = labelXNames[n];
                panel.XAxisUnit = labelXUnits[n];
                panel.YAxisName = labelYNames[n];
                panel.YAxisUnit = labelYUnits[n];
                // With a shared X vector the control draws a single X label itself, so the panels
                // hide theirs.
                if (_IsXVectorShared)
                {
                    panel.IsXAxisLabelDisplayed = false;
                }
                // Y labels are always drawn by the control in DrawLabels, rotated beside each
                // panel.
                panel.IsYAxisLabelDisplayed = false;
                if (_IsXScaleShared)
                {
                    // With a shared X scale only the bottom panel shows the X scale numbers.
                    if (n == _VectorMappingList.Count - 1)
                    {
                        panel.IsXAxisScaleDisplayed = true;
                    }
                    else
                    {
                        panel.IsXAxisScaleDisplayed = false;
                    }
                }
                else
                {
                    panel.IsXAxisScaleDisplayed = true;
                }
                if (_IsYScaleShared)
                {
                    panel.IsYAxisScaleDisplayed = true;
                }
                else
                {
                    panel.IsYAxisScaleDisplayed = true;
                }
                panel.BackColor = this.BackColor;
                panel.BackColorGraph = _BackColorGraph;
                panel.ForeColor = this.ForeColor;
                panel.GraphCursorColor = _GraphCursorColor;
                panel.LineThickness = _LineThickness;
                panel.ScaleFontSize = _ScaleFontSize;
                panel.MaxNumberOfCursors = _MaxGraphCursorPerPanel;
                panel.GridStyle = _GridStyle;
                panel.GraphColoringMode = _GraphColoringMode;
                panel.CustomGraphColors = _CustomGraphColors;
                panel.IsCursorEnabled = _IsMouseGraphCursorEnabled;
                panel.IsZoomEnabled = _IsMouseZoomEnabled;
                panel.IsZoomResetEnabled = _IsMouseZoomResetEnabled;
                panel.IsYZoomAutoAdjusted = _IsYZoomAutoAdjusted;
                panel.MouseButtonCursor = _MouseButtonGraphCursor;
                panel.MouseButtonZoom = _MouseButtonZoom;
                panel.MouseButtonZoomReset = _MouseButtonZoomReset;
                panel.GraphCursorDashStyle = _GraphCursorDashStyle;
                panel.CursorLabelStyles = _GraphCursorLabelStyles;
                // The buffered boundary restores the zoom a panel had before the rebuild. Infinite
                // limits mean the panel shows the full data range.
                panel.DisplayXMin = _DisplayBoundaryBuffer[n].XMin;
                panel.DisplayXMax = _DisplayBoundaryBuffer[n].XMax;
                panel.DisplayYMin = _DisplayBoundaryBuffer[n].YMin;
                panel.DisplayYMax = _DisplayBoundaryBuffer[n].YMax;
                panel.AreGraphCursorsDisplayedOnPrint = _AreGraphCursorsDisplayedOnPrint;
                // Every panel reports to this control, which synchronises the other panels and
                // forwards the event to subscribers.
                panel.UserInteraction += new UserInteractionEventHandler(HandleOnUserInteraction);
                this.Controls.Add(panel);
                _GraphPanels.Add(panel);
                // Each panel is drawn immediately with the settings copied above.
                panel.Draw(true);
            }
        }

        /// <summary>
        /// Larger controls get larger scale text, in steps from 7 pt below 480 px up to 11 pt below
        /// 2160 px.
        /// </summary>
        private float GetAppropriateScaleFontSize()
        {
            float result = 6;
            int h = this.Height;
            if (h < 480)
            {
                result = 7;
            }
            else if (h < 800)
            {
                result = 8;
            }
            else if (h < 1080)
            {
                result = 9;
            }
            else if (h < 1440)
            {
                result = 10;
            }
            else if (h < 2160)
            {
                result = 11;
            }

            return result;
        }


        #region --- USER INTERACTION RELATED:
        /// <summary>
        /// This method is triggered when a user interacts with the display.
        /// </summary>
        /// <param name="sender">Reference to the panel, the interaction took place.</param>
        /// <param name="e">Event information.</param>
        private void HandleOnUserInteraction(object sender, WG_EventArgsUserInteraction e)
        {
            // If a graphPanel indicates a display change occurred or should be shared among panels, update the views on all other panels, too.
            if ((e.DisplayViewChanged) || (e.ShareAmongPanels))
            {
                RectangleF zoom = GetZoom(e.SourcePanelIndex);
                // NaN marks a bound that is not shared. Only the bounds enabled by the sharing
                // flags below are replaced with values from the source panel.
                double left = Double.NaN;
                double right = double.NaN;
                double bottom = double.NaN;
                double top = double.NaN;
                // The X range is copied when the X vector and X scale are both shared, or when the
                // panel explicitly asks for sharing. The Y range is copied only when the X vector
                // and Y scale are shared.
                if ((_IsXVectorShared && _IsXScaleShared) || e.ShareAmongPanels)
                {
                    left = zoom.X;
                    right = zoom.X + zoom.Width;
                }
                if (_IsXVectorShared && _IsYScaleShared)
                {
                    // GetZoom stores YMax in the rectangle's Y and YMax - YMin in its Height. Top
                    // - Height therefore gives back YMin. Example: YMax 10 and YMin 2 give Height
                    // 8, so bottom is 10 - 8 = 2.
                    bottom = zoom.Top - zoom.Height;
                    top = zoom.Top;
                }
                if ((_IsXVectorShared && _IsXScaleShared) || (_IsXVectorShared && _IsYScaleShared) || e.ShareAmongPanels)
                {
                    for (int i = 0; i < _GraphPanels.Count; i++)
                    {
                        // The source panel already shows the new view, so it is skipped. Otherwise
                        // its bounds would be written back onto itself.
                        if (i != e.SourcePanelIndex)
                        {
                            SetZoom(i, left, right, top, bottom);
                        }
                    }
                }
            }
            // The event is forwarded after the other panels have been updated, so subscribers see
            // the synchronised views.
            if (UserInteraction != null)
            {
                UserInteraction(sender, e);
            }
        }
        #endregion // --- USER INTERACTION RELATED:



        #region --- PUBLIC METHODS:
        /// <summary>
        /// Adding a new dataset to the control to be displayed.
        /// </summary>
        /// <param name="datasetObject">Object containing the dataset to be add.</param>
        public void AddDatasets(WG_Dataset datasetObject)
        {
            // The lists can become null only through code outside these methods, so they are
            // recreated lazily before use.
            if (_DatasetList == null)
            {
                _DatasetList = new List<WG_Dataset>();
            }
            _DatasetList.Add(datasetObject);
            // Datasets are not drawn immediately. The flag makes the next OnPaint rebuild all
            // panels.
            _DataChanged = true;
        }

        /// <summary>
        /// Adding a list of datasets to the control to be displayed.
        /// </summary>
        /// <param name="datasetList">Object containing a list of datasets to be add.</param>
        public void AddDatasets(List<WG_Dataset> datasetList)
        {
            if (_DatasetList == null)
            {
                _DatasetList = new List<WG_Dataset>();
            }
            _DatasetList.AddRange(datasetList);
            _DataChanged = true;
        }

        /// <summary>
        /// Set a dataset to the control to be displayed. Overwriting any previously set datasets.
        /// </summary>
        /// <param name="datasetObject">Object containing the dataset to be set.</param>
        public void SetDatasets(WG_Dataset datasetObject)
        {
            if (_DatasetList == null)
            {
                _DatasetList = new List<WG_Dataset>();
            }
            _DatasetList.Clear();
            _DatasetList.Add(datasetObject);
            _DataChanged = true;
        }

        /// <summary>
        /// Set a list of datasets to the control to be displayed. Overwriting any previously set datasets.
        /// </summary>
        /// <param name="datasetList">Object containing a list of datasets to be set.</param>
        public void SetDataset(List<WG_Dataset> datasetList)
        {
            if (_DatasetList == null)
            {
                _DatasetList = new List<WG_Dataset>();
            }
            _DatasetList.Clear();
            _DatasetList.AddRange(datasetList);
            _DataChanged = true;
        }

        /// <summary>
        /// Returns the dataset List for all panels.
        /// </summary>
        /// <returns>Returns a list of datasets with all datasets for every individual graph.</returns>
        public List<WG_Dataset> GetDatasets()
        {
            return _DatasetList;
        }

        /// <summary>
        /// Clears the dataset list.
        /// </summary>
        public void ClearDatasets()
        {
            if (_DatasetList == null)
            {
                _DatasetList = new List<WG_Dataset>();
            }
            _DatasetList.Clear();
            _DataChanged = true;
        }

        public void AddVectorMapping(WG_VectorMapping vectorMappingObject)
        {
            if (_VectorMappingList == null)
            {
                _VectorMappingList = new List<WG_VectorMapping>();
            }
            _VectorMappingList.Add(vectorMappingObject);
            // A new mapping adds a panel, which takes effect on the next paint.
            _VectorMappingChanged = true;
        }

        public void AddVectorMapping(List<WG_VectorMapping> vectorMappingList)
        {
            if (_VectorMappingList == null)
            {
                _VectorMappingList = new List<WG_VectorMapping>();
            }
            _VectorMappingList.AddRange(vectorMappingList);
            _VectorMappingChanged = true;
        }

        public void AddVectorMapping(int indexOfXAxis, int indexOfYAxis)
        {
            if (_VectorMappingList == null)
            {
                _VectorMappingList = new List<WG_VectorMapping>();
            }
            _VectorMappingList.Add(new WG_VectorMapping(indexOfXAxis, indexOfYAxis));
            _VectorMappingChanged = true;
        }

        public void SetVectorMapping(WG_VectorMapping vectorMappingObject)
        {
            if (_VectorMappingList == null)
            {
                _VectorMappingList = new List<WG_VectorMapping>();
            }
            _VectorMappingList.Clear();
            _VectorMappingList.Add(vectorMappingObject);
            _VectorMappingChanged = true;
        }

        public void SetVectorMapping(List<WG_VectorMapping> vectorMappingList)
        {
            if (_VectorMappingList == null)
            {
                _VectorMappingList = new List<WG_VectorMapping>();
            }
            _VectorMappingList.Clear();
            _VectorMappingList.AddRange(vectorMappingList);
            _VectorMappingChanged = true;
        }

        public void SetVectorMapping(int indexOfXAxis, int indexOfYAxis)
        {
            if (_VectorMappingList == null)
            {
                _VectorMappingList = new List<WG_VectorMapping>();
            }
            _VectorMappingList.Clear();
            _VectorMappingList.Add(new WG_VectorMapping(indexOfXAxis, indexOfYAxis));
            _VectorMappingChanged = true;
        }

        public void ClearVectorMappings()
        {
            if (_VectorMappingList == null)
            {
                _VectorMappingList = new List<WG_VectorMapping>();
            }
            _VectorMappingList.Clear();
            _VectorMappingChanged = true;
        }

        public List<WG_VectorMapping> GetVectorMappings()
        {
            return _VectorMappingList;
        }

        /// <summary>
        /// Sets a new graph marker at a certain panel.
        /// </summary>
        /// <param name="panelIndex">The index of the panel, where the cursor should be set.</param>
        /// <param name="valueX">The value of the cursors x-coordinate in graph units.</param>
        /// <param name="valueY">The value of the cursors y-coordinate in graph units.</param>
        public void SetCursor(int panelIndex, double valueX, double valueY)
        {
            WG_Cursor cursor = new WG_Cursor();
            cursor.X = valueX;
            cursor.Y = valueY;
            // -1 ties the cursor to no particular vector.
            cursor.VectorIndex = -1;
            _GraphPanels[panelIndex].SetCursor(cursor);
            // The panel is redrawn right away, so the cursor appears without waiting for the
            // control to repaint.
            _GraphPanels[panelIndex].Draw(false);
        }

        /// <summary>
        /// Sets a new graph marker at a certain panel.
        /// </summary>
        /// <param name="panelIndex">The index of the panel, where the cursor should be set.</param>
        public void SetCursor(int panelIndex, WG_Cursor cursor)
        {
            _GraphPanels[panelIndex].SetCursor(cursor);
            _GraphPanels[panelIndex].Draw(false);
        }

        /// <summary>
        /// Adds a new graph marker at a certain panel.
        /// </summary>
        /// <param name="panelIndex">The index of the panel, where the cursor should be set.</param>
        /// <param name="valueX">The value of the cursors x-coordinate in graph units.</param>
        /// <param name="valueY">The value of the cursors y-coordinate in graph units.</param>
        public void AddCursor(int panelIndex, double valueX, double valueY)
        {
            WG_Cursor cursor = new WG_Cursor();
            cursor.X = valueX;
            cursor.Y = valueY;
            cursor.VectorIndex = -1;
            _GraphPanels[panelIndex].AddCursor(cursor);
            _GraphPanels[panelIndex].Draw(false);
        }

        /// <summary>
        /// Adds a new graph marker at a certain panel.
        /// </summary>
        /// <param name="panelIndex">The index of the panel, where the cursor should be set.</param>
        public void AddCursor(int panelIndex, WG_Cursor cursor)
        {
            _GraphPanels[panelIndex].AddCursor(cursor);
            _GraphPanels[panelIndex].Draw(false);
        }

        /// <summary>
        /// Returns a List of Cursors of a selected graph panel.
        /// </summary>
        /// <param name="panelIndex">The index of the panel from where the cursors should be returned.</param>
        /// <returns></returns>
        public List<WG_Cursor> GetCusor(int panelIndex)
        {
            // Only indexes that are too high are checked here. A negative index is left to the
            // list's own range check.
            if (panelIndex >= _GraphPanels.Count)
            {
                throw new IndexOutOfRangeException("panelIndex out of range");
            }
            return _GraphPanels[panelIndex].Cursors;
        }

        public void ShiftCursor(int panelIndex, int cursorIndex, int de_in_crement)
        {
            // Out-of-range indexes and a zero step are ignored without an error.
            if (panelIndex >= _GraphPanels.Count)
                return;
            if (cursorIndex >= _GraphPanels[panelIndex].Cursors.Count)
                return;
            if (de_in_crement == 0)
                return;
            _GraphPanels[panelIndex].ShiftCursor(cursorIndex, de_in_crement);
        }

        /// <summary>
        /// Remove a graph marker at a certain panel.
        /// </summary>
        /// <param name="panelIndex">The index of the panel, where the cursor should be removed.</param>
        /// <param name="cursorIndex">The index of the cursor to be removed.</param>
        public void RemoveCursor(int panelIndex, int cursorIndex)
        {
            _GraphPanels[panelIndex].RemoveCursor(cursorIndex);
        }

        /// <summary>
        /// Removes all graphic line cursors from all panels.
        /// </summary>
        public void RemoveAllCusors()
        {
            for (int i = 0; i < _GraphPanels.Count; i++)
            {
                _GraphPanels[i].RemoveAllCusors();
            }
        }

        /// <summary>
        /// Get the current zoom sitting of a GraphPanel at the given index.
        /// </summary>
        /// <param name="index">This is the index of the panel, from where the zoom should be returned.</param>
        /// <returns>Returns a rectangle containing the diplay boundary values.</returns>
        public RectangleF GetZoom(int index)
        {
            // The rectangle uses the top edge as Y. Readers must subtract Height to get the
            // bottom, as HandleOnUserInteraction does.
            return new RectangleF((float)_GraphPanels[index].DisplayXMin,
                                  (float)_GraphPanels[index].DisplayYMax,
                                  (float)(_GraphPanels[index].DisplayXMax - _GraphPanels[index].DisplayXMin),
                                  (float)(_GraphPanels[index].DisplayYMax - _GraphPanels[index].DisplayYMin));
        }

        /// <summary>
        /// Defines the zoom setting of a GraphPanel at the given index. Values that shouldn't be changed can be set to "double.NaN".
        /// </summary>
        /// <param name="index">This is the index of the panel, where the new zoom should be set.</param>
        /// <param name="left">Defining the left border of the display. If "double.NaN" is given it will not be changed.</param>
        /// <param name="right">Defining the right border of the display. If "double.NaN" is given it will not be changed.</param>
        /// <param name="top">Defining the top border of the display. If "double.NaN" is given it will not be changed.</param>
        /// <param name="bottom">Defining the bottom border of the display. If "double.NaN" is given it will not be changed.</param>
        public void SetZoom(int index, double left, double right, double top, double bottom)
        {
            // An index beyond the existing panels is allowed. The boundary is stored in the buffer
            // and applied when the panels are next built in InitializeGraphPanels.
            if (index >= _DisplayBoundaryBuffer.Count)
            {
                while (_DisplayBoundaryBuffer.Count < index + 1)
                {
                    _DisplayBoundaryBuffer.Add(new DisplayBoundary());
                }
            }

            // The bounds are swapped so that min <= max, whatever order the caller passed them in.
            // A NaN compares false with everything, so a pair containing NaN is never swapped.
            if (left > right)
            {
                double temp = left;
                left = right;
                right = temp;
            }
            if (bottom > top)
            {
                double temp = bottom;
                bottom = top;
                top = temp;
            }

            // A NaN bound is not written, in the buffer as in the panel, whose setters skip NaN.
            if (!double.IsNaN(left)) _DisplayBoundaryBuffer[index].XMin = left;
            if (!double.IsNaN(right)) _DisplayBoundaryBuffer[index].XMax = right;
            if (!double.IsNaN(bottom)) _DisplayBoundaryBuffer[index].YMin = bottom;
            if (!double.IsNaN(top)) _DisplayBoundaryBuffer[index].YMax = top;
            // A live panel is updated only if it exists. Otherwise the boundary waits in the
            // buffer.
            if (index < _GraphPanels.Count)
            {
                _GraphPanels[index].DisplayXMin = left;
                _GraphPanels[index].DisplayXMax = right;
                _GraphPanels[index].DisplayYMin = bottom;
                _GraphPanels[index].DisplayYMax = top;
                _GraphPanels[index].Refresh();
            }
        }

        /// <summary>
        /// Resets the display zoom on all graph panels.
        /// </summary>
        public void ResetZoom()
        {
            for (int i = 0; i < _GraphPanels.Count; i++)
            {
                ResetZoom(i);
            }
            for (int i = 0; i < _DisplayBoundaryBuffer.Count; i++)
            {
                // A new DisplayBoundary holds infinite limits. This also clears buffered
                // boundaries for panels that do not currently exist.
                _DisplayBoundaryBuffer[i] = new DisplayBoundary();
            }
        }

        /// <summary>
        /// Resets the display zoom on a graph panel at a certain index.
        /// </summary>
        /// <param name="graphPanelIndex">The the index of the graph panel, where the zoom should be reset.</param>
        public void ResetZoom(int graphPanelIndex)
        {
            _GraphPanels[graphPanelIndex].ResetDisplay();
            // The buffer entry must be reset as well, or the next rebuild of the panels would
            // restore the old zoom.
            _DisplayBoundaryBuffer[graphPanelIndex] = new DisplayBoundary();
        }

        /// <summary>
        /// Invalidates the control so that it is repainted.
        /// </summary>
        public override void Refresh()
        {
            // Only invalidation is requested. The actual repaint, and any panel rebuild, happens
            // in OnPaint.
            this.Invalidate();
        }
        #endregion // --- PUBLIC METHODS

        #region --- LEGEND METHODS:
        private void InitGraphColors()
        {
            switch (_GraphColoringMode)
            {
                case WG_Enumerations.GraphColoringMode.Default:
                    {
                        // The legend needs one colour per dataset. It is recalculated before every
                        // legend or print page so that it follows the current mode and dataset
                        // count.
                        _GraphColors = WG_DefaultVisuals.DefaultColors(_DatasetList.Count);
                        break;
                    }
                case WG_Enumerations.GraphColoringMode.Fading:
                    {
                        _GraphColors = WG_DefaultVisuals.GradientGray(_DatasetList.Count);
                        break;
                    }
                case WG_Enumerations.GraphColoringMode.Custom:
                    {
                        _GraphColors = _CustomGraphColors;
                        // Custom mode without custom colours falls back to the default palette.
                        if (_GraphColors == null || _GraphColors.Count == 0)
                        {
                            _GraphColors = WG_DefaultVisuals.DefaultColors(_DatasetList.Count);
                        }
                        break;
                    }
                default:
                    {
                        _GraphColors = WG_DefaultVisuals.DefaultColors(_DatasetList.Count);
                        break;
                    }
            }
        }

        /// <summary>
        /// Shows a legend displaying the individual dataset names with the corresponding colors of the plots in a separate window.
        /// </summary>
        public void ShowExternalLegend(string windowName)
        {
            // Any previous legend window is closed first, so only one is open at a time.
            CloseExternalLegend();

            InitGraphColors();
            _LegendForm = new Form();
            _LegendForm.Width = 234;
            _LegendForm.Height = 332;
            _LegendForm.MinimizeBox = false;
            _LegendForm.MaximizeBox = false;
            _LegendForm.ShowIcon = false;
            _LegendForm.StartPosition = FormStartPosition.CenterScreen;
            _LegendForm.BackColor = BackColor;
            _LegendForm.Text = windowName;
            Panel panel = new Panel();
            panel.AutoSize = false;
            panel.AutoScroll = true;
            panel.Dock = DockStyle.Fill;
            PictureBox pic = new PictureBox();
            pic.SizeMode = PictureBoxSizeMode.AutoSize;
            pic.Location = new Point(0, 0);
            panel.Controls.Add(pic);
            _LegendForm.Controls.Add(panel);
            Size s;
            s = new Size();
            // The legend is laid out at half the primary monitor width, with a tall height so that
            // every dataset fits in one bitmap.
            int MinimumDisplayWidth = SystemInformation.PrimaryMonitorSize.Width / 2;
            s.Width = MinimumDisplayWidth;
            s.Height = 10000;
            Bitmap image;
            DrawLegendBitmap(s, BackColor, 0, out image);
            // The window is sized to the bitmap plus its frame and a vertical scrollbar. The
            // height is then capped at half the monitor height, and the rest scrolls.
            _LegendForm.Width = image.Width + SystemInformation.VerticalScrollBarWidth + (_LegendForm.Width - _LegendForm.ClientSize.Width);
            _LegendForm.Height = image.Height + (_LegendForm.Height - _LegendForm.ClientSize.Height + SystemInformation.CaptionHeight);
            if (_LegendForm.Height > SystemInformation.PrimaryMonitorSize.Height / 2)
            {
                _LegendForm.Height = SystemInformation.PrimaryMonitorSize.Height / 2;
            }

            // The picture box is given a new bitmap created from the GDI handle of the drawn
            // legend.
            pic.Image = Bitmap.FromHbitmap(image.GetHbitmap());
            _LegendForm.Show();
        }

        /// <summary>
        /// Internal method to draw legend colors and labels into the legend popup bitmap.
        /// </summary>
        /// <param name="size">Defining the size of the bitmap.</param>
        /// <param name="backColor">Defining the back color of the bitmap.</param>
        /// <param name="titleStartIndex">This parameter defines the first dataset that should be strated. It returns the last dataset+1 that could display on the returned bitmap.</param>
        /// <param name="bmp">The bitmap containing the legend.</param>
        /// <param name="DPI">This is the resolution, which can vary from monitor to printer output. If no value is given, 96x96 dpi are assumed.</param>
        /// <returns>The index number of the last dataset that could be displayed is returned. This can be used for multiple bitmaps in an array.</returns>
        private int DrawLegendBitmap(Size size, Color backColor, int titleStartIndex, out Bitmap bmp, PointF? DPI = null)
        {
            PointF _DPI = DPI ?? new PointF(96, 96);

            InitGraphColors();
            float displayScaleFactor = 1;
            // The smaller of the two DPI values sets the scale, so text never grows beyond the
            // coarser axis. Example: 300 x 600 dpi gives a factor of 300 / 96 = 3.125.
            if (_DPI.X <= _DPI.Y)
            {
                displayScaleFactor = _DPI.X / 96; // 96 is the default value for standard resolution: 100%
            }
            else
            {
                displayScaleFactor = _DPI.Y / 96; // 96 is the default value for standard resolution: 100%
            }
            // The screen graphics are used only for measuring. Drawing then switches to the
            // bitmap's own graphics.
            Graphics gfx = this.CreateGraphics();
            SolidBrush fontcolor = new SolidBrush(ForeColor);
            Font drawFont = new Font("Arial", (float)(12 * displayScaleFactor));
            string s = "Unknown";
            SizeF size1 = gfx.MeasureString(s, drawFont);
            for (int i = 0; i < _DatasetList.Count; i++)
            {
                s = _DatasetList[i].SourceName;
                SizeF size2 = gfx.MeasureString(s, drawFont);
                if (size1.Width < size2.Width)
                {
                    // Only the widest name is kept. Every column is sized to it, so no name
                    // overlaps the next column.
                    size1 = size2;
                }
            }
            SizeF mark = new SizeF();
            // The colour mark is a quarter of a text height high and four times as wide as it is
            // high.
            mark.Height = size1.Height * (float)0.25;
            mark.Width = mark.Height * 4;
            int VisibleColumns = 0;
            double colwidth = mark.Width;
            // Each column takes the widest name plus two mark widths. Example: mark width 16 and
            // name width 100 with a bitmap width of 400 give 3 columns (16 + 3 * 132 = 412 would
            // reach 412, which is not below 400... the loop stops once the next column would not
            // fit).
            while ((colwidth) + size1.Width + mark.Width * 2 < size.Width)
            {
                colwidth += size1.Width + mark.Width * 2;
                VisibleColumns++;
            }
            // The leftover width is split evenly into VisibleColumns + 1 gaps, so there is equal
            // space before, between and after the columns.
            double spacing = (size.Width - VisibleColumns * size1.Width) / (VisibleColumns + (double)1);
            int Width = size.Width;
            // Each row is 1.5 text heights high, with one spare row. Example: 10 datasets in 3
            // columns at a text height of 20 give 20 * 1.5 * (10 / 3 + 1) = 120 px.
            int Height = (int)((size1.Height * 1.5) * (_DatasetList.Count / Math.Max(VisibleColumns, 1) + 1));

            bmp = new Bitmap(Width, Height);
            gfx = Graphics.FromImage(bmp);
            gfx.FillRectangle(new SolidBrush(backColor), 0, 0, bmp.Width, bmp.Height);
            PointF p = new PointF();
            int j = 0;
            int c = 0;
            int Line = 0;
            // Drawing stops at the last dataset or when the next row would pass the given height.
            // Whatever did not fit is left for a later call that starts at the returned index.
            while ((j + titleStartIndex < _DatasetList.Count) && ((Line + 2) * size1.Height * 1.5 + size1.Height < size.Height))
            {
                s = _DatasetList[j + titleStartIndex].SourceName;
                // An empty source name is replaced so the colour mark still has a visible label.
                if (s.Length == 0)
                {
                    s = "Unknown";
                }
                // Colours are indexed by the absolute dataset index, so a legend continued on a
                // later page keeps the right colour for each name.
                SolidBrush Color = new SolidBrush(_GraphColors[(j + titleStartIndex) % _GraphColors.Count]);
                p.X = (float)spacing + c * (size1.Width + (float)spacing);
                p.Y = Line * (float)1.5 * size1.Height + size1.Height;
                gfx.FillRectangle(Color, p.X, p.Y - mark.Height / 2, mark.Width, mark.Height);
                fontcolor = new SolidBrush(ForeColor);
                p.X = (float)spacing + mark.Width + c * (size1.Width + (float)spacing);
                p.Y = Line * (float)1.5 * size1.Height + size1.Height / 2;
                gfx.DrawString(s, drawFont, fontcolor, p);
                c++;
                j++;
                // After the last column the next name starts a new row.
                if (c >= VisibleColumns)
                {
                    c = 0;
                    Line++;
                }
            }

            gfx.Dispose();
            // The return value is the first dataset not drawn. The print handler passes it back in
            // to continue the legend on the next page.
            return j + titleStartIndex;
        }

        /// <summary>
        /// This method closes an open legend popup window.
        /// </summary>
        public void CloseExternalLegend()
        {
            if (_LegendForm != null)
            {
                _LegendForm.Close();
            }
        }
        #endregion // --- LEGEND METHODS:

        #region --- PRINT METHODS:
        /// <summary>
        /// This method creates a bitmap copy of the graphs in a given resolution. This bitmap can either be send to a printer or stored to a file.
        /// The size of the bitmap is limited to 8262x8262 pixels.
        /// Anti-aliasing is not used for the bitmap.
        /// Different fonts might result in incorrect representation.
        /// </summary>
        /// <param name="sizeBitmap">Gives the size of the bitmap in pixels.</param>
        /// <param name="foreColor">Gives the color of the axis lines.</param>
        /// <param name="backColor">Gives the color of the background.</param>
        /// <param name="dpi">The resolution of the display in DPI.</param>
        /// <param name="isLandscapeMode">If true, the bitmap is created in landscape orientation.</param>
        /// <returns></returns>
        public Bitmap CreatePrintBitmap(Size sizeBitmap, Color foreColor, Color backColor, PointF dpi, bool isLandscapeMode = false)
        {
            Size sizeResizedBitmap = new Size();
            // A dot is one twelfth of the mean resolution. Example: 300 x 300 dpi gives 25 px, and
            // 96 dpi gives 8 px.
            float dotSize = (float)(1.0 / 12.0 * Math.Sqrt(dpi.Y * dpi.X));
            if (isLandscapeMode)
            {
                sizeResizedBitmap.Width = sizeBitmap.Height;
                sizeResizedBitmap.Height = sizeBitmap.Width;
            }
            else
            {
                sizeResizedBitmap.Width = sizeBitmap.Width;
                sizeResizedBitmap.Height = sizeBitmap.Height;
            }
            // Both sides are clamped to the range 100..8262 px. The clamping happens after the
            // landscape swap, so it applies to the rotated dimensions.
            if (sizeResizedBitmap.Width > 8262) // About 70 cm @ 300 dpi.
            {
                sizeResizedBitmap.Width = 8262;
            }
            if (sizeResizedBitmap.Width < 100)
            {
                sizeResizedBitmap.Width = 100;
            }
            if (sizeResizedBitmap.Height > 8262) // About 70 cm @ 300 dpi.
            {
                sizeResizedBitmap.Height = 8262;
            }
            if (sizeResizedBitmap.Height < 100)
            {
                sizeResizedBitmap.Height = 100;
            }
            Bitmap image = new Bitmap(sizeResizedBitmap.Width, sizeResizedBitmap.Height);
            Size[] panelSize = GetPanelSize(sizeResizedBitmap, _IsTitleDisplayedOnPrint, _VectorMappingList.Count, dpi);
            List<Point> panelLocation = GetPanelLocations(panelSize, _IsTitleDisplayedOnPrint, dpi);
            using (Graphics gfx = Graphics.FromImage(image))
            {
                DrawLabels(gfx, sizeResizedBitmap, foreColor, backColor, _IsTitleDisplayedOnPrint, dpi);
                for (int i = 0; i < _VectorMappingList.Count && i < _GraphPanels.Count; i++)
                {
                    // Each panel renders its own bitmap at the print size and resolution,
                    // independent of its on-screen size.
                    using (var panelBitmap = _GraphPanels[i].CreateIndependentBitmap(panelSize[i], foreColor, backColor, dotSize, dpi))
                    {
                        // Panels are placed at locations computed for the bitmap size and
                        // resolution, not at their on-screen positions.
                        gfx.DrawImage(panelBitmap, panelLocation[i]);
                    }
                }
            }

            if (isLandscapeMode)
            {
                // A rotation of 270 degrees turns the portrait drawing into a landscape image of
                // the requested size.
                image.RotateFlip(RotateFlipType.Rotate270FlipNone);
                return image;
            }
            else
            {
                return image;
            }
        }

        /// <summary>
        /// This method is used to print a copy of the plot arrangement to a printer. A Dialog-Window is opened. Here the user can define the printer
        /// and other print options. The printer resolution is limited to 300 dpi. A legend page is printed when more than one dataset is displayed.
        /// </summary>
        /// <param name="isLandscapeDefault">Selects the default orientation of the printout. "True" is landscape mode and "False" chooses the portrait mode.</param>
        /// <param name="documentName">The name of the print document.</param>
        public void PrintDialog(bool isLandscapeDefault = false, string documentName = "document")
        {
            using (PrintDialog printDialog = new PrintDialog())
            using (var doc = new System.Drawing.Printing.PrintDocument())
            {
                doc.DocumentName = documentName;
                PrinterResolution Resolution = new PrinterResolution();
                Resolution.X = 300; // Default Printer Resolution X
                Resolution.Y = 300; // Default Printer Resolution Y
                printDialog.PrinterSettings.DefaultPageSettings.PrinterResolution = Resolution;
                printDialog.PrinterSettings.DefaultPageSettings.Landscape = isLandscapeDefault;
                if (printDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The resolution the user chose is capped at 300 dpi on both axes. This keeps
                    // the print bitmap within the 8262 px limit for common page sizes.
                    if (printDialog.PrinterSettings.DefaultPageSettings.PrinterResolution.X > 300)
                    {
                        printDialog.PrinterSettings.DefaultPageSettings.PrinterResolution.X = 300;
                    }
                    if (printDialog.PrinterSettings.DefaultPageSettings.PrinterResolution.Y > 300)
                    {
                        printDialog.PrinterSettings.DefaultPageSettings.PrinterResolution.Y = 300;
                    }
                    // A single dataset needs no legend, so only the graph page is printed.
                    if (_DatasetList.Count > 1)
                    {
                        _PrintPages = 2;
                    }
                    else
                    {
                        _PrintPages = 1;
                    }
                    // The page and legend counters must be reset before each print run, because
                    // the PrintPage handler advances them across calls.
                    _CurrentPrintPage = 0;
                    _CurrentPrintTitleIndex = 0;
                    doc.PrinterSettings = printDialog.PrinterSettings;
                    doc.PrintPage += new PrintPageEventHandler(printPage_Graphs);
                    doc.Print();
                }
            }
        }

        private void printPage_Graphs(object sender, PrintPageEventArgs e)
        {
            using (Graphics gfx = e.Graphics)
            {
                // Pixel units let the bitmap sizes computed from VisibleClipBounds match the
                // device pixels.
                gfx.PageUnit = GraphicsUnit.Pixel;
                PointF dpi = new PointF(gfx.DpiX, gfx.DpiY);
                // The margin is derived from the printable width and used on all sides. Example: a
                // printable width of 2400 px gives 180 px on each edge.
                int bottomDisplacement = (int)(gfx.VisibleClipBounds.Width* 0.075f); // Margin of 7.5% of the printable width.
                int rightDisplacement = bottomDisplacement;
                Size sizeBitmap = new Size((int)(gfx.VisibleClipBounds.Width - (2 * rightDisplacement)), (int)(gfx.VisibleClipBounds.Height - (2 * bottomDisplacement)));
                Bitmap image;
                switch (_CurrentPrintPage)
                {
                    case 0:
                        {
                            image = CreatePrintBitmap(sizeBitmap, Color.Black, Color.White, dpi, false);
                            image.SetResolution(gfx.DpiX, gfx.DpiY);
                            // The bitmap is given the printer resolution so that DrawImage maps it
                            // pixel for pixel inside the margin.
                            gfx.DrawImage(image, bottomDisplacement, rightDisplacement);
                            image.Dispose();
                            _CurrentPrintPage++;
                            break;
                        }
                    default:
                        {
                            // Legend pages are white on print regardless of the control colours,
                            // and each one continues from the dataset where the last page stopped.
                            _CurrentPrintTitleIndex = DrawLegendBitmap(sizeBitmap, Color.White, _CurrentPrintTitleIndex, out image, dpi);
                            image.SetResolution(gfx.DpiX, gfx.DpiY);
                            gfx.DrawImage(image, bottomDisplacement, rightDisplacement);
                            image.Dispose();
                            break;
                        }
                }
            }
            // Page 0 holds the graphs. The legend page index repeats on every following page until
            // all datasets have been drawn, so a long legend can span several pages.
            if (_CurrentPrintTitleIndex >= _DatasetList.Count)
            {
                _CurrentPrintPage++;
            }
            // _PrintPages is 2 only when there is more than one dataset. With a single dataset the
            // legend is never printed.
            if (_CurrentPrintPage < _PrintPages)
            {
                e.HasMorePages = true;
            }
            else
            {
                e.HasMorePages = false;
            }
        }
        #endregion // --- PRINT METHODS
    }          // Public class "WG_GraphControl"
}
