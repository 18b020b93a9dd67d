/*
 * Hosts an inner graph control inside a WPF user control and exposes its settings as dependency
 * properties. Each styling or mouse property forwards its new value to the inner control as soon
 * as it changes. The constructor pushes the starting values across once, because default values
 * never raise a change callback. Data flows from GraphData, the vector names and units, and the X
 * and Y selections into DrawGraphic. DrawGraphic builds one dataset per panel and one X/Y vector
 * mapping per Y selection entry, and runs on Loaded or whenever the data or a selection changes
 * after load. Queries, zoom and bitmap export go straight through to the inner control.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Controls;
using System.Windows.Forms;

namespace ZenbeRo
{
    public partial class Graphic : System.Windows.Controls.UserControl
    {
        // *** Event ***
        public event EventHandler<WG_EventArgsUserInteraction> UserInteraction;

        #region DependencyProperty

        // *** Graph properties ***
        public static readonly DependencyProperty GraphDataProperty = DependencyProperty.Register(
            "GraphData", typeof(Double[][][]), typeof(Graphic), new PropertyMetadata(null, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                // Before the control is loaded, only the stored value changes. Graphic_OnLoaded
                // draws it later, so the inner control is never filled twice.
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl.IsLoaded) RefreshWinFormCtrl(graphWpfControl);
            }));

        /// <summary>
        /// The outer array holds panels and the middle array holds the vectors of a panel. A
        /// vector's position in its panel is also the index used into GraphDataVectorNames,
        /// GraphDataVectorUnits and the X/Y selections.
        /// </summary>
        public Double[][][] GraphData
        {
            get { return ((Double[][][])GetValue(GraphDataProperty)); }
            set { SetValue(GraphDataProperty, value); }
        }

        /// <summary>
        /// Has no change callback, so new names show only at the next redraw. That redraw comes
        /// from a data or selection change or from Loaded. It also lets DrawGraphic write a padded
        /// array back here without setting off another redraw.
        /// </summary>
        public static readonly DependencyProperty GraphDataVectorNamesProperty = DependencyProperty.Register(
            "GraphDataVectorNames", typeof(String[]), typeof(Graphic), new PropertyMetadata(null));

        public string[] GraphDataVectorNames
        {
            get { return ((String[])GetValue(GraphDataVectorNamesProperty)); }
            set { SetValue(GraphDataVectorNamesProperty, value); }
        }


        /// <summary>
        /// Like the names, units have no change callback and are read only inside DrawGraphic.
        /// There, a short or null array is padded to the largest vector count.
        /// </summary>
        public static readonly DependencyProperty GraphDataVectorUnitsProperty = DependencyProperty.Register(
            "GraphDataVectorUnits", typeof(String[]), typeof(Graphic), new PropertyMetadata(null));

        public string[] GraphDataVectorUnits
        {
            get { return ((String[])GetValue(GraphDataVectorUnitsProperty)); }
            set { SetValue(GraphDataVectorUnitsProperty, value); }
        }

        /// <summary>
        /// Lists one X vector index per Y selection entry. It may be null or shorter than
        /// GraphDataYSelection, and DrawGraphic then falls back to vector 0 for the missing
        /// entries.
        /// </summary>
        public static readonly DependencyProperty GraphDataXSelectionProperty = DependencyProperty.Register(
            "GraphDataXSelection", typeof(int[]), typeof(Graphic), new PropertyMetadata(null, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl.IsLoaded) RefreshWinFormCtrl(graphWpfControl);
            }));

        /// <summary>
        /// The getter casts to Int32[], which is the same type as int[].
        /// </summary>
        public int[] GraphDataXSelection
        {
            get { return ((Int32[])GetValue(GraphDataXSelectionProperty)); }
            set { SetValue(GraphDataXSelectionProperty, value); }
        }

        /// <summary>
        /// Required for drawing: while this is null, DrawGraphic returns before touching the inner
        /// control, so no dataset is loaded. A change after load redraws through
        /// RefreshWinFormCtrl.
        /// </summary>
        public static readonly DependencyProperty GraphDataYSelectionProperty = DependencyProperty.Register(
            "GraphDataYSelection", typeof(int[]), typeof(Graphic), new PropertyMetadata(null, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl.IsLoaded) RefreshWinFormCtrl(graphWpfControl);
            }));

        /// <summary>
        /// Each entry gives the index of a vector to plot, and the entry's position pairs it with
        /// the X selection at the same position.
        /// </summary>
        public int[] GraphDataYSelection
        {
            get { return ((Int32[])GetValue(GraphDataYSelectionProperty)); }
            set { SetValue(GraphDataYSelectionProperty, value); }
        }

        /// <summary>
        /// The default White goes to the inner control through the constructor, since WPF does not
        /// call this callback for a default value.
        /// </summary>
        public static readonly DependencyProperty BackColorProperty = DependencyProperty.Register(
            "BackColor", typeof(System.Windows.Media.Color), typeof(Graphic), new PropertyMetadata(System.Windows.Media.Colors.White, 
                delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic) o;
                if (graphWpfControl != null)
                {
                    // Converts the WPF color to a System.Drawing color channel by channel. For
                    // example, Colors.White (A=255, R=255, G=255, B=255) becomes FromArgb(255,
                    // 255, 255, 255), so alpha is kept.
                    System.Windows.Media.Color color = (System.Windows.Media.Color)args.NewValue;
                    graphWpfControl.GraphControl.BackColor = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
                }
            }));

        public System.Windows.Media.Color BackColor
        {
            get { return ((System.Windows.Media.Color)GetValue(BackColorProperty)); }
            set { SetValue(BackColorProperty, value); }
        }


        /// <summary>
        /// Drives the inner control's BackColorGraph, a setting of its own that is separate from
        /// BackColor. It is converted the same way.
        /// </summary>
        public static readonly DependencyProperty BackColorGraphProperty = DependencyProperty.Register(
     "BackColorGraph", typeof(System.Windows.Media.Color), typeof(Graphic), new PropertyMetadata(System.Windows.Media.Colors.White,
         delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
         {
             Graphic graphWpfControl = (Graphic)o;
             if (graphWpfControl != null)
             {
                 System.Windows.Media.Color color = (System.Windows.Media.Color)args.NewValue;
                 graphWpfControl.GraphControl.BackColorGraph = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
             }
         }));

        public System.Windows.Media.Color BackColorGraph
        {
            get { return ((System.Windows.Media.Color)GetValue(BackColorGraphProperty)); }
            set { SetValue(BackColorGraphProperty, value); }
        }


        /// <summary>
        /// Defaults to Black, and the constructor copies that default to the inner control.
        /// </summary>
        public static readonly DependencyProperty ForeColorProperty = DependencyProperty.Register(
            "ForeColor", typeof(System.Windows.Media.Color), typeof(Graphic), new PropertyMetadata(System.Windows.Media.Colors.Black, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null)
                {
                    System.Windows.Media.Color color = (System.Windows.Media.Color)args.NewValue;
                    graphWpfControl.GraphControl.ForeColor = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
                }
            }));

        public System.Windows.Media.Color ForeColor
        {
            get { return ((System.Windows.Media.Color)GetValue(ForeColorProperty)); }
            set { SetValue(ForeColorProperty, value); }
        }


        /// <summary>
        /// The enum value is passed to the inner control as is, with no conversion.
        /// </summary>
        public static readonly DependencyProperty GridStyleProperty = DependencyProperty.Register(
            "GridStyle", typeof(WG_Enumerations.GridStyle), typeof(Graphic), new PropertyMetadata(WG_Enumerations.GridStyle.DotedLines, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.GridStyle = (WG_Enumerations.GridStyle) args.NewValue;
            }));

        public WG_Enumerations.GridStyle GridStyle
        {
            get { return ((WG_Enumerations.GridStyle)GetValue(GridStyleProperty)); }
            set { SetValue(GridStyleProperty, value); }
        }


        /// <summary>
        /// A float dependency property needs a float default, so the literal is 2F. A plain 2 would
        /// be boxed as an int and make Register throw.
        /// </summary>
        public static readonly DependencyProperty LineThicknessProperty = DependencyProperty.Register(
            "LineThickness", typeof(float), typeof(Graphic), new PropertyMetadata(2F, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.LineThickness = (float)args.NewValue;
            }));

        public float LineThickness
        {
            get { return ((float)GetValue(LineThicknessProperty)); }
            set { SetValue(LineThicknessProperty, value); }
        }


        /// <summary>
        /// The coloring mode goes to the inner control here, while the palette comes from
        /// CustomGraphColors.
        /// </summary>
        public static readonly DependencyProperty GraphColoringModeProperty = DependencyProperty.Register(
            "GraphColoringMode", typeof(WG_Enumerations.GraphColoringMode), typeof(Graphic), new PropertyMetadata(WG_Enumerations.GraphColoringMode.Default, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.GraphColoringMode = (WG_Enumerations.GraphColoringMode)args.NewValue;
            }));

        public WG_Enumerations.GraphColoringMode GraphColoringMode
        {
            get { return ((WG_Enumerations.GraphColoringMode)GetValue(GraphColoringModeProperty)); }
            set { SetValue(GraphColoringModeProperty, value); }
        }


        public static readonly DependencyProperty CustomGraphColorsProperty = DependencyProperty.Register(
            "CustomGraphColors", typeof(System.Drawing.Color[]), typeof(Graphic), new PropertyMetadata(null, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                // A null value resets the inner palette to Blue then Red, the same fallback the
                // constructor uses. The array is copied into a new List, so later edits to the
                // array do not reach the inner control.
                if (graphWpfControl != null) graphWpfControl.GraphControl.CustomGraphColors = new List<System.Drawing.Color>((Color[])args.NewValue ?? new[] {System.Drawing.Color.Blue, System.Drawing.Color.Red});
            }));

        public Color[] CustomGraphColors
        {
            get { return ((Color[])GetValue(CustomGraphColorsProperty)); }
            set { SetValue(CustomGraphColorsProperty, value); }
        }

        /// <summary>
        /// The X axis defaults to VectorShared, while the Y axis below defaults to NoneShared.
        /// </summary>
        public static readonly DependencyProperty XAxisDisplayStyleProperty = DependencyProperty.Register(
            "XAxisDisplayStyle", typeof(WG_Enumerations.AxisDisplayStyle), typeof(Graphic), new PropertyMetadata(WG_Enumerations.AxisDisplayStyle.VectorShared, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.XAxisDisplayStyle = (WG_Enumerations.AxisDisplayStyle)args.NewValue;
            }));

        public WG_Enumerations.AxisDisplayStyle XAxisDisplayStyle
        {
            get { return ((WG_Enumerations.AxisDisplayStyle)GetValue(XAxisDisplayStyleProperty)); }
            set { SetValue(XAxisDisplayStyleProperty, value); }
        }


        /// <summary>
        /// Forwarded on change, like the X axis style. Its NoneShared default reaches the inner
        /// control through the constructor.
        /// </summary>
        public static readonly DependencyProperty YAxisDisplayStyleProperty = DependencyProperty.Register(
            "YAxisDisplayStyle", typeof(WG_Enumerations.AxisDisplayStyle), typeof(Graphic), new PropertyMetadata(WG_Enumerations.AxisDisplayStyle.NoneShared, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.YAxisDisplayStyle = (WG_Enumerations.AxisDisplayStyle)args.NewValue;
            }));

        public WG_Enumerations.AxisDisplayStyle YAxisDisplayStyle
        {
            get { return ((WG_Enumerations.AxisDisplayStyle)GetValue(YAxisDisplayStyleProperty)); }
            set { SetValue(YAxisDisplayStyleProperty, value); }
        }


        /// <summary>
        /// Sets MaxCursorPerPanel on the inner control; the inner property name differs from this
        /// one.
        /// </summary>
        public static readonly DependencyProperty MaxGraphCursorPerPanelProperty = DependencyProperty.Register(
            "MaxGraphCursorPerPanel", typeof(int), typeof(Graphic), new PropertyMetadata(1, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.MaxCursorPerPanel = (int)args.NewValue;
            }));

        public int MaxGraphCursorPerPanel
        {
            get { return ((Int32)GetValue(MaxGraphCursorPerPanelProperty)); }
            set { SetValue(MaxGraphCursorPerPanelProperty, value); }
        }


        /// <summary>
        /// Enables or disables mouse-placed cursors; MouseButtonGraphCursor picks the button.
        /// </summary>
        public static readonly DependencyProperty IsMouseGraphCursorEnabledProperty = DependencyProperty.Register(
            "IsMouseGraphCursorEnabled", typeof(bool), typeof(Graphic), new PropertyMetadata(true, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.IsMouseGraphCursorEnabled = (bool)args.NewValue;
            }));

        public bool IsMouseGraphCursorEnabled
        {
            get { return ((Boolean)GetValue(IsMouseGraphCursorEnabledProperty)); }
            set { SetValue(IsMouseGraphCursorEnabledProperty, value); }
        }


        /// <summary>
        /// Uses the WinForms MouseButtons type rather than a WPF type, because the value is handed
        /// to the inner control unchanged.
        /// </summary>
        public static readonly DependencyProperty MouseButtonGraphCursorProperty = DependencyProperty.Register(
            "MouseButtonGraphCursor", typeof(MouseButtons), typeof(Graphic), new PropertyMetadata(MouseButtons.Left, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.MouseButtonGraphCursor = (MouseButtons)args.NewValue;
            }));

        public MouseButtons MouseButtonGraphCursor
        {
            get { return ((MouseButtons)GetValue(MouseButtonGraphCursorProperty)); }
            set { SetValue(MouseButtonGraphCursorProperty, value); }
        }

        /// <summary>
        /// Red by default, converted to a System.Drawing color with its alpha kept.
        /// </summary>
        public static readonly DependencyProperty GraphCursorColorProperty = DependencyProperty.Register(
            "GraphCursorColor", typeof(System.Windows.Media.Color), typeof(Graphic), new PropertyMetadata(System.Windows.Media.Colors.Red, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null)
                {
                    System.Windows.Media.Color color = (System.Windows.Media.Color)args.NewValue;
                    graphWpfControl.GraphControl.GraphCursorColor = System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
                }
            }));

        public System.Windows.Media.Color GraphCursorColor
        {
            get { return ((System.Windows.Media.Color)GetValue(GraphCursorColorProperty)); }
            set { SetValue(GraphCursorColorProperty, value); }
        }


        public static readonly DependencyProperty GraphCursorDashStyleProperty = DependencyProperty.Register(
            "GraphCursorDashStyle", typeof(DashStyle), typeof(Graphic), new PropertyMetadata(DashStyle.Solid, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                // Like the other cursor settings, this one is forwarded to the inner control as
                // soon as it changes.
                if (graphWpfControl != null) graphWpfControl.GraphControl.GraphCursorDashStyle = (DashStyle)args.NewValue;
            }));

        public DashStyle GraphCursorDashStyle
        {
            get { return ((DashStyle)GetValue(GraphCursorDashStyleProperty)); }
            set { SetValue(GraphCursorDashStyleProperty, value); }
        }


        /// <summary>
        /// Label styles come from the WG_Cursor type and are passed on unchanged.
        /// </summary>
        public static readonly DependencyProperty GraphCursorLabelStylesProperty = DependencyProperty.Register(
            "GraphCursorLabelStyles", typeof(WG_Cursor.LabelStyles), typeof(Graphic), new PropertyMetadata(WG_Cursor.LabelStyles.None, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.GraphCursorLabelStyles = (WG_Cursor.LabelStyles)args.NewValue;
            }));

        public WG_Cursor.LabelStyles GraphCursorLabelStyles
        {
            get { return ((WG_Cursor.LabelStyles)GetValue(GraphCursorLabelStylesProperty)); }
            set { SetValue(GraphCursorLabelStylesProperty, value); }
        }


        /// <summary>
        /// Off by default, so cursors are left out of printed output unless this is set.
        /// </summary>
        public static readonly DependencyProperty AreGraphCursorsDisplayedOnPrintProperty = DependencyProperty.Register(
            "AreGraphCursorsDisplayedOnPrint", typeof(bool), typeof(Graphic), new PropertyMetadata(false, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.AreGraphCursorsDisplayedOnPrint = (bool)args.NewValue;
            }));

        public bool AreGraphCursorsDisplayedOnPrint
        {
            get { return ((Boolean)GetValue(AreGraphCursorsDisplayedOnPrintProperty)); }
            set { SetValue(AreGraphCursorsDisplayedOnPrintProperty, value); }
        }


        /// <summary>
        /// Zoom and zoom reset each have an enable flag and a button. By default both zoom and
        /// reset are enabled, on Left and Right buttons respectively.
        /// </summary>
        public static readonly DependencyProperty IsMouseZoomEnabledProperty = DependencyProperty.Register(
            "IsMouseZoomEnabled", typeof(bool), typeof(Graphic), new PropertyMetadata(true, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.IsMouseZoomEnabled = (bool)args.NewValue;
            }));

        public bool IsMouseZoomEnabled
        {
            get { return ((Boolean)GetValue(IsMouseZoomEnabledProperty)); }
            set { SetValue(IsMouseZoomEnabledProperty, value); }
        }


        public static readonly DependencyProperty MouseButtonZoomProperty = DependencyProperty.Register(
            "MouseButtonZoom", typeof(MouseButtons), typeof(Graphic), new PropertyMetadata(MouseButtons.Left, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.MouseButtonZoom = (MouseButtons)args.NewValue;
            }));

        public MouseButtons MouseButtonZoom
        {
            get { return ((MouseButtons)GetValue(MouseButtonZoomProperty)); }
            set { SetValue(MouseButtonZoomProperty, value); }
        }

        /// <summary>
        /// Enables the mouse gesture that resets the zoom; the button is set by
        /// MouseButtonZoomReset.
        /// </summary>
        public static readonly DependencyProperty IsMouseZoomResetEnabledProperty = DependencyProperty.Register(
            "IsMouseZoomResetEnabled", typeof(bool), typeof(Graphic), new PropertyMetadata(true, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.IsMouseZoomResetEnabled = (bool)args.NewValue;
            }));

        public bool IsMouseZoomResetEnabled
        {
            get { return ((Boolean)GetValue(IsMouseZoomResetEnabledProperty)); }
            set { SetValue(IsMouseZoomResetEnabledProperty, value); }
        }


        public static readonly DependencyProperty MouseButtonZoomResetProperty = DependencyProperty.Register(
            "MouseButtonZoomReset", typeof(MouseButtons), typeof(Graphic), new PropertyMetadata(MouseButtons.Right, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.MouseButtonZoomReset = (MouseButtons)args.NewValue;
            }));

        public MouseButtons MouseButtonZoomReset
        {
            get { return ((MouseButtons)GetValue(MouseButtonZoomResetProperty)); }
            set { SetValue(MouseButtonZoomResetProperty, value); }
        }


        /// <summary>
        /// On by default and forwarded as is to the inner control.
        /// </summary>
        public static readonly DependencyProperty IsYZoomAutoAdjustedProperty = DependencyProperty.Register(
            "IsYZoomAutoAdjusted", typeof(bool), typeof(Graphic), new PropertyMetadata(true, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.IsYZoomAutoAdjusted = (bool)args.NewValue;
            }));

        public bool IsYZoomAutoAdjusted
        {
            get { return ((Boolean)GetValue(IsYZoomAutoAdjustedProperty)); }
            set { SetValue(IsYZoomAutoAdjustedProperty, value); }
        }


        /// <summary>
        /// A null title is passed to the inner control as null.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register(
            "Title", typeof(string), typeof(Graphic), new PropertyMetadata(null, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.Title = (String)args.NewValue;
            }));

        public string Title
        {
            get { return ((String)GetValue(TitleProperty)); }
            set { SetValue(TitleProperty, value); }
        }


        /// <summary>
        /// Defaults to 16 as a float, for the same boxing reason as LineThickness.
        /// </summary>
        public static readonly DependencyProperty TitleSizeProperty = DependencyProperty.Register(
            "TitleSize", typeof(float), typeof(Graphic), new PropertyMetadata(16f, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.TitleSize = (float)args.NewValue;
            }));

        public float TitleSize
        {
            get { return ((float)GetValue(TitleSizeProperty)); }
            set { SetValue(TitleSizeProperty, value); }
        }


        /// <summary>
        /// Whether the title shows on screen and whether it shows in print are separate flags, and
        /// both default to true.
        /// </summary>
        public static readonly DependencyProperty IsTitleDisplayedOnControlProperty = DependencyProperty.Register(
            "IsTitleDisplayedOnControl", typeof(bool), typeof(Graphic), new PropertyMetadata(true, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.IsTitleDisplayedOnControl = (bool)args.NewValue;
            }));

        public bool IsTitleDisplayedOnControl
        {
            get { return ((Boolean)GetValue(IsTitleDisplayedOnControlProperty)); }
            set { SetValue(IsTitleDisplayedOnControlProperty, value); }
        }


        /// <summary>
        /// Applies to printed output, next to AreGraphCursorsDisplayedOnPrint.
        /// </summary>
        public static readonly DependencyProperty IsTitleDisplayedOnPrintProperty = DependencyProperty.Register(
            "IsTitleDisplayedOnPrint", typeof(bool), typeof(Graphic), new PropertyMetadata(true, delegate(DependencyObject o, DependencyPropertyChangedEventArgs args)
            {
                Graphic graphWpfControl = (Graphic)o;
                if (graphWpfControl != null) graphWpfControl.GraphControl.IsTitleDisplayedOnPrint = (bool)args.NewValue;
            }));

        public bool IsTitleDisplayedOnPrint
        {
            get { return ((Boolean)GetValue(IsTitleDisplayedOnPrintProperty)); }
            set { SetValue(IsTitleDisplayedOnPrintProperty, value); }
        }

        #endregion

        // *** Internal functions ***
        private static void RefreshWinFormCtrl(Graphic ctrl)
        {
            // Mappings and datasets are cleared before drawing again. If DrawGraphic then returns
            // early because data or the Y selection is null, the graph stays empty instead of
            // showing stale data.
            ctrl.GraphControl.ClearVectorMappings();
            ctrl.GraphControl.ClearDatasets();
            // Repaints the emptied inner control before the new data is loaded.
            ctrl.GraphControl.Refresh();
            // Rebuilds datasets and mappings from the current property values.
            ctrl.DrawGraphic();
        }

        private static void SetMouseButtonZoom(Graphic ctrl, MouseButtons button)
        {
            ctrl.GraphControl.MouseButtonZoom = button;
        }

        private static void SetMouseButtonZoomReset(Graphic ctrl, MouseButtons button)
        {
            ctrl.GraphControl.MouseButtonZoomReset = button;
        }

        private static void SetMouseButtonGraphCursor(Graphic ctrl, MouseButtons button)
        {
            ctrl.GraphControl.MouseButtonGraphCursor = button;
        }

        // *** Constructor ***
        public Graphic()
        {
            // Required to initialize variables
            InitializeComponent();

            // Initialisation of the graph control
            GraphControl.BackColor = System.Drawing.Color.FromArgb(BackColor.A, BackColor.R, BackColor.G, BackColor.B);
            // This line and the color lines around it copy every dependency property's starting
            // value to the inner control. WPF never raises the change callbacks for defaults, so
            // without these lines the inner control would keep its own defaults.
            GraphControl.ForeColor = System.Drawing.Color.FromArgb(ForeColor.A, ForeColor.R, ForeColor.G, ForeColor.B);
            GraphControl.BackColorGraph = System.Drawing.Color.FromArgb(BackColorGraph.A, BackColorGraph.R, BackColorGraph.G, BackColorGraph.B);

            GraphControl.GridStyle = GridStyle;

            GraphControl.LineThickness = LineThickness;

            GraphControl.GraphColoringMode = GraphColoringMode;
            // Uses the same Blue, Red fallback as the CustomGraphColors callback, so a null
            // palette behaves the same before and after a change.
            GraphControl.CustomGraphColors =
                new List<System.Drawing.Color>(CustomGraphColors ??
                                               new[] {System.Drawing.Color.Blue, System.Drawing.Color.Red});

            GraphControl.XAxisDisplayStyle = XAxisDisplayStyle;
            GraphControl.YAxisDisplayStyle = YAxisDisplayStyle;

            GraphControl.MaxCursorPerPanel = MaxGraphCursorPerPanel;

            GraphControl.IsMouseGraphCursorEnabled = IsMouseGraphCursorEnabled;

            GraphControl.MouseButtonGraphCursor = MouseButtonGraphCursor;

            GraphControl.GraphCursorColor = System.Drawing.Color.FromArgb(GraphCursorColor.A, GraphCursorColor.R, GraphCursorColor.G, GraphCursorColor.B);

            GraphControl.GraphCursorDashStyle = GraphCursorDashStyle;

            GraphControl.GraphCursorLabelStyles = GraphCursorLabelStyles;

            GraphControl.AreGraphCursorsDisplayedOnPrint = AreGraphCursorsDisplayedOnPrint;

            GraphControl.IsMouseZoomEnabled = IsMouseZoomEnabled;

            GraphControl.MouseButtonZoom = MouseButtonZoom;

            GraphControl.IsMouseZoomResetEnabled = IsMouseZoomResetEnabled;

            GraphControl.MouseButtonZoomReset = MouseButtonZoomReset;

            GraphControl.Title = Title;

            GraphControl.TitleSize = TitleSize;

            GraphControl.IsTitleDisplayedOnControl = IsTitleDisplayedOnControl;

            GraphControl.IsTitleDisplayedOnPrint = IsTitleDisplayedOnPrint;

            // Subscribed once for the life of this control, so every interaction from the inner
            // control is relayed through UserInteraction.
            GraphControl.UserInteraction += GraphControlOnUserInteraction;

        }

        /// <summary>
        /// Re-raises the inner event with the inner control's sender and arguments, not with this
        /// wrapper as sender.
        /// </summary>
        private void GraphControlOnUserInteraction(object sender, WG_EventArgsUserInteraction e)
        {
            // The null check skips raising when nothing is subscribed, which would otherwise
            // throw.
            if (UserInteraction != null) this.UserInteraction(sender, e);
        }

        // Graphic drawing
        private void DrawGraphic()
        {
            // Becomes the largest vector count across all panels. Names and units must reach at
            // least this length, because the dataset loop indexes them by vector position.
            int maxVariableCount = 0;

            // Returns before anything is cleared. When called from Loaded with no data, the inner
            // control keeps whatever it already holds.
            if (GraphData == null || GraphData.Length == 0) return; // No plot to draw ...

            // An X selection is optional but a Y selection is not, since mappings are built by
            // walking the Y selection.
            if (GraphDataYSelection == null) return; // Y Selection must be assigned ...

            // Example: panels with 3 and 5 vectors give maxVariableCount = 5.
            for (int panel = 0; panel < GraphData.Length; panel++)
            {
                if (GraphData[panel].Length > maxVariableCount)
                {
                    maxVariableCount = GraphData[panel].Length;
                }
            }

            // A null names array is replaced with one of nulls, which the dataset loop turns into
            // empty strings.
            if (GraphDataVectorNames == null)
            {
                GraphDataVectorNames = new String[maxVariableCount];
            }
            else
            {
                // Example: 2 names with maxVariableCount 5 gives a new array of length 5. The 2
                // names are copied in and slots 2 to 4 stay null. Longer arrays are left
                // unchanged.
                if (GraphDataVectorNames.Length < maxVariableCount)
                {
                    String[] helper = new String[maxVariableCount];
                    // Writing the padded copy back through the property stores it for later
                    // redraws and, with no change callback on names, does not start another draw.
                    Array.Copy(GraphDataVectorNames, helper, GraphDataVectorNames.Length);
                    GraphDataVectorNames = helper;
                }
            }

            // Units are padded exactly like names so that GraphDataVectorUnits[variable] stays in
            // range.
            if (GraphDataVectorUnits == null)
            {
                GraphDataVectorUnits = new String[maxVariableCount];
            }
            else
            {
                if (GraphDataVectorUnits.Length < maxVariableCount)
                {
                    String[] helper = new String[maxVariableCount];
                    Array.Copy(GraphDataVectorUnits, helper, GraphDataVectorUnits.Length);
                    GraphDataVectorUnits = helper;
                }
            }

            // Clearing here as well as in RefreshWinFormCtrl means a draw started from Loaded,
            // which WPF can raise more than once, replaces the datasets instead of adding to them.
            GraphControl.ClearDatasets();
            
            // Assign the data to the Control
            for (int panel = 0; panel < GraphData.Length; panel++)
            {
                // One dataset is built per panel, and its vectors keep the panel's order, so
                // selection indices refer to positions within a panel.
                WG_Dataset dataSet = new WG_Dataset();
                for (int variable = 0; variable < GraphData[panel].Length; variable++)
                {
                    // A null vector is added as an empty array, and a missing name or unit as
                    // String.Empty, so every position still gets a vector and the indices stay
                    // aligned.
                    dataSet.AddVector((GraphData[panel][variable] ?? new Double[0]), 
                                      0,
                                      GraphDataVectorNames[variable] ?? String.Empty, 
                                      GraphDataVectorUnits[variable] ?? String.Empty);
                }
                // Datasets are added in panel order.
                GraphControl.AddDatasets(dataSet);
            }

            // Assign the Y Vector of the graphic
            GraphControl.ClearVectorMappings();
            // Each Y selection entry adds one mapping pairing an X vector with a Y vector.
            // Example: Y = {1, 2, 3} and X = {4} give mappings (4, 1), (0, 2) and (0, 3).
            for (int panel = 0; panel < GraphDataYSelection.Length; panel++)
            {
                // With no X selection at all, every Y vector is plotted against vector 0.
                if (GraphDataXSelection == null)
                {
                    GraphControl.AddVectorMapping(0, GraphDataYSelection[panel]);
                    continue;
                }
                // Only entries that have a matching X position use their own X vector; the rest
                // fall back to vector 0.
                if (panel < GraphDataXSelection.Length)
                {
                    GraphControl.AddVectorMapping(GraphDataXSelection[panel], GraphDataYSelection[panel]);
                }
                else
                {
                    // The X vector is the global one
                    GraphControl.AddVectorMapping(0, GraphDataYSelection[panel]);
                }
            }


        }

        /// <summary>
        /// The first draw happens here, because data set before load only updated the stored value.
        /// </summary>
        private void Graphic_OnLoaded(object sender, RoutedEventArgs e)
        {
            // At design time the handler returns before drawing, so the designer shows the control
            // without plotting data.
            if (DesignerProperties.GetIsInDesignMode(this))
            {
                return;
            }
            // Runs without RefreshWinFormCtrl, so it relies on DrawGraphic clearing the datasets
            // itself.
            DrawGraphic();
        }

        /// <summary>
        /// Returns the current cursors for a given panel
        /// </summary>
        /// <param name="indexPanel"> Index of the panel </param>
        /// <returns> List of the current cursors</returns>
        public List<WG_Cursor> GetCursorPositions(int indexPanel)
        {
            // The returned list comes straight from the inner control for that panel index.
            return GraphControl.GetCusor(indexPanel);
        }

        /// <summary>
        /// Returns the current zoom for a given panel
        /// </summary>
        /// <param name="indexPanel"> Index of the selected panel </param>
        /// <returns> RectangleF with the current zoom for the panel </returns>
        public System.Drawing.RectangleF GetZoomDefinitions(int indexPanel)
        {
            // The rectangle comes from the inner control unchanged, in the same units it uses for
            // the panel.
            return GraphControl.GetZoom(indexPanel);
        }

        /// <summary>
        /// Produces a System.Drawing.Bitmap drawn by the inner control's print path, not a WPF
        /// RenderTargetBitmap. The colors passed in apply to this bitmap only.
        /// </summary>
        public System.Drawing.Bitmap RenderTargetBitmap(int pixelWidth, int pixelHeight, 
            double dpiX, double dpiY, System.Windows.Media.Color foreColor, System.Windows.Media.Color backColor)
        {
            // The colors are converted channel by channel as elsewhere, and the two DPI values are
            // packed into a PointF as X then Y. Example: 96, 96 becomes PointF(96, 96).
            return GraphControl.CreatePrintBitmap(new System.Drawing.Size(pixelWidth, pixelHeight),
                System.Drawing.Color.FromArgb((int) foreColor.A, (int) foreColor.R, (int) foreColor.G, (int) foreColor.B),
                System.Drawing.Color.FromArgb((int) backColor.A, (int) backColor.R, (int) backColor.G, (int)backColor.B),
                new PointF((float) dpiX,(float) dpiY), false);

        }

        /// <summary>
        /// Sets the shown range of the panel at the given index by handing the four bounds to the
        /// inner control's SetZoom. It is the setter that goes with GetZoomDefinitions.
        /// </summary>
        public void SetZoom(int index, double left, double right, double bottom, double top)
        {
            GraphControl.SetZoom(index, left, right, top, bottom);
        }

    }
}
