/*
 * Parses a binary DAT measurement block, from a file or a byte buffer, into X and Y value arrays
 * and hands them out as either an XML_Data or a WG_Dataset. Each constructor runs ParseData at
 * once; it reads a fixed main header, one header per column, then rows of samples whose byte width
 * follows each column's type code. The arrays, headers and flags it fills are private state that
 * both Get methods read afterwards, and each Get call builds a new object from it. With a non-zero
 * X step the X axis is computed and every column is a Y curve; otherwise column 0 holds the X
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace ZenbeRo.WG_Converter
{
    public class WG_DATConverter
    {
        #region Private Members

        /// <summary>
        /// Overwritten on every Get call; they only hold the object returned last.
        /// </summary>
        private BralaNix.XML_Data _XMLData;
        private WG_Dataset _Dataset;
        /// <summary>
        /// Holds exactly one array after ParseData, the computed or read X value of each row.
        /// </summary>
        private List<double[]> _XVector;
        /// <summary>
        /// One array per Y column, each as long as the X array.
        /// </summary>
        private List<double[]> _YVector;

        private HEADER1 _Header1;
        /// <summary>
        /// Column headers in file order; when X is not implied, entry 0 describes the X column and
        /// Y curve i uses entry i + 1.
        /// </summary>
        private List<HEADER2> _Header2List;

        /// <summary>
        /// True, if X-Step attribute is defined
        /// </summary>
        private bool _IsXVectorImplied;

        //ensure DAT data from files  and serial port stream can be distinguished
        private bool _IsFromFile;
        private String _SourceName;

        #endregion

        #region Constructors

        /// <summary>
        /// The whole file is read into memory first; only the file name, without the directory,
        /// becomes the source name.
        /// </summary>
        public WG_DATConverter(String filePath)
        {
            _SourceName = Path.GetFileName(filePath);
            Byte[] buffer = File.ReadAllBytes(filePath);
            ParseData(buffer);
            _IsFromFile = true;
        }

        /// <summary>
        /// No source name is known for a raw buffer, so GetWG_Dataset falls back to the header
        /// title.
        /// </summary>
        public WG_DATConverter(Byte[] buffer)
        {
            _SourceName = null;
            ParseData(buffer);
            _IsFromFile = false;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Gets the parsed file as an XML_Data oject 
        /// </summary>
        /// <returns></returns>
        public BralaNix.XML_Data GetKXML_Data()
        {
            _XMLData = new BralaNix.XML_Data();

            _XMLData.SetNumberofYAxes(_YVector.Count);
            // There is always exactly one X array, so index 0 gives the row count.
            _XMLData.SetVectorLength(_XVector[0].Length);

            String tempDate;
            // Two-digit years above 90 go to the 1900s and the rest to the 2000s: 95 gives 1995,
            // 90 gives 2090 and 7 gives 2007.
            if (_Header1.Years > 90)
            {
                tempDate = "19" + String.Format("{0:00}", _Header1.Years);
            }
            else
            {
                tempDate = "20" + String.Format("{0:00}", _Header1.Years);
            }
            // Month and day are zero padded, so year 95, month 3, day 7 gives 1995-03-07; the time
            // line gives e.g. 09:05:00.
            tempDate += "-" + String.Format("{0:00}", _Header1.Months) + String.Format("-{0:00}", _Header1.Days);
            _XMLData.SetDate(tempDate);
            _XMLData.SetTime(String.Format("{0:00}", _Header1.Hours) + String.Format(":{0:00}", _Header1.Minutes) + String.Format(":{0:00}", _Header1.Seconds));
            _XMLData.SetTitle(GetTrimmedString(_Header1.Title));

            // The double values are narrowed to float for the XML_Data write calls.
            float[] tempFloatArray = new float[_XVector[0].Length];

            for (int index = 0; index < tempFloatArray.Length; index++)
            {
                tempFloatArray[index] = (float)_XVector[0][index];
            }

            // A computed X axis has no column header of its own, so it is labelled Time in ms;
            // otherwise header 0 names it.
            if (_IsXVectorImplied)
            {
                _XMLData.WriteXAxisData(tempFloatArray, "Time", "ms");
            }
            else
            {
                _XMLData.WriteXAxisData(tempFloatArray,
                            GetTrimmedString(_Header2List[0].Name),
                            GetTrimmedString(_Header2List[0].Unit));
            }

            for (int index = 0; index < _YVector.Count; index++)
            {
                tempFloatArray = new float[_YVector[index].Length];
                for (int valueIndex = 0; valueIndex < tempFloatArray.Length; valueIndex++)
                {
                    tempFloatArray[valueIndex] = (float)_YVector[index][valueIndex];
                }
                // The header index shifts by one when column 0 was used as X, keeping each Y curve
                // paired with its own name and unit.
                if (_IsXVectorImplied)
                {
                    _XMLData.WriteYAxisData(tempFloatArray,
                                GetTrimmedString(_Header2List[index].Name),
                                GetTrimmedString(_Header2List[index].Unit));
                }
                else
                {
                    _XMLData.WriteYAxisData(tempFloatArray,
                                GetTrimmedString(_Header2List[index + 1].Name),
                                GetTrimmedString(_Header2List[index + 1].Unit));
                }
            }

            return _XMLData;
        }

        /// <summary>
        /// Gets the parsed file as Quataza Graph Dataset Object
        /// </summary>
        /// <returns></returns>
        public WG_Dataset GetWG_Dataset()
        {
            _Dataset = new WG_Dataset();
            WG_Vector vector;

            // Add X-axis
            for (int index = 0; index < _XVector.Count; index++)
            {
                if (_IsXVectorImplied)
                {
                    vector = new WG_Vector(_XVector[index], "Time", "ms");
                }
                else
                {
                    vector = new WG_Vector(_XVector[index],
                            GetTrimmedString(_Header2List[0].Name),
                            GetTrimmedString(_Header2List[0].Unit));
                }
                _Dataset.AddVector(vector);
            }

            // Add Y-Axis
            for (int index = 0; index < _YVector.Count; index++)
            {
                if (_IsXVectorImplied)
                {
                    vector = new WG_Vector(_YVector[index],
                            GetTrimmedString(_Header2List[index].Name),
                            GetTrimmedString(_Header2List[index].Unit));
                }
                else
                {
                    vector = new WG_Vector(_YVector[index],
                            GetTrimmedString(_Header2List[index + 1].Name),
                            GetTrimmedString(_Header2List[index + 1].Unit));
                }
                _Dataset.AddVector(vector);
            }

            // Origin records whether the bytes came from the path constructor or the buffer
            // constructor.
            if (_IsFromFile)
            {
                _Dataset.Origin = DataOrigin.FileDat;
            }
            else
            {
                _Dataset.Origin = DataOrigin.Serial;
            }

            // _SourceName is null only after the buffer constructor, in which case the trimmed
            // header title names the dataset.
            if (_SourceName != null)
            {
                _Dataset.SourceName = _SourceName;
            }
            else
            {
                _Dataset.SourceName = GetTrimmedString(_Header1.Title);
            }
            // The file field stored inside the header becomes SourcePath, not the path the bytes
            // were read from.
            _Dataset.SourcePath = GetTrimmedString(_Header1.File);

            return _Dataset;
        }

        #endregion

        #region Private Methods

        private void ParseData(Byte[] buffer)
        {
            // Counts how many columns use each type code 0 to 4; codes 5 and above are not counted
            // and add no bytes to a row.
            int[] factorInterpreations = new int[5] { 0, 0, 0, 0, 0 }; //a counter array
            MemoryStream memoryStream = new MemoryStream(buffer);
            // Disposing the reader also closes the memory stream; BinaryReader reads multibyte
            // fields little endian, and the main header takes 56 bytes: six time and date bytes,
            // 20 title bytes, 20 file bytes, a 16-bit column count and two floats.
            using (BinaryReader binaryReader = new BinaryReader(memoryStream))
            {

                _Header1 = new HEADER1();
                _Header1.Title = new byte[20];
                _Header1.File = new byte[20];
                _Header1.Hours = binaryReader.ReadByte();
                _Header1.Minutes = binaryReader.ReadByte();
                _Header1.Seconds = binaryReader.ReadByte();
                _Header1.Days = binaryReader.ReadByte();
                _Header1.Months = binaryReader.ReadByte();
                _Header1.Years = binaryReader.ReadByte();
                _Header1.Title = binaryReader.ReadBytes(_Header1.Title.Length);
                // Reuses Title.Length, so the file field is also 20 bytes.
                _Header1.File = binaryReader.ReadBytes(_Header1.Title.Length);
                _Header1.Columns = binaryReader.ReadUInt16();
                _Header1.X_Offset = binaryReader.ReadSingle();
                _Header1.X_Step = binaryReader.ReadSingle();

                _Header2List = new List<HEADER2>();
                // Each column header takes 24 bytes: 12 for the name, 6 for the unit, the type
                // code, the byte-order flag and a float factor.
                for (int index = 0; index < _Header1.Columns; index++)
                {
                    HEADER2 tempHeader2 = new HEADER2();
                    tempHeader2.Name = new byte[12];
                    tempHeader2.Unit = new byte[6];
                    tempHeader2.Name = binaryReader.ReadBytes(tempHeader2.Name.Length);
                    tempHeader2.Unit = binaryReader.ReadBytes(tempHeader2.Unit.Length);
                    tempHeader2.Interpreation = binaryReader.ReadByte();
                    tempHeader2.Binding = binaryReader.ReadByte();
                    tempHeader2.Factor = binaryReader.ReadSingle();

                    if (tempHeader2.Interpreation < factorInterpreations.Length)
                    {
                        factorInterpreations[tempHeader2.Interpreation]++;
                    }

                    _Header2List.Add(tempHeader2);
                }

                // Row width in bytes from the counts: 1 for codes 0 and 1, 2 for codes 2 and 3, 4
                // for code 4; one float column and two int16 columns make 8 bytes per row.
                int blockByteLength =
                        (factorInterpreations[0]) +
                        (factorInterpreations[1]) +
                        (factorInterpreations[2] * 2) +
                        (factorInterpreations[3] * 2) +
                        (factorInterpreations[4] * 4);

                // A zero width, as with no columns or only unknown type codes, would make the
                // division below fail; throwing here also means column header 0 exists for the
                // later steps.
                if (blockByteLength == 0)
                {
                    throw (new Exception("Couldn't process  the specified file!"));
                }

                // Rows are the bytes left after the headers divided by the row width, rounded
                // down: 804 remaining bytes at 8 per row give 100 rows and the last 4 bytes are
                // ignored.
                int numberOfValues = ((int)(buffer.Length - binaryReader.BaseStream.Position) / blockByteLength);

                #region Create appropriate vectors

                _XVector = new
                         List<double[]>();
                // A non-zero step makes X implied, value i being step * i + offset: step 0.5 and
                // offset 10 give 10, 10.5, 11 and so on.
                if (_Header1.X_Step != 0)
                {
                    double[] tempDoubleArray = new double[numberOfValues];
                    for (int index = 0; index < tempDoubleArray.Length; index++)
                    {
                        tempDoubleArray[index] = (_Header1.X_Step * index) + _Header1.X_Offset;
                    }

                    _XVector.Add(tempDoubleArray);
                    _IsXVectorImplied = true;
                }
                else
                {
                    // Without a step the X array is filled from column 0 in the read loop below.
                    double[] tempDoubleArray = new double[numberOfValues];
                    _XVector.Add(tempDoubleArray);
                    _IsXVectorImplied = false;
                }

                bool isMotorola;

                // The byte-order flag of the first column applies to every multibyte column; 1
                // selects Motorola, that is big-endian, order.
                if (_Header2List[0].Binding == 1)
                {
                    isMotorola = true;
                }
                else
                {
                    isMotorola = false;
                }

                // vectorRead is the first column that becomes a Y curve: 0 when X is implied, 1
                // when column 0 is X.
                int vectorRead;
                if (_IsXVectorImplied)
                {
                    vectorRead = 0;
                }
                else
                {
                    vectorRead = 1;
                }


                _YVector = new List<double[]>();
                for (int index = vectorRead; index < _Header2List.Count; index++)
                {
                    double[] tempDoubleArray = new double[numberOfValues];
                    _YVector.Add(tempDoubleArray);
                }

                #endregion

                float tempFloatValue = 0;
                // Rows are interleaved, one value per column in header order, so the inner loop
                // has to visit every column to keep the reader aligned with the next row.
                for (int valueIndex = 0; valueIndex < numberOfValues; valueIndex++)
                {
                    for (int vectorIndex = 0; vectorIndex < _Header2List.Count; vectorIndex++)
                    {
                        // Each raw value is converted to a number and then multiplied by the
                        // column's factor, so int16 -200 with factor 0.5 gives -100.
                        switch (_Header2List[vectorIndex].Interpreation)
                        {
                            case 0: //signed byte
                                tempFloatValue = binaryReader.ReadSByte() * _Header2List[vectorIndex].Factor;
                                break;
                            case 1: //unsigned byte
                                tempFloatValue = binaryReader.ReadByte() * _Header2List[vectorIndex].Factor;
                                break;
                            case 2: //signed int16
                                tempFloatValue = BitConverter.ToInt16(ByteSwap(binaryReader.ReadBytes(2), isMotorola), 0) * _Header2List[vectorIndex].Factor;
                                break;
                            case 3: //unsigned int16
                                tempFloatValue = BitConverter.ToUInt16(ByteSwap(binaryReader.ReadBytes(2), isMotorola), 0) * _Header2List[vectorIndex].Factor;
                                break;
                            case 4://float
                                tempFloatValue = BitConverter.ToSingle(ByteSwap(binaryReader.ReadBytes(4),isMotorola), 0) * _Header2List[vectorIndex].Factor;
                                break;
                            // Unknown type codes read no bytes and store 0, matching their zero
                            // share of the row width.
                            default:
                                tempFloatValue = 0;
                                break;
                        }

                        // With implied X the column index is the Y index; otherwise column 0 fills
                        // X and column n fills Y curve n - 1.
                        if (_IsXVectorImplied)
                        {
                            _YVector[vectorIndex][valueIndex] = tempFloatValue;
                        }
                        else
                        {
                            if (vectorIndex == 0)
                            {
                                _XVector[0][valueIndex] = tempFloatValue;
                            }
                            else
                            {
                               _YVector[vectorIndex-1][valueIndex] = tempFloatValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A helper method to take care of the condition when the machine that is parsing the datastream is of a
        /// different Endianess than the machine that generated the datastream.
        /// </summary>
        /// <param name="buffer">Datastream to be modified on the condition it has to be Motorola type</param>
        /// <param name="IsMotorola">Should the byte buffer be switched to Motorola type</param>
        /// <returns>Modified byte buffer in the case switching Endianess was neccessary</returns>
        private byte[] ByteSwap(byte[] buffer, bool IsMotorola)
        {
            // Reversal turns big-endian bytes into the order BitConverter decodes on a
            // little-endian machine, e.g. bytes 12 34 become 34 12; in Intel order the same array
            // is returned untouched.
            if (IsMotorola)
            {
                byte[] BufferSwapped = new byte[buffer.Length];

                for (int ByteIndex = 0; ByteIndex < BufferSwapped.Length; ByteIndex++)
                {
                    BufferSwapped[ByteIndex] = buffer[BufferSwapped.Length - 1 - ByteIndex];
                }

                return BufferSwapped;
            }
            else
            {
                return buffer;
            }
        }

        /// <summary>
        /// Decodes a fixed-size text field with code page 1252 up to the first zero byte, or the
        /// whole field when there is none; "Test" followed by 16 zero bytes gives "Test".
        /// </summary>
        private string GetTrimmedString(byte[] buffer)
        {
            int indexOf0 = Array.FindIndex(buffer, 0, x => x == 0);
            if (indexOf0 < 0)
            {
                indexOf0 = buffer.Length;
            }
            return Encoding.GetEncoding(1252).GetString(buffer, 0, indexOf0);
        }

        /// <summary>
        /// Mirrors the fixed main header; Title and File hold raw padded text that GetTrimmedString
        /// decodes later.
        /// </summary>
        private struct HEADER1
        {
            public byte Hours;
            public byte Minutes;
            public byte Seconds;
            public byte Days;
            public byte Months;
            public byte Years;
            public byte[] Title;
            public byte[] File;
            public UInt16 Columns;			// Anzahl Spalten laut Header2
            public float X_Offset;		// Versatz X-Werte für alle Vektoren
            public float X_Step;			// Inkrement X-Werte für alle Vektoren
        }

        /// <summary>
        /// One per column, in file order.
        /// </summary>
        private struct HEADER2
        {
            public byte[] Name;				// Spaltenüberschrift
            public byte[] Unit;
            public byte Interpreation;      //Typinfo  für dieSpalte\    0:sbyte    1:byte    2:short    3:ushort    4:float
            public byte Binding;			//	    Nur bei Multibyte ist hier MOTOROLA /INTEL definiert.
            public float Factor;				//	    bytePfactor: bin umrechnungsfaktor für DAC   ##nach neuerer Quelle wichtig bei CAN-Daten  
        }
        #endregion
    }
}
