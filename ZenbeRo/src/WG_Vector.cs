using System;
using System.Linq;

namespace ZenbeRo
{
    /// <summary>
    /// Class used to describe a vector to display on the graph.
    /// </summary>
    public class WG_Vector
    {
        #region Private variables

        private double[] _Vector;
        private double _ValueMin;
        private double _ValueMax;
        private double _Offset;
        private string _VectorName;
        private string _VectorUnit;

        #endregion
        #region Public properties

       
        /// <summary>
        /// Enables to get the vector.
        /// </summary>
        public double[] Vector { get { return _Vector; } }

        /// <summary>
        /// Enables to get the minimum value of the vector.
        /// </summary>
        public double Minimum { get { return _ValueMin; } }

        /// <summary>
        /// Enables to get the maximum value of the vector.
        /// </summary>
        public double Maximum { get { return _ValueMax; } }

        /// <summary>
        /// Enables to get or set the offest to apply to the vector.
        /// </summary>
        public double Offset { get { return _Offset; } set { _Offset = value; } }

        /// <summary>
        /// Enables to get or set the name of the vector for display.
        /// </summary>
        public string Name
        {
            get { return _VectorName; }
            set { _VectorName = value; }
        }

        /// <summary>
        /// Enables to get or set the unit of the vector for display.
        /// </summary>
        public string Unit
        {
            get { return _VectorUnit; }
            set { _VectorUnit = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Base constructor. Initializes default properties.
        /// </summary>
        public WG_Vector()
        {
            _Vector = null;
            _ValueMin = double.NaN;
            _ValueMax = double.NaN;
            _Offset = 0;
            _VectorName = "";
            _VectorUnit = "";
        }

        /// <summary>
        /// Description of the vector.
        /// </summary>
        /// <param name="vector">Vector.</param>
        /// <param name="vectorName">Name of the vector for display.</param>
        /// <param name="vectorUnit">Unit of the vector for display.</param>
        public WG_Vector(double[] vector, string vectorName, string vectorUnit)
        {
            if (vector == null)
            {
                throw new ArgumentNullException("Vector is null!");
            }

            if (vector.Length <= 0)
            {
                // An empty input becomes two zeros with NaN limits.
                _Vector = new double[2];
                _ValueMin = double.NaN;
                _ValueMax = double.NaN;
            }
            else
            {
                if(vector.Length <= 1)
                {
                    _Vector = new double[2];
                    _Vector[0] = vector[0];
                    _Vector[1] = vector[0];
                    _ValueMin = double.NaN;
                    _ValueMax = double.NaN;
                }
                else
                {
                    // The caller's array is kept, not copied, so later edits to it change the
                    // curve, but Minimum and Maximum are not updated to match.
                    _Vector = vector;
                    _ValueMin = vector.Min();
                    _ValueMax = vector.Max();
                }
                
            }
            _Offset = 0;
            _VectorName = vectorName;
            _VectorUnit = vectorUnit;
        }

        #endregion      

        #region Functions

        /// <summary>
        /// Enables to set the vector to display and also computes the minimum and maximum of the vector.
        /// </summary>
        /// <param name="vector">Vector.</param>
        public void SetVector(double[] vector)
        {
            if (vector == null)
            {
                throw new ArgumentNullException();
            }

            if (vector.Length <= 0)
            {
                _Vector = new double[2];
                _ValueMin = double.NaN;
                _ValueMax = double.NaN;
            }
            else
            {
                if (vector.Length <= 1)
                {
                    _Vector = new double[2];
                    _Vector[0] = vector[0];
                    _Vector[1] = vector[0];
                    _ValueMin = double.NaN;
                    _ValueMax = double.NaN;
                }
                else
                {
                    _Vector = vector;
                    _ValueMin = vector.Min();
                    _ValueMax = vector.Max();
                }

            }
            _Offset = 0;
        }

        #endregion
    }
}
