using System;
using System.Collections.Generic;

namespace ZenbeRo
{
    /// <summary>
    /// Describes the mapping of a vector with a set of different possible properties: cursor, line, annotation and display minimum and maximum for x y axes.
    /// </summary>
    [Serializable]
    public class WG_VectorMapping
    {
        #region Private variables
        private int _X_Axis_VectorIndex;
        private int _Y_Axis_VectorIndex;
        private double _X_Display_Minimum;
        private double _X_Display_Maximum;
        private double _Y_Display_Minimum;
        private double _Y_Display_Maximum;
        private List<WG_Cursor> _Cursors;
        private List<WG_Line> _Lines;
        private List<WG_Annotation> _Annotations;
        #endregion

        /// <summary>
        /// Basic contructor.
        /// </summary>
        public WG_VectorMapping()
        {
            // The parameterless constructor maps x index 0 to y index 0.
            _X_Axis_VectorIndex = 0;
            _Y_Axis_VectorIndex = 0;

            _Cursors = new List<WG_Cursor>();
            _Lines = new List<WG_Line>();
            _Annotations = new List<WG_Annotation>();

            _X_Display_Minimum = double.NaN;
            _X_Display_Maximum = double.NaN;
            _Y_Display_Minimum = double.NaN;
            _Y_Display_Maximum = double.NaN;
        }        

        /// <summary>
        /// Index of the vector in both x and y directions.
        /// </summary>
        /// <param name="indexOfXAxis">Index of the x vector.</param>
        /// <param name="indexOfYAxis">Index of the y vector.</param>
        public WG_VectorMapping(int indexOfXAxis, int indexOfYAxis)
        {
            if (indexOfXAxis < 0)
            {
                throw new ArgumentOutOfRangeException();                
            }
            if (indexOfYAxis < 0)
            {
                throw new ArgumentOutOfRangeException();                
            }

            _X_Axis_VectorIndex = indexOfXAxis;
            _Y_Axis_VectorIndex = indexOfYAxis;

            _Cursors = new List<WG_Cursor>();
            _Lines = new List<WG_Line>();
            _Annotations = new List<WG_Annotation>();

            _X_Display_Minimum = double.NaN;
            _X_Display_Maximum = double.NaN;
            _Y_Display_Minimum = double.NaN;
            _Y_Display_Maximum = double.NaN;
        }

        /// <summary>
        /// Index of the vector in both x and y directions.
        /// </summary>
        /// <param name="indexOfYAxis">Index of the y vector.</param>
        public WG_VectorMapping(int indexOfYAxis)
        {
            if (indexOfYAxis < 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            // With only a y index, the x axis uses vector 0.
            _X_Axis_VectorIndex = 0;
            _Y_Axis_VectorIndex = indexOfYAxis;

            _Cursors = new List<WG_Cursor>();
            _Lines = new List<WG_Line>();
            _Annotations = new List<WG_Annotation>();

            _X_Display_Minimum = double.NaN;
            _X_Display_Maximum = double.NaN;
            _Y_Display_Minimum = double.NaN;
            _Y_Display_Maximum = double.NaN;
        }

        /// <summary>
        /// Enables to get or set the index of the x vector.
        /// </summary>
        public int X_Axis_VectorIndex
        {
            get { return _X_Axis_VectorIndex; }
            set
            {
                // The message says the index must be above 0, but 0 is accepted; only negative
                // values throw. These setters throw IndexOutOfRangeException while the
                // constructors throw ArgumentOutOfRangeException.
                if (value < 0)
                {
                    throw new IndexOutOfRangeException("The vector index can only be >0 !");
                }
                _X_Axis_VectorIndex = value;
            }
        }

        /// <summary>
        /// Enables to get or set the index of the y vector.
        /// </summary>
        public int Y_Axis_VectorIndex
        {
            get { return _Y_Axis_VectorIndex; }
            set
            {
                if (value < 0)
                {
                    throw new IndexOutOfRangeException("The vector index can only be >0 !");
                }
                _Y_Axis_VectorIndex = value;
            }
        }

        /// <summary>
        /// Enables to get the minimum value of the x axis to show during display of the graph. The unity is the unity of the x vector with an offset if any.
        /// </summary>
        public double X_Display_Minimum
        {
            get
            {
                return _X_Display_Minimum;
            }  
        }

        /// <summary>
        /// Enables to get the maximum value of the x axis to show during display of the graph. The unity is the unity of the x vector whith ans offset if any.
        /// </summary>
        public double X_Display_Maximum
        {
            get
            {
                return _X_Display_Maximum;
            }            
        }

        /// <summary>
        /// Enables to get the minimum value of the y axis to show during display of the graph.  The unity is the unity of the y vector whith ans offset if any.
        /// </summary>
        public double Y_Display_Minimum
        {
            get
            {
                return _Y_Display_Minimum;
            }
           
        }

        /// <summary>
        /// Enables to get the maximum value of the y axis to show during display of the graph.  The unity is the unity of the y vector whith ans offset if any.
        /// </summary>
        public double Y_Display_Maximum
        {
            get
            {
                return _Y_Display_Maximum;
            }
           
        }

        /// <summary>
        /// Enables to get or set the list of cursors attached to this vector mapping.
        /// </summary>
        public List<WG_Cursor> Cursors
        {
            get { return _Cursors; }
            // The list is stored by reference and may be set to null; nothing here checks it.
            set { _Cursors = value; }
        }

        /// <summary>
        /// Enables to get or set the list of lines attached to this vector mapping.
        /// </summary>
        public List<WG_Line> Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        /// <summary>
        /// Enables to get or set the list of annotations attached to this vector mapping.
        /// </summary>
        public List<WG_Annotation> Annotations
        {
            get { return _Annotations; }
            set { _Annotations = value; }
        }

       

    }
}
