/*
 * Builds and stores measurement data as XML: the setters fill the header, WriteXAxisData sets the
 * single X axis and WriteYAxisData appends Y axes in call order, and SaveXML serializes the whole
 * object with XmlSerializer. The header counts are never derived from the axes, so callers must
 * set them with SetNumberofYAxes and SetVectorLength, and VerifyData then checks that the two
 * agree. ReadXML loads a file into a new object handed back through its ref parameter, leaving the
 * instance it is called on untouched.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace BralaNix
{
    /// <summary>
    /// Header of a .kxml file: what the measurement is and how many axes and values it holds.
    /// </summary>
    [Serializable()]
    public class Wsk3HeaderStruct
    {
        public string Version = "";
        public string Date = "";
        public string Time = "";
        public string Title = "";
        /// <summary>
        /// Kept in step by callers only; WriteYAxisData does not update it.
        /// </summary>
        public int NumberofYAxes = 0;
        /// <summary>
        /// Number of values of each axis (data points).
        /// </summary>
        public int NumberOfVectors = 0;
        public ControllerStruct Controller = new ControllerStruct();
        public ProcessProgStruct ProcessProg = new ProcessProgStruct();
        public Result Result = new Result();
    }

    /// <summary>
    /// In-memory form of a .kxml file, written and read with XmlSerializer.
    /// </summary>
    [Serializable()]
    public class XML_Data
    {
        public Wsk3HeaderStruct Wsk3Header = new Wsk3HeaderStruct();
        public Vectors_Class Vectors = new Vectors_Class();

        public void SetNumberofYAxes(int number)
        {
            Wsk3Header.NumberofYAxes = number;
        }

        public int GetNumberofYAxes()
        {
            return Wsk3Header.NumberofYAxes;
        }

        public void SetVectorLength(int length)
        {
            Wsk3Header.NumberOfVectors = length;
        }

        public void SetDate(string date)
        {
            Wsk3Header.Date = date;
        }

        public void SetTime(string time)
        {
            Wsk3Header.Time = time;
        }

        public void SetTitle(string title)
        {
            Wsk3Header.Title = title;
        }

        public void WriteXAxisData(float[] data, string name, string unit)
        {
            Vectors.X_Axis.storeData(data);
            Vectors.X_Axis.Header.Name = name;
            Vectors.X_Axis.Header.Unit = unit;
        }

        /// <summary>
        /// Appends one Y axis after those already written.
        /// </summary>
        public void WriteYAxisData(float[] data, string name, string unit)
        {
            AxisData axis = new AxisData();
            // The index is the count before adding, so axes get 0, 1, 2 in call order; with two
            // axes stored, the next one gets 2.
            axis._Index = Vectors.Y_AxesList.Count;
            axis.storeData(data);
            axis.Header.Name = name;
            axis.Header.Unit = unit;
            Vectors.Y_AxesList.Add(axis);
        }

        public void ReadXAxisData(out float[] data, out string name, out string unit)
        {
            Vectors.X_Axis.GetData(out data);
            name = Vectors.X_Axis.Header.Name;
            unit = Vectors.X_Axis.Header.Unit;
        }

        public void ReadYAxisData(int index, out float[] data, out string name, out string unit)
        {
            // The same index selects data, name and unit; an index outside the list makes the List
            // indexer throw ArgumentOutOfRangeException.
            Vectors.Y_AxesList[index].GetData(out data);
            name = Vectors.Y_AxesList[index].Header.Name;
            unit = Vectors.Y_AxesList[index].Header.Unit;
        }

        /// <summary>
        /// True when the header's number of Y axes and of values match the axes stored.
        /// </summary>
        public bool VerifyData()
        {
            // For example, a header of 3 Y axes with only 2 written fails here, before any length
            // is checked.
            if (Wsk3Header.NumberofYAxes != Vectors.Y_AxesList.Count)
            {
                return false;
            }
            // Null values fail as well as a wrong length, so every axis must hold exactly
            // NumberOfVectors values.
            if ((Vectors.X_Axis.Values == null) || (Vectors.X_Axis.Values.Length != Wsk3Header.NumberOfVectors))
            {
                return false;
            }
            foreach (AxisData axis in Vectors.Y_AxesList)
            {
                if ((axis.Values == null) || (axis.Values.Length != Wsk3Header.NumberOfVectors))
                {
                    return false;
                }
            }
            return true;
        }

        public void SaveXML(string path)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(XML_Data));
            // StreamWriter(path) replaces an existing file; the using block closes it even when
            // serialization throws.
            using (StreamWriter writer = new StreamWriter(path))
            {
                serializer.Serialize(writer, this);
            }
        }

        /// <summary>
        /// Replaces data by the content of the file.
        /// </summary>
        public void ReadXML(string path, ref XML_Data data)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(XML_Data));
            using (StreamReader reader = new StreamReader(path))
            {
                // data is assigned only after Deserialize returns, so on a read or parse failure
                // the caller's object stays as it was.
                data = (XML_Data)serializer.Deserialize(reader);
            }
        }
    }
}
