/*
 * Turns an XML_Data, loaded from a path or passed in, into a WG_Dataset: the X axis becomes the
 * first vector and each Y axis follows in index order, with float samples widened to double. The
 * conversion runs in the constructor, so GetWG_Dataset only returns the stored result.
 */
using System;
using BralaNix;
using System.IO;

namespace ZenbeRo.WG_Converter
{
    public class WG_KXMLConverter
    {
        private WG_Dataset Dataset;

        /// <summary>
        /// The file path also becomes the dataset's source path, and its file name the source name.
        /// </summary>
        public WG_KXMLConverter(String filePath)
        {
            XML_Data data = new XML_Data();
            data.ReadXML(filePath, ref data);
            CovertToWG_Dataset(data, filePath);
        }

        /// <summary>
        /// An empty optionalPath marks the dataset as of unknown origin with blank source fields.
        /// </summary>
        public WG_KXMLConverter(XML_Data xmlData, String optionalPath = "")
        {
            CovertToWG_Dataset(xmlData, optionalPath);
        }

        public WG_Dataset GetWG_Dataset()
        {
            return Dataset;
        }

        private void CovertToWG_Dataset(XML_Data xmlData, String path)
        {
            Dataset = new WG_Dataset();
            WG_Vector vector;
            float[] tempFloatArray;
            double[] tempDoubleArray;
            string unitTemp, nameTemp;
            xmlData.ReadXAxisData(out tempFloatArray, out unitTemp, out nameTemp);
            // Widening float to double keeps every value exactly.
            tempDoubleArray = Array.ConvertAll<float, double>(tempFloatArray, x => x);
            vector = new WG_Vector(tempDoubleArray, unitTemp, nameTemp);
            Dataset.AddVector(vector);

            for (int index = 0; index < xmlData.GetNumberofYAxes(); index++)
            {
                xmlData.ReadYAxisData(index, out tempFloatArray, out unitTemp, out nameTemp);
                tempDoubleArray = Array.ConvertAll<float, double>(tempFloatArray, x => x);
                vector = new WG_Vector(tempDoubleArray, unitTemp, nameTemp);
                Dataset.AddVector(vector);
            }
            if (!String.IsNullOrEmpty(path))
            {
                Dataset.Origin = DataOrigin.FileXML;
                Dataset.SourcePath = path;
                Dataset.SourceName=Path.GetFileName(path);
            }
            else
            {
                Dataset.Origin = DataOrigin.Unknown;
                Dataset.SourcePath = "";
                Dataset.SourceName = "";
            }
        }
    }
}
