/*
 * Serializable data holders for measurement results: a Result groups named values with units under
 * a part, kind and cycle, and AxisData holds the float samples of one axis under a name and unit
 * header. Vectors_Class pairs one X axis with a list of Y axes. GetResult and both GetData
 * overloads report missing data through a false return and empty or zero out values rather than an
 * exception.
 */
using System;
using System.Collections.Generic;

namespace BralaNix
{
    [Serializable()]
    public class NumericalResult
    {
        public string Name = "";
        public string Unit = "";
        public float Value = 0;
    }

    [Serializable()]
    public class Result
    {
        public string PartID = "";
        public string Kind = "";
        public uint Cycle = 0;
        public List<NumericalResult> NumericalResultList = new List<NumericalResult>();

        /// <summary>
        /// Appends to the list, so results keep insertion order and the same name may occur more
        /// than once; Number and GetResult index into this same list.
        /// </summary>
        public void AddResult(string name, string unit, float value)
        {
            NumericalResult numericalResultTemp = new NumericalResult();

            numericalResultTemp.Name = name;
            numericalResultTemp.Unit = unit;
            numericalResultTemp.Value = value;
            NumericalResultList.Add(numericalResultTemp);
        }

        public int Number
        {
            get
            {
                return NumericalResultList.Count;
            }
        }

        /// <summary>
        /// Only the upper bound is checked, so index must not be negative; an index at or past
        /// Number gives false with empty strings and zero, e.g. with two results index 2 returns
        /// false.
        /// </summary>
        public bool GetResult(int index, out string name, out string unit, out float value)
        {
            if (index < NumericalResultList.Count)
            {
                name = NumericalResultList[index].Name;
                unit = NumericalResultList[index].Unit;
                value = NumericalResultList[index].Value;
                return true;
            }
            name = "";
            unit = "";
            value = 0;
            return false;
        }
    }

    [Serializable()]
    public class ProcessProgStruct
    {
        public uint Number = 0;
        public String Name = "";
        public String Type = "";  // "Drucktest, Leckagetest, ..."
    }

    [Serializable()]
    public class ControllerStruct
    {
        public String Type
        {
            get { return type; }
            set { type = value; }
        }
        public String Id
        {
            get { return id; }
            set { id = value; }
        }


        private String type = "";  // "LN2000 R3, ..."
        private String id = "";
    };

    [Serializable()]
    public class AxisHeader
    {
        public string Name = "";
        public string Unit = "";
    }

    [Serializable()]
    public class AxisData // für X-Achse und Y-Achsen gleichermaßen
    {
        public int _Index = 0;
        public AxisHeader Header = new AxisHeader();

        /// <summary>
        /// Stays null until storeData runs; both GetData overloads test for that.
        /// </summary>
        public float[] Values = null;

        /// <summary>
        /// Copies element by element into a fresh array, so later edits to the caller's array do
        /// not reach Values; data must not be null, and the result is always true.
        /// </summary>
        public bool storeData(float[] data)
        {
            int length = data.Length;

            Values = new float[length];

            for (int index = 0; index < length; index++)
            {
                Values[index] = data[index];
            }

            return true;
        }

        /// <summary>
        /// Hands out the stored array itself, not a copy, so edits by the caller change Values;
        /// before storeData this returns false and a null array.
        /// </summary>
        public bool GetData(out float[] data)
        {
            data = Values;

            if (Values != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Only the upper bound is checked, so index must not be negative; out of range or no data
        /// gives 0 and false.
        /// </summary>
        public bool GetData(int index, out float data)
        {
            if ((Values != null) && (index < Values.Length))
            {
                data = Values[index];
                return true;
            }

            data = 0;

            return false;
        }

        /// <summary>
        /// Has no null check, so storeData must have run first.
        /// </summary>
        public int GetNumberOfValues()
        {
            return Values.Length;
        }
    }

    [Serializable()]
    public class Vectors_Class
    {
        public AxisData X_Axis = new AxisData(); //hält alle Werte der X-achse                     
        /// <summary>
        /// Starts empty and holds any number of Y axes next to the single X_Axis.
        /// </summary>
        public List<AxisData> Y_AxesList = new List<AxisData>();
    }
}
