/*
 * Holds an ordered list of WG_Vector objects, each with its own offset, along with metadata
 * describing where the data came from. Vectors are added through either AddVector overload and
 * then read or edited by zero-based index. Every index-taking method throws
 * ArgumentOutOfRangeException for a negative index and DatasetObjectException for an index past
 * the end. GetVectorObjectList returns the live list, and GetCurrentDatasetVectorFormat passes
 * that same list to WG_DatasetVectorFormat rather than building one here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ZenbeRo
{
    /// <summary>
    /// Vector-oriented dataset of vectors of arbitrary number of values.
    /// </summary>
    public class WG_Dataset
    {
        #region FIELDS

        /// <summary>
        /// Insertion order defines the index that every get and set method uses.
        /// </summary>
        private List<WG_Vector> _Vectors;

        private string _SourcePath = "";
        private string _SourceName = "";
        private DataOrigin _Origin;
        /// <summary>
        /// Both AddVector overloads increment this, but VectorCount overwrites it from the list
        /// before returning it.
        /// </summary>
        private int _VectorCount;
        object _DataSource;
        bool _IsSavedToFile = false;
        #endregion
        #region PROPERTIES

        public int VectorCount
        {
            // Reading from the list keeps the count right even when callers add or remove items
            // through the list that GetVectorObjectList returns.
            get {
                _VectorCount = _Vectors.Count;
                return _VectorCount;
            }
        }

        public DataOrigin Origin
        {
            get { return _Origin; }
            set { _Origin = value; }
        }

        public string SourcePath
        {
            get { return _SourcePath; }
            set { _SourcePath = value; }
        }

        public string SourceName
        {
            get { return _SourceName; }
            set { _SourceName = value; }
        }

        public object DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value; }
        }

        public bool IsSavedToFile
        {
            get { return _IsSavedToFile; }
            set { _IsSavedToFile = value; }
        }
        #endregion
        #region CONSTRUCTOR

        public WG_Dataset()
        {
            _Vectors = new List<WG_Vector>();
            _VectorCount = 0;
        }
        #endregion
        #region METHODS

        public void AddVector(double[] vector, double offset, string vectorName, string vectorUnit)
        {
            if (vector == null) { throw new DatasetObjectException("Vector in argument is null!"); }

            // Input shorter than two values is padded, so every vector stored by this overload has
            // at least two values. An empty array becomes {0, 0} and {5} becomes {5, 5}, while
            // longer arrays are passed on as the same array object.
            double[] temp;
            if( vector.Length <= 0 )
            {
                temp = new double[] { 0.0, 0.0 };
            }
            else if( vector.Length <= 1 )
            {
                temp = new double[] {vector[0], vector[0] };
            }
            else
            {
                temp = vector;
            }

            WG_Vector vectorObject = new WG_Vector(temp, vectorName, vectorUnit);
            // The offset is stored as given; the infinity and NaN checks exist only in SetOffset.
            vectorObject.Offset = offset;
            _Vectors.Add(vectorObject);
            _VectorCount++;
        }

        public void AddVector(WG_Vector vectorObject, double offset = 0)
        {
            if (vectorObject == null) { throw new DatasetObjectException("Vector object is null!"); }

            // Any offset already set on the object is replaced, so omitting the argument resets it
            // to 0.
            vectorObject.Offset = offset;
            _Vectors.Add(vectorObject);
            _VectorCount++;
        }

        public void SetOffset(int vectorIndex, double offset)
        {
            if (vectorIndex < 0) { throw new ArgumentOutOfRangeException(); }
            if (_Vectors.Count <= vectorIndex) { throw new DatasetObjectException("Vector index out of range of X vectors."); }

            // An infinite or NaN offset is refused before assignment, which leaves the stored
            // offset unchanged.
            if(Double.IsInfinity(offset)) { throw new DatasetObjectException("Offset is infinity. Offset needs to be a real and rational number."); }
            if (Double.IsNaN(offset)) { throw new DatasetObjectException("Offset is not a number. Offset needs to be a real and rational numberr"); }

            _Vectors[vectorIndex].Offset = offset;

        }

        public Double[] GetVector(int vectorIndex)
        {
            if (vectorIndex < 0) { throw new ArgumentOutOfRangeException(); }
            if (vectorIndex >= _Vectors.Count) { throw new DatasetObjectException("Index out of Range!"); }

            return _Vectors[vectorIndex].Vector;
        }

        public WG_Vector GetVectorObject(int vectorIndex)
        {
            if (vectorIndex < 0) { throw new ArgumentOutOfRangeException(); }
            if (vectorIndex >= _Vectors.Count) { throw new DatasetObjectException("Index out of Range!"); }

            return _Vectors[vectorIndex];
        }

        public List<WG_Vector> GetVectorObjectList()
        {
            // Returns the field itself, so changes made to the returned list also change this
            // dataset.
            return this._Vectors;
        }

        public double GetOffset(int vectorIndex)
        {
            if (vectorIndex < 0) { throw new ArgumentOutOfRangeException(); }
            if (_Vectors.Count <= vectorIndex) { throw new DatasetObjectException("Vector index out of range of X vectors."); }

            return _Vectors[vectorIndex].Offset;

        }
        #endregion

        #region Extra

        public WG_DatasetVectorFormat GetCurrentDatasetVectorFormat()
        {
            // The format is built from the dataset's own list as it stands at the time of the
            // call.
            WG_DatasetVectorFormat format = new WG_DatasetVectorFormat(this._Vectors);
            return format;
        }
        #endregion
    }
}
