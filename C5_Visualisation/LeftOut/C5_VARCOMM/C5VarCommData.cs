/*
 * Holds the data exchanged with the C5 as one shared instance per block, created once by the
 * static constructor. ReceiveVarBlock decodes replies into these objects, and SendVarBlock encodes
 * Settings and PCCommand from them. Each nested type is a class whose Initialize zeroes the
 * numbers and allocates each array at a fixed length, mostly taken from constants; those lengths
 * set the wire sizes the serial code depends on. The settings types' Copy methods copy values
 * element by element into the destination's existing arrays rather than replacing them.
 */
using System;

namespace C5_VARCOMM
{
    public static class C5VarCommData
    {
        /// <summary>
        /// Because the nested types are classes, code that holds one of these objects sees later
        /// receives update it in place, as long as the field itself is not reassigned.
        /// </summary>
        public static SettingsStruct   Settings;
        public static LiveDataStruct   LiveData;
        public static ErrorStruct      ErrorSys;
        public static PCCommandStruct  PCCommand;
        public static CurveDataStruct  CurveData;
        public static CurveHeader1Struct CurveHeader1;

        /// <summary>
        /// Runs once before the class is first used, so every shared object exists with zeroed
        /// values and full-length arrays before any block is sent or received.
        /// </summary>
        static C5VarCommData()
        {
            Settings     = new SettingsStruct();
            LiveData     = new LiveDataStruct();
            ErrorSys     = new ErrorStruct();
            PCCommand    = new PCCommandStruct();
            CurveData    = new CurveDataStruct();
            CurveHeader1 = new CurveHeader1Struct();
        }

        #region Systemkonstanten
        /// <summary>
        /// On the wire this part is 128 bytes: sixteen floats, DeviceNumber, two bytes, 18 reserve
        /// bytes and the 40-byte name.
        /// </summary>
        [Serializable]
        public class SysConstStruct
        {
            /// <summary>
            /// Changing any size here changes how many bytes case 0 decodes and encodes, which then
            /// no longer matches the fixed 3072 that ReceiveVarBlock waits for.
            /// </summary>
            public const int SYSTEM_NAME_SIZE          = 40;
            public const int SYSTEM_RESERVE_FLOAT_SIZE = 8;
            public const int SYSTEM_RESERVE_BYTE_SIZE  = 18;

            public float JawSpeed;
            public float ThroughJawsPosition;
            public float ReturnSpeed;
            public float SpitOutPosition;
            public float MaxStroke;
            public float PositionGain;
            public float SlideWeight;
            public float ADepthStartPosition;
            /// <summary>
            /// The arrays carry no length check of their own. Copy and the serial code index them
            /// up to the constants, so any replacement array must be at least that long.
            /// </summary>
            public float[] reserve_float;
            public uint DeviceNumber;
            public byte ChannelNumber;
            public byte FixedProgram;
            public byte[] reserve_byte;
            public byte[] SystemName;

            public SysConstStruct()
            {
                Initialize();
            }

            /// <summary>
            /// Calling this again replaces the arrays with new zeroed ones instead of clearing the
            /// old ones, so references taken earlier keep the old contents.
            /// </summary>
            public void Initialize()
            {
                JawSpeed = 0f;
                ThroughJawsPosition = 0f;
                ReturnSpeed = 0f;
                SpitOutPosition = 0f;
                MaxStroke = 0f;
                PositionGain = 0f;
                SlideWeight = 0f;
                ADepthStartPosition = 0f;
                reserve_float = new float[SYSTEM_RESERVE_FLOAT_SIZE];
                DeviceNumber = 0;
                ChannelNumber = 0;
                FixedProgram = 0;
                reserve_byte = new byte[SYSTEM_RESERVE_BYTE_SIZE];
                SystemName = new byte[SYSTEM_NAME_SIZE];
            }

            /// <summary>
            /// Copies each value from from into to, filling to's own arrays element by element, so
            /// to keeps its arrays. Both objects must be non-null with full-length arrays.
            /// </summary>
            public static void Copy(SysConstStruct to, SysConstStruct from)
            {
                to.JawSpeed = from.JawSpeed;
                to.ThroughJawsPosition = from.ThroughJawsPosition;
                to.ReturnSpeed = from.ReturnSpeed;
                to.SpitOutPosition = from.SpitOutPosition;
                to.MaxStroke = from.MaxStroke;
                to.PositionGain = from.PositionGain;
                to.SlideWeight = from.SlideWeight;
                to.ADepthStartPosition = from.ADepthStartPosition;
                for (int i = 0; i < SYSTEM_RESERVE_FLOAT_SIZE; i++)
                    to.reserve_float[i] = from.reserve_float[i];
                to.DeviceNumber = from.DeviceNumber;
                to.ChannelNumber = from.ChannelNumber;
                to.FixedProgram = from.FixedProgram;
                for (int i = 0; i < SYSTEM_RESERVE_BYTE_SIZE; i++)
                    to.reserve_byte[i] = from.reserve_byte[i];
                for (int i = 0; i < SYSTEM_NAME_SIZE; i++)
                    to.SystemName[i] = from.SystemName[i];
            }
        }
        #endregion

        #region Programme
        /// <summary>
        /// Each program takes 128 bytes on the wire, and Settings carries PROG_NUM of them, 1920
        /// bytes in all.
        /// </summary>
        [Serializable]
        public class ProgStruct
        {
            public const int PROG_NUM              = 15;
            public const int PROGRAM_NAME_SIZE     = 40;
            public const int PROGRAM_RESERVE1_SIZE = 56;

            public float AdvanceSpeed;
            public float AbovePartPosition;
            public float ScrewMaxSpeed;
            public float ScrewForce;
            public float ForcePresentPosition;
            public float TM1Position;
            public float TM2Position;
            public float WeightFactor;
            public byte[] reserve1_byte;
            public byte[] ProgName;

            public ProgStruct()
            {
                Initialize();
            }

            public void Initialize()
            {
                AdvanceSpeed = 0f;
                AbovePartPosition = 0f;
                ScrewMaxSpeed = 0f;
                ScrewForce = 0f;
                ForcePresentPosition = 0f;
                TM1Position = 0f;
                TM2Position = 0f;
                WeightFactor = 0f;
                reserve1_byte = new byte[PROGRAM_RESERVE1_SIZE];
                ProgName = new byte[PROGRAM_NAME_SIZE];
            }

            public static void Copy(ProgStruct to, ProgStruct from)
            {
                to.AdvanceSpeed = from.AdvanceSpeed;
                to.AbovePartPosition = from.AbovePartPosition;
                to.ScrewMaxSpeed = from.ScrewMaxSpeed;
                to.ScrewForce = from.ScrewForce;
                to.ForcePresentPosition = from.ForcePresentPosition;
                to.TM1Position = from.TM1Position;
                to.TM2Position = from.TM2Position;
                to.WeightFactor = from.WeightFactor;
                for (int i = 0; i < PROGRAM_RESERVE1_SIZE; i++)
                    to.reserve1_byte[i] = from.reserve1_byte[i];
                for (int i = 0; i < PROGRAM_NAME_SIZE; i++)
                    to.ProgName[i] = from.ProgName[i];
            }
        }
        #endregion

        #region Einstellungen
        /// <summary>
        /// The whole Settings block, 3072 bytes on the wire: ID1, SysConst, the 15 programs, 1016
        /// reserve bytes and ID2.
        /// </summary>
        [Serializable]
        public class SettingsStruct
        {
            public const uint SETTINGS_DATA_ID      = 136316704u;
            public const int  SETTINGS_RESERVE1_SIZE = 1016;

            /// <summary>
            /// ID1 and ID2 are read as the block's first and last four bytes, and SendVarBlock
            /// writes them back in the same places.
            /// </summary>
            public uint ID1;
            public SysConstStruct SysConst;
            public ProgStruct[] Prog;
            public byte[] reserve1_byte;
            public uint ID2;

            public SettingsStruct()
            {
                Initialize();
            }

            public void Initialize()
            {
                ID1 = 0;
                SysConst = new SysConstStruct();
                // Prog is filled with separate instances, which Copy requires because it copies
                // into to.Prog[i] instead of assigning it.
                Prog = new ProgStruct[ProgStruct.PROG_NUM];
                for (int i = 0; i < ProgStruct.PROG_NUM; i++)
                    Prog[i] = new ProgStruct();
                reserve1_byte = new byte[SETTINGS_RESERVE1_SIZE];
                ID2 = 0;
            }

            /// <summary>
            /// Deep copy into the existing nested objects of to, handing the parts to
            /// SysConstStruct.Copy and ProgStruct.Copy.
            /// </summary>
            public static void Copy(SettingsStruct to, SettingsStruct from)
            {
                to.ID1 = from.ID1;
                SysConstStruct.Copy(to.SysConst, from.SysConst);
                for (int i = 0; i < ProgStruct.PROG_NUM; i++)
                    ProgStruct.Copy(to.Prog[i], from.Prog[i]);
                for (int i = 0; i < SETTINGS_RESERVE1_SIZE; i++)
                    to.reserve1_byte[i] = from.reserve1_byte[i];
                to.ID2 = from.ID2;
            }
        }
        #endregion

        #region Live-Daten
        /// <summary>
        /// Live data, received as block 1 and 96 bytes on the wire. SendVarBlock has no case for it
        /// and the class has no Copy.
        /// </summary>
        [Serializable]
        public class LiveDataStruct
        {
            public const int LIVEDATA_RESERVE1_SIZE = 54;
            public const int LIVEDATA_VERSION1_SIZE = 16;

            public ushort ErrorNumber;
            public float Force;
            public float Speed;
            public float Position;
            public float ADepthOutVolt;
            public float WeightDet;
            public ushort DIs;
            public byte ServoState;
            public byte STOClosed;
            public byte[] reserve1_byte;
            public byte[] Version;

            public LiveDataStruct()
            {
                Initialize();
            }

            /// <summary>
            /// Fields are set here in a different order than on the wire, where DIs comes before
            /// the two status bytes; only ReceiveVarBlock's read sequence decides the layout.
            /// </summary>
            public void Initialize()
            {
                ErrorNumber = 0;
                Force = 0f;
                Speed = 0f;
                Position = 0f;
                ADepthOutVolt = 0f;
                WeightDet = 0f;
                ServoState = 0;
                DIs = 0;
                STOClosed = 0;
                Version = new byte[LIVEDATA_VERSION1_SIZE];
                reserve1_byte = new byte[LIVEDATA_RESERVE1_SIZE];
            }
        }
        #endregion

        #region Fehler
        /// <summary>
        /// Block 2, 156 bytes. Code is its only signed integer and is read as a 16-bit signed
        /// value.
        /// </summary>
        [Serializable]
        public class ErrorStruct
        {
            public const int ERROR_MESSAGE_SIZE = 150;

            public byte Present;
            public byte Type;
            public ushort Number;
            public short Code;
            public byte[] Message;

            public ErrorStruct()
            {
                Initialize();
            }

            public void Initialize()
            {
                Present = 0;
                Type = 0;
                Number = 0;
                Code = 0;
                Message = new byte[ERROR_MESSAGE_SIZE];
            }
        }
        #endregion

        #region PC-Kommando
        /// <summary>
        /// Block 3, which is only sent: 64 bytes including 57 reserve bytes, with MaxForce written
        /// as a 4-byte float.
        /// </summary>
        [Serializable]
        public class PCCommandStruct
        {
            public const int PCCOMMAND_RESERVE1_SIZE = 57;

            public byte Command;
            public byte LifeSign;
            public float MaxForce;
            public byte DOs;
            public byte[] reserve1_byte;

            public PCCommandStruct()
            {
                Initialize();
            }

            public void Initialize()
            {
                Command = 0;
                LifeSign = 0;
                MaxForce = 0f;
                DOs = 0;
                reserve1_byte = new byte[PCCOMMAND_RESERVE1_SIZE];
            }
        }
        #endregion

        #region Kurven
        /// <summary>
        /// Raw curve bytes from block 4. Length counts the valid bytes at the start of Data and is
        /// 0 when no curve has been received or the last attempt failed.
        /// </summary>
        [Serializable]
        public class CurveDataStruct
        {
            public ulong Length;
            public byte[] Data;

            public CurveDataStruct()
            {
                Initialize();
            }

            public void Initialize()
            {
                Length = 0;
                // This size equals the transfer buffer in C5VarComm, which is the longest curve
                // ReceiveSerialData accepts.
                Data = new byte[100000];
            }
        }

        /// <summary>
        /// Decoded from the first 56 bytes of each received curve; those same bytes also stay in
        /// CurveData.Data.
        /// </summary>
        [Serializable]
        public class CurveHeader1Struct
        {
            public byte Stunde;
            public byte Minute;
            public byte Sekunde;
            public byte Tag;
            public byte Monat;
            public byte Jahr;
            public byte[] Titel;
            public byte[] Datei;
            public ushort Spalten;
            public float X_Offset;
            public float X_Step;

            public CurveHeader1Struct()
            {
                Initialize();
            }

            public void Initialize()
            {
                Stunde = 0;
                Minute = 0;
                Sekunde = 0;
                Tag = 0;
                Monat = 0;
                Jahr = 0;
                // ReceiveVarBlock reads exactly 20 bytes into each of Titel and Datei with fixed
                // loops.
                Titel = new byte[20];
                Datei = new byte[20];
                Spalten = 0;
                X_Offset = 0f;
                X_Step = 0f;
            }
        }
        #endregion
    }
}
