using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace ZenbeRo
{
    /// <summary> 
    /// Provides data for the WG_GraphPane.ScaleUpdate event.
    /// </summary> 
    public class WG_EventArgsScaleDrawing : EventArgs
    {
        #region Private variables
        private List<double> _TickMarksX;
        private List<double> _TickMarksY;
        private List<float> _PixelTickMarksX;
        private List<float> _PixelTickMarksY;
        private bool _IsIndependent;
        private Size _PaneSize;
        private PointF _DPI;
        #endregion

        #region Public properties

        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="pixelTickMarksX">Num of tic on x in pixel unit.</param>
        /// <param name="pixelTickMarksY">Num of tic on y in pixel unit.</param>
        /// <param name="tickMarksX">Num of tic on x.</param>
        /// <param name="tickMarksY">Num of tic on y.</param>
        /// <param name="dpi">DPI.</param>
        public WG_EventArgsScaleDrawing(List<float> pixelTickMarksX, List<float> pixelTickMarksY, List<double> tickMarksX, List<double> tickMarksY, PointF dpi)
        {
            _PixelTickMarksX = pixelTickMarksX;
            _PixelTickMarksY = pixelTickMarksY;
            _TickMarksX = tickMarksX;
            _TickMarksY = tickMarksY;
            _IsIndependent = false;
            _PaneSize = new Size(0, 0);
            _DPI = dpi;
        }

        /// <summary>
        /// Enables to get the tick marks of the x axis in pixel unit. This list is accorded to the associated x vector.
        /// </summary>
        public List<float> PixelTickMarksX
        {
            get
            {
                return _PixelTickMarksX;
            }
        }

        /// <summary>
        /// Enables to get the tick marks of the y axis in pixel unit. This list is accorded to the associated x vector.
        /// </summary>
        public List<float> PixelTickMarksY
        {
            get
            {
                return _PixelTickMarksY;
            }
        }

        /// <summary>
        /// Enables to get the tick marks of the x axis in physical unit (i.e. ms for example).
        /// </summary>
        public List<double> TickMarksX
        {
            get
            {
                return _TickMarksX;
            }
        }

        /// <summary>
        /// Enables to get the tick marks of the y axis in physical unit (i.e. uV for example).
        /// </summary>
        public List<double> TickMarksY
        {
            get
            {
                return _TickMarksY;
            }
        }

        /// <summary>
        /// Enables to get or set if the OnPainting event is for an independent graph.
        /// </summary>
        public bool IsIndependent
        {
            get
            {
                return _IsIndependent;
            }

            set
            {
                _IsIndependent = value;
            }
        }

        /// <summary>
        /// Enables to get or set the panel size of the graph: useful for independent graph
        /// </summary>
        public Size PaneSize
        {
            get
            {
                return _PaneSize;
            }

            set
            {
                _PaneSize = value;
            }
        }

        /// <summary>
        /// DPI during print.
        /// </summary>
        public PointF DPI
        {
            get
            {
                return _DPI;
            }

            set
            {
                _DPI = value;
            }
        }

        #endregion
    }
}
