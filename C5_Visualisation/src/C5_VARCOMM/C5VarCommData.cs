/*
 * Keeps one shared, process-wide instance each of six plain data classes: settings, live data,
 * error state, PC command, curve data and curve header. Each class's constructor calls its
 * Initialize, which zeroes the scalars and allocates every array at a fixed length taken from the
 * class's size constants. SettingsStruct holds a tree made of one SysConstStruct and PROG_NUM
 * ProgStruct entries. Its Copy walks that tree field by field into a target that must already
 * exist, reusing the target's arrays rather than replacing them. The static fields can be read and
 * changed in place by any caller, so an update through one reference is seen by all others.
 */
using System;
using System.Linq;

namespace C5_VARCOMM
{
    public static class C5VarCommData
    {
        /// <summary>
        /// These null initializers run first, then the static constructor replaces them, so code
        /// using the class never sees null here unless a caller assigns it later.
        /// </summary>
        public static SettingsStruct Settings = null;
        public static LiveDataStruct LiveData = null;
        public static ErrorStruct ErrorSys = null;
        public static PCCommandStruct PCCommand = null;
        public static CurveDataStruct CurveData = null;
        public static CurveHeader1Struct CurveHeader1 = null;

        /// <summary>
        /// Runs once, before the first use of any member, and gives each shared field a fresh,
        /// zeroed instance. Assigning a new object to a field later swaps the shared instance for
        /// every reader, while the Copy methods change it in place.
        /// </summary>
        static C5VarCommData()
        {
            Settings = new SettingsStruct();
            LiveData = new LiveDataStruct();
            ErrorSys = new ErrorStruct();
            PCCommand = new PCCommandStruct();
            CurveData = new CurveDataStruct();
            CurveHeader1 = new CurveHeader1Struct();
        }

        //************************ SETTINGS ************************

        #region SysConstStruct

        [Serializable]
        public class SysConstStruct
        {
            /// <summary>
            /// These three constants set both the array lengths in Initialize and the loop bounds
            /// in Copy, so changing one resizes the arrays and the copied range together.
            /// </summary>
            public const int SYSTEM_NAME_SIZE = 40;
            public const int SYSTEM_RESERVE_FLOAT_SIZE = 10;
            public const int SYSTEM_RESERVE_BYTE_SIZE = 15;

            public float GearSetRatio;
            public float MaxSpindleSpeed;
            public float MaxSpindleTorque;
            public float ADepthScale;
            public float ReleaseAngle;
            public float DepthReachedOutput;
            public float[] reserve_float;
            public UInt32 DeviceNumber;
            public byte ChannelNumber;
            public byte MotorInverted;
            public byte FixedProgram;
            public byte MotorSize;
            public byte ImpulseStart;
            public byte[] reserve_byte;
            public byte[] SystemName;

            /// <summary>
            /// Calling Initialize from the constructor gives a new object the same defaults as an
            /// explicit reset.
            /// </summary>
            public SysConstStruct()
            {
                Initialize();
            }

            /// <summary>
            /// Allocates new arrays instead of clearing the old ones, so any outside reference to
            /// the previous reserve_float, reserve_byte or SystemName array keeps its old contents.
            /// </summary>
            public void Initialize()
            {
                GearSetRatio = 0.0f;
                MaxSpindleSpeed = 0.0f;
                MaxSpindleTorque = 0.0f;
                ADepthScale = 0.0f;
                ReleaseAngle = 0.0f;
                DepthReachedOutput = 0.0f;
                reserve_float = new float[SYSTEM_RESERVE_FLOAT_SIZE];
                DeviceNumber = 0;
                ChannelNumber = 0;
                MotorInverted = 0;
                FixedProgram = 0;
                MotorSize = 0;
                ImpulseStart = 0;
                reserve_byte = new byte[SYSTEM_RESERVE_BYTE_SIZE];
                SystemName = new byte[SYSTEM_NAME_SIZE];
            }

            /// <summary>
            /// Copies into the arrays that to already has, so the two objects share no array
            /// afterwards. Both arguments must be non-null, and each target and source array must
            /// be at least as long as its size constant, or the loops throw. Loop bounds come from
            /// the constants, not from Length, so extra elements in longer arrays are left
            /// untouched.
            /// </summary>
            public static void Copy(SysConstStruct to, SysConstStruct from)
            {
                to.GearSetRatio = from.GearSetRatio;
                to.MaxSpindleSpeed = from.MaxSpindleSpeed;
                to.MaxSpindleTorque = from.MaxSpindleTorque;
                to.ADepthScale = from.ADepthScale;
                to.ReleaseAngle = from.ReleaseAngle;
                to.DepthReachedOutput = from.DepthReachedOutput;
                for (int i = 0; i < SYSTEM_RESERVE_FLOAT_SIZE; i++)
                {
                    to.reserve_float[i] = from.reserve_float[i];
                }
                to.DeviceNumber = from.DeviceNumber;
                to.ChannelNumber = from.ChannelNumber;
                to.MotorInverted = from.MotorInverted;
                to.FixedProgram = from.FixedProgram;
                to.MotorSize = from.MotorSize;
                to.ImpulseStart = from.ImpulseStart;
                for (int i = 0; i < SYSTEM_RESERVE_BYTE_SIZE; i++)
                {
                    to.reserve_byte[i] = from.reserve_byte[i];
                }
                for (int i = 0; i < SYSTEM_NAME_SIZE; i++)
                {
                    to.SystemName[i] = from.SystemName[i];
                }
            }
        }

        #endregion

        #region ProgStruct

        [Serializable]
        public class ProgStruct
        {
            /// <summary>
            /// PROG_NUM sets how many ProgStruct entries SettingsStruct.Prog holds, and how many of
            /// them its Initialize and Copy visit: 15, at indices 0 to 14.
            /// </summary>
            public const int PROG_NUM = 15;
            public const int PROGRAM_NAME_SIZE = 40;
            public const int PROGRAM_RESERVE_FLOAT_SIZE = 5;
            public const int PROGRAM_RESERVE1_SIZE = 21;

            public float MIFact;
            public float NA1;
            public float TM1;
            public float MP1;
            public float Mmin1;
            public float Mmax1;
            public float MS1;
            public float WP1;
            public float Wmin1;
            public float Wmax1;
            public float Tmin1;
            public float Tmax1;
            public float LP1;
            public float Lmin1;
            public float Lmax1;
            public float NA2;
            public float TM2;
            public float MP2;
            public float Mmin2;
            public float Mmax2;
            public float MS2;
            public float WP2;
            public float Wmin2;
            public float Wmax2;
            public float Tmax2;
            public float Lmin2;
            public float Lmax2;
            public float[] reserve_float;
            public byte DiagrammType;
            public byte CL1;
            public byte CL2;
            public byte[] reserve1_byte;
            public byte[] ProgName;

            /// <summary>
            /// As in SysConstStruct, construction and reset share one set of defaults through
            /// Initialize.
            /// </summary>
            public ProgStruct()
            {
                Initialize();
            }

            /// <summary>
            /// Every float starts at 0.0f and the three arrays are newly allocated, at 5, 21 and 40
            /// bytes or elements.
            /// </summary>
            public void Initialize()
            {
                MIFact = 0.0f;
                NA1 = 0.0f;
                TM1 = 0.0f;
                MP1 = 0.0f;
                Mmin1 = 0.0f;
                Mmax1 = 0.0f;
                MS1 = 0.0f;
                WP1 = 0.0f;
                Wmin1 = 0.0f;
                Wmax1 = 0.0f;
                Tmin1 = 0.0f;
                Tmax1 = 0.0f;
                LP1 = 0.0f;
                Lmin1 = 0.0f;
                Lmax1 = 0.0f;
                NA2 = 0.0f;
                TM2 = 0.0f;
                MP2 = 0.0f;
                Mmin2 = 0.0f;
                Mmax2 = 0.0f;
                MS2 = 0.0f;
                WP2 = 0.0f;
                Wmin2 = 0.0f;
                Wmax2 = 0.0f;
                Tmax2 = 0.0f;
                Lmin2 = 0.0f;
                Lmax2 = 0.0f;
                reserve_float = new float[PROGRAM_RESERVE_FLOAT_SIZE];
                DiagrammType = 0;
                CL1 = 0;
                CL2 = 0;
                reserve1_byte = new byte[PROGRAM_RESERVE1_SIZE];
                ProgName = new byte[PROGRAM_NAME_SIZE];
            }

            /// <summary>
            /// Each scalar is listed by hand, so a field added to the class is not copied until a
            /// line for it is added here. The array loops have the same length and non-null
            /// preconditions as SysConstStruct.Copy.
            /// </summary>
            public static void Copy(ProgStruct to, ProgStruct from)
            {
                to.MIFact = from.MIFact;
                to.NA1 = from.NA1;
                to.TM1 = from.TM1;
                to.MP1 = from.MP1;
                to.Mmin1 = from.Mmin1;
                to.Mmax1 = from.Mmax1;
                to.MS1 = from.MS1;
                to.WP1 = from.WP1;
                to.Wmin1 = from.Wmin1;
                to.Wmax1 = from.Wmax1;
                to.Tmin1 = from.Tmin1;
                to.Tmax1 = from.Tmax1;
                to.LP1 = from.LP1;
                to.Lmin1 = from.Lmin1;
                to.Lmax1 = from.Lmax1;
                to.NA2 = from.NA2;
                to.TM2 = from.TM2;
                to.MP2 = from.MP2;
                to.Mmin2 = from.Mmin2;
                to.Mmax2 = from.Mmax2;
                to.MS2 = from.MS2;
                to.WP2 = from.WP2;
                to.Wmin2 = from.Wmin2;
                to.Wmax2 = from.Wmax2;
                to.Tmax2 = from.Tmax2;
                to.Lmin2 = from.Lmin2;
                to.Lmax2 = from.Lmax2;
                for (int i = 0; i < PROGRAM_RESERVE_FLOAT_SIZE; i++)
                {
                    to.reserve_float[i] = from.reserve_float[i];
                }
                to.DiagrammType = from.DiagrammType;
                to.CL1 = from.CL1;
                to.CL2 = from.CL2;
                for (int i = 0; i < PROGRAM_RESERVE1_SIZE; i++)
                {
                    to.reserve1_byte[i] = from.reserve1_byte[i];
                }
                for (int i = 0; i < PROGRAM_NAME_SIZE; i++)
                {
                    to.ProgName[i] = from.ProgName[i];
                }
            }
        }

        #endregion

        #region SettingsStruct

        [Serializable]
        public class SettingsStruct
        {
            public const UInt32 SETTINGS_DATA_ID = 0x12300721;
            public const int SETTINGS_RESERVE1_SIZE = 56;

            /// <summary>
            /// ID1 comes first and ID2 comes last in the field order. Both are 0 after Initialize
            /// and change only through Copy or through outside code.
            /// </summary>
            public UInt32 ID1;
            public SysConstStruct SysConst;
            public ProgStruct[] Prog;
            public byte[] reserve1_byte;
            public UInt32 ID2;

            public SettingsStruct()
            {
                Initialize();
            }

            /// <summary>
            /// Builds the whole tree. After this call SysConst and every Prog element are non-null,
            /// which is the precondition Copy relies on.
            /// </summary>
            public void Initialize()
            {
                ID1 = 0;
                SysConst = new SysConstStruct();
                Prog = new ProgStruct[ProgStruct.PROG_NUM];
                for (int i = 0; i < ProgStruct.PROG_NUM; i++)
                {
                    Prog[i] = new ProgStruct();
                }
                reserve1_byte = new byte[SETTINGS_RESERVE1_SIZE];
                ID2 = 0;
            }

            /// <summary>
            /// Makes a deep copy by calling the nested Copy methods. For example, index 3 copies
            /// from.Prog[3] into the existing to.Prog[3] object. Both Prog arrays need at least
            /// PROG_NUM non-null entries, or the call fails with a null or index exception. ID1 is
            /// copied first and ID2 last.
            /// </summary>
            public static void Copy(SettingsStruct to, SettingsStruct from)
            {
                to.ID1 = from.ID1;
                SysConstStruct.Copy(to.SysConst, from.SysConst);
                for (int i = 0; i < ProgStruct.PROG_NUM; i++)
                {
                    ProgStruct.Copy(to.Prog[i], from.Prog[i]);
                }
                for (int i = 0; i < SETTINGS_RESERVE1_SIZE; i++)
                {
                    to.reserve1_byte[i] = from.reserve1_byte[i];
                }
                to.ID2 = from.ID2;
            }
        }

        #endregion
        
        //************************ LIVEDATA ************************

        #region ProcessResultStruct

        [Serializable]
        public class ProcessResultStruct
        {
            /// <summary>
            /// Unlike the settings classes, this class has Initialize but no Copy method, so
            /// copying it means assigning its fields one by one.
            /// </summary>
            public byte Prog;
            public byte Type;
            /// <summary>
            /// Signed 16-bit value, unlike the unsigned counters elsewhere in this file.
            /// </summary>
            public Int16 OK_NOK;
            public float CurrentTorque;
            public float CurrentTorqueAdd;
            public float Angle1;
            public float Angle2;
            public float Depth;
            public float Duration;

            public ProcessResultStruct()
            {
                Initialize();
            }

            public void Initialize()
            {
                Prog = 0;
                Type = 0;
                OK_NOK = 0;
                CurrentTorque = 0;
                CurrentTorqueAdd = 0;
                Angle1 = 0;
                Angle2 = 0;
                Depth = 0;
                Duration = 0;
            }
        }

        #endregion
        
        #region LiveDataStruct
        
        [Serializable]
        public class LiveDataStruct
        {
            /// <summary>
            /// Sets the lengths of Version (16 bytes) and reserve1_byte (29 bytes) when Initialize
            /// runs.
            /// </summary>
            public const int LIVEDATA_VERSION1_SIZE = 16;
            public const int LIVEDATA_RESERVE1_SIZE = 29;

            public UInt16 ErrorNumber;
            public float Torque;
            public float Speed;
            public float Angle;
            public float ADepth;
            public byte Auto;
            public byte ServoState;
            public byte STOClosed;
            public UInt16 DIs;
            public ProcessResultStruct ProcessResult;
            public byte[] Version;
            public byte[] reserve1_byte;

            public LiveDataStruct()
            {
                Initialize();
            }

            /// <summary>
            /// Replaces ProcessResult with a new instance instead of resetting the old one. Code
            /// still holding the previous ProcessResult will not see the reset.
            /// </summary>
            public void Initialize()
            {
                ErrorNumber = 0;
                Torque = 0;
                Speed = 0;
                Angle = 0;
                ADepth = 0;
                Auto = 0;
                ServoState = 0;
                STOClosed = 0;
                DIs = 0;
                ProcessResult = new ProcessResultStruct();
                Version = new byte[LIVEDATA_VERSION1_SIZE];
                reserve1_byte = new byte[LIVEDATA_RESERVE1_SIZE];
            }
        }

        #endregion

        //************************ ERROR ************************

        #region ErrorStruct

        [Serializable]
        public class ErrorStruct
        {
            /// <summary>
            /// Message is a fixed 150-byte buffer. There is no separate length field, so text
            /// written here must fit in 150 bytes.
            /// </summary>
            public const int ERROR_MESSAGE_SIZE = 150;

            public byte Present;
            public byte Type;
            public UInt16 Number;
            public Int16 Code;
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

        //************************ COMMAND ************************

        #region PCCommandStruct

        [Serializable]
        public class PCCommandStruct
        {
            /// <summary>
            /// Sets the length of reserve1_byte to 53 bytes.
            /// </summary>
            public const int PCCOMMAND_RESERVE1_SIZE = 53;

            public byte Command;
            public byte LifeSign;
            public float SetSpeed;
            public float MaxTorque;
            public byte DOs;
            public byte[] reserve1_byte;

            public PCCommandStruct()
            {
                Initialize();
            }

            /// <summary>
            /// Assigns the scalars in a different order from their declarations. All five are still
            /// zeroed, so the order has no effect.
            /// </summary>
            public void Initialize()
            {
                Command = 0;
                LifeSign = 0;
                MaxTorque = 0;
                DOs = 0;
                SetSpeed = 0;
                reserve1_byte = new byte[PCCOMMAND_RESERVE1_SIZE];
            }
        }

        #endregion

        //************************ CURVE ************************

        #region CurveDataStruct

        [Serializable]
        public class CurveDataStruct
        {
            /// <summary>
            /// Length is a separate 64-bit counter. Nothing in this class keeps it within
            /// Data.Length, and Initialize sets it to 0 while Data is 100000 bytes long.
            /// </summary>
            public UInt64 Length;
            public byte[] Data;

            public CurveDataStruct()
            {
                Initialize();
            }

            public void Initialize()
            {
                Length = 0;
                // Each call allocates a new 100000-byte buffer. The shared CurveData instance gets
                // one from the static constructor, and each later reset allocates another.
                Data = new byte[100000];
            }
        }
        #endregion

        #region CurveHeader1Struct

        [Serializable]
        public class CurveHeader1Struct
        {
            /// <summary>
            /// These six fields are single bytes, so every value stored in them must lie between 0
            /// and 255.
            /// </summary>
            public byte Stunde;
            public byte Minute;
            public byte Sekunde;
            public byte Tag;
            public byte Monat;
            public byte Jahr;
            /// <summary>
            /// Titel and Datei get their 20-byte lengths from literals in Initialize, not from
            /// named constants, so a size change must be made there.
            /// </summary>
            public byte[] Titel;
            public byte[] Datei;
            /// <summary>
            /// Unsigned 16-bit value that starts at 0; nothing here checks it against any array
            /// length.
            /// </summary>
            public UInt16 Spalten;
            public float X_Offset;
            public float X_Step;

            public CurveHeader1Struct()
            {
                Initialize();
            }

            /// <summary>
            /// Resets the scalars to 0 and replaces both byte arrays with new zero-filled 20-byte
            /// arrays.
            /// </summary>
            public void Initialize()
            {
                Stunde = 0;
                Minute = 0;
                Sekunde = 0;
                Tag = 0;
                Monat = 0;
                Jahr = 0;
                Titel = new byte[20];
                Datei = new byte[20];
                Spalten = 0;
                X_Offset = 0;
                X_Step = 0;
            }
        }
        #endregion

    }
}
