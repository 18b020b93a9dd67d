/*
 * Captures the name and unit of each vector of a dataset, in order, so two datasets can be checked
 * for the same layout and that layout can be stored as bytes. SerializeDatasetVectorFormat writes
 * name and unit pairs, and DeserializeDatasetVectorFormat reads pairs back until the buffer ends.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace ZenbeRo
{
    [Serializable]
    public class WG_DatasetVectorFormat
    {
        private List<string> _Names;
        private List<string> _Units;


        public WG_DatasetVectorFormat()
        {
            _Names = new List<string>();
            _Units = new List<string>();
        }

        /// <summary>
        /// Index i of _Names and _Units belongs to vector i of the list.
        /// </summary>
        public WG_DatasetVectorFormat(List<WG_Vector> vectorList)
        {
            _Names = new List<string>();
            _Units = new List<string>();
            for (int index = 0; index < vectorList.Count; index++)
            {
                _Names.Add(vectorList[index].Name);
                _Units.Add(vectorList[index].Unit);
            }
        }

        /// <summary>
        /// Uses only the two arguments, not the instance it is called on; null on either side
        /// counts as different.
        /// </summary>
        public bool DoShareFormat(WG_DatasetVectorFormat formatA, WG_DatasetVectorFormat formatB)
        {
            if ((formatA == null) || (formatB == null)) return false;

            if (formatA._Names.Count != formatB._Names.Count) return false;
            if (formatA._Units.Count != formatB._Units.Count) return false;

            for (int index = 0; index < formatA._Names.Count; index++)
            {
                // String.Compare is case-sensitive and culture-aware, so "bar" and "Bar" differ,
                // while two null entries count as equal.
                if (String.Compare(formatA._Names[index], formatB._Names[index]) != 0) return false;
            }
            for (int index = 0; index < formatA._Units.Count; index++)
            {
                if (String.Compare(formatA._Units[index], formatB._Units[index]) != 0) return false;
            }
            return true;
        }

        public byte[] SerializeDatasetVectorFormat(WG_DatasetVectorFormat format)
        {
            // Entries are written in pairs, so lists of unequal length are rejected before
            // anything is written.
            if (format._Names.Count != format._Units.Count) throw (new ArgumentException("Argument properties interally mismatched length wise"));
            using (MemoryStream memoryStream = new MemoryStream())
            {
                using (BinaryWriter binaryWriter = new BinaryWriter(memoryStream, System.Text.Encoding.UTF8))
                {
                    for (int index = 0; index < format._Names.Count; index++)
                    {
                        // Each string gets a length prefix before its UTF-8 bytes: names Time and
                        // p with units ms and bar become 4 Time 2 ms 1 p 3 bar.
                        binaryWriter.Write(format._Names[index]);
                        binaryWriter.Write(format._Units[index]);
                    }

                    return memoryStream.ToArray();
                }
            }
        }

        public WG_DatasetVectorFormat DeserializeDatasetVectorFormat(byte[] buffer)
        {
            WG_DatasetVectorFormat format = new WG_DatasetVectorFormat();
            using (MemoryStream memoryStream = new MemoryStream(buffer))
            {
                using (BinaryReader binaryReader = new BinaryReader(memoryStream, System.Text.Encoding.UTF8))
                {
                    // Reads whole pairs until the stream ends; a buffer cut off inside a pair
                    // makes ReadString throw.
                    while (binaryReader.BaseStream.Position < memoryStream.Length)
                    {
                        format._Names.Add(binaryReader.ReadString());
                        format._Units.Add(binaryReader.ReadString());
                    }
                }
            }
            return format;
        }
    }
}
