/*
 * Exchanges data blocks with the C5 over one serial port held in a static field. ConnectToC5 opens
 * that port and CloseC5Connection closes and disposes it. Each exchange starts with a 10-byte
 * header holding a command ID, a direction, a block number and a fixed trailer word.
 * ReceiveVarBlock then reads a reply of fixed size, or one with a length prefix, and unpacks it
 * field by field into C5VarCommData. SendVarBlock packs C5VarCommData fields into a second write.
 * Both block methods need an open port and return false when a send, a receive or an unknown block
 * number fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using C5_Visualisation;
using System.IO.Ports;
using System.Threading;

namespace C5_VARCOMM
{
    public static class C5VarComm
    {
        /// <summary>
        /// Written first in every header, by both ReceiveVarBlock and SendVarBlock.
        /// </summary>
        public const uint VARCOMM_COMMANDID = 0x8240720;       // Identifier to make sure we only send to our C5 connection
 
        /// <summary>
        /// Both direction values fit the sbyte Direction field of the header, which BinaryWriter
        /// writes as a single byte.
        /// </summary>
        private const int VARCOMM_C5_TO_PC = 0;                  // Direction of Data: From C5 to PC
        private const int VARCOMM_PC_TO_C5 = 1;                  // Direction of Data: From PC to C5
        private const int VARCOMM_THREADSLEEPTIME = 5;           // Time to sleep between attempts to read serial data

        /// <summary>
        /// Sets the size of the scratch buffers in ReceiveVarBlock and SendVarBlock and caps the
        /// transfer length in both serial routines. The largest fixed reply, the 3072-byte settings
        /// block, fits easily.
        /// </summary>
        private const int VARCOMM_TRANSBUFFERSIZE = 100000;      // Should be big enough

       /// <summary>
       /// The one port every method uses. It is null until the first ConnectToC5. It is not reset
       /// to null after a failed open or after a close, so callers test C5IsConnected rather than
       /// checking for null.
       /// </summary>
       private static SerialPort serialPort1 = null;

        // Port Connection to the C5

       public static bool ConnectToC5(  bool silent = false )
       {
           // Try to Connect


           try
           {
               // If already Connected close connection before we try again
               if (C5IsConnected())
                   CloseC5Connection();

               // Open on the currently selected Port with CANopen Settings
               serialPort1 =  new SerialPort(    MainForm.MySettings.COMNumber, 115200 , Parity.None , 8 , StopBits.One ) ;

               // Set Read Timeout to Half a Second
               serialPort1.ReadTimeout = 500;
               // A write that blocks for more than 500 ms throws, and SendSerialData turns that
               // into a message box and false.
               serialPort1.WriteTimeout = 500;

               // Open the Port
               serialPort1.Open();
           }
           catch ( Exception ex )
           {
               // silent only hides the message box; the result is false either way. serialPort1
               // may now hold a port object that never opened, and C5IsConnected reports that as
               // not connected.
               if ( !silent )
                   MessageBox.Show(ex.ToString(), "Could not connect to C5!", MessageBoxButtons.OK, MessageBoxIcon.Error);

               return ( false );
           }
           return ( true );    // Successfully connected
       }

        // If we are not connected or encountered a serial error, we should close down the serial port

       public static void CloseC5Connection()
       {
           // The field is null before the first ConnectToC5, and then there is nothing to close or
           // dispose.
           if (serialPort1 != null)
           {
               if (serialPort1.IsOpen)
               {
                   // Errors while closing are swallowed so that the port is still disposed below.
                   try
                   {
                       serialPort1.Close();
                   }
                   catch 
                   {
                   }
               }

               // For good measure dispose the port
                   serialPort1.Dispose();

                   // ConnectToC5 calls this method first when reconnecting, so this 100 ms pause
                   // always comes between disposing the old port and opening the new one.
                   Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Connected means a port object exists and is open. Before any connect, after a failed
        /// open and after CloseC5Connection the result is false.
        /// </summary>
        public static bool C5IsConnected()
        {
            if ((serialPort1 != null) && serialPort1.IsOpen ) 
                return ( true );

            // Both block methods check this first and refuse to build a header without an open
            // port.
            return (false);
        }

        // Low Level Functions
        
        // Routine for receiving serial data from the C5

       private static Boolean ReceiveSerialData(byte[] data, int len, bool silent = false)
       {
           // Counts the bytes stored so far in data, starting at offset 0. It is also the offset
           // where the next Read writes.
           int Received = 0;
           // Drops by one on each pass, and an empty pass also sleeps 1 ms. A gap of roughly a
           // second or more with no new bytes therefore ends the read.
           int timeout = 1000;   // Number of attempts to get the data

           // Callers always read into a buffer of VARCOMM_TRANSBUFFERSIZE bytes, so a longer
           // request would overrun it. A negative length, which a length of 2^31 or more becomes
           // when cast to Int32, is no request either.
           if (len < 0 || len > VARCOMM_TRANSBUFFERSIZE)
               return ( false );

           // Loops until exactly len bytes are in data. A len of 0 returns true at once without
           // touching the port.
           while ( Received < len )
           {
               try
               {
                   // If any data is available on the Port
                   if ( serialPort1.BytesToRead > 0 )
                   {
                         // Read may return fewer bytes than asked for, and the next pass continues
                         // at offset Received. For example, len 96 arriving as 64 then 32 bytes
                         // fills data[0..63] and then data[64..95].
                         Received += serialPort1.Read(data, Received, len - Received);
                         timeout = 1000;
                   }
               }
               catch ( Exception ex )
               {
                   // We had an exception
                   if ( !silent )
                     MessageBox.Show( ex.ToString() , "Communication Error Receive", MessageBoxButtons.OK , MessageBoxIcon.Error );

                   // Discarding unread input keeps the rest of a broken reply from being taken as
                   // the start of the next one. Errors from the discard are ignored because the
                   // method returns false anyway.
                   try  // We had a serial error, try to recover and clear serial buffers though
                   {
                      serialPort1.DiscardInBuffer() ;
                   }catch{}
                   return ( false );
               }

               // The counter drops on every pass and starts again whenever data arrives, so only a
               // pause in the incoming data can time out.
               timeout--;
              
               if ( timeout < 1 )
               {
                 // Communication timeout
                 if ( !silent )
                   MessageBox.Show(  "Timeout at receiving data from the C5!" , "Communication Error Receive", MessageBoxButtons.OK , MessageBoxIcon.Error );

                 try  // We had a serial error, try to recover and clear serial buffers though
                 {
                    serialPort1.DiscardInBuffer() ;
                 }catch{}
                 return ( false );
               }
               
               else
               
                   Thread.Sleep(1);
           }

           return ( true );
       }

        // Routine for sending serial data to the C5, should not need to be silent

        private static bool SendSerialData(byte[] data, int len )
        {
           // Lengths above the buffer size are refused before anything is written to the port.
           if ( len > VARCOMM_TRANSBUFFERSIZE )
                return (false);

           // No Communication Error Tolerance at Instrumentation level communication

            try
            {
               // One blocking write of len bytes from offset 0, subject to the 500 ms WriteTimeout
               // set in ConnectToC5.
               serialPort1.Write(data, 0, len);

            }
            catch (Exception ex)
            {
                // Always shown, because this method has no silent flag. A silent ReceiveVarBlock
                // still shows this box if its header send fails.
                MessageBox.Show(ex.ToString(), "Communication Error Send", MessageBoxButtons.OK, MessageBoxIcon.Error);

                try  // We had a serial error, try to recover and clear serial buffers though
                {
                    // Only the input side is cleared; nothing is done about bytes queued for
                    // output.
                    serialPort1.DiscardInBuffer() ;
                }
                catch 
                {
                }
                return (false);
            }

            return ( true );
       }

        /// <summary>
        /// The header of every exchange. BinaryWriter writes its fields one by one in this order,
        /// so it takes 10 bytes on the wire (4 + 1 + 1 + 4, little-endian), whatever the layout in
        /// memory.
        /// </summary>
        private struct PCCommHeaderStruct
        {
            public UInt32 ID1;
            public sbyte Direction;
            public byte Block;
            public UInt32 ID2;
        };



        // To receive a block from the instrumentation, we first send a command

        public static bool ReceiveVarBlock(byte block, bool silent = false)
        {
            PCCommHeaderStruct PCComm;

            // One buffer carries the outgoing header and then receives every reply from offset 0,
            // overwriting the header bytes.
            byte[] rdata = new byte[VARCOMM_TRANSBUFFERSIZE];

            // Only i[0], for the outer loops, and i[1], for the inner loops of each program, are
            // used as counters.
            Int32[] i = new int[10];

            if (!C5IsConnected())
            {
                if (!silent)
                    MessageBox.Show("The PC has no connection to the C5!", "Communication Error Receive", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return (false);
            }

            // Drops any bytes still waiting from earlier traffic, so the reply read below starts
            // with the first byte the C5 sends for this request.
            serialPort1.DiscardInBuffer();

            // Send Command that we want to receive data
            PCComm.ID1 = VARCOMM_COMMANDID;
            PCComm.Direction = VARCOMM_C5_TO_PC;
            PCComm.Block = block;
            // Fixed trailer word of the header, the same one SendVarBlock uses.
            PCComm.ID2 = 0xF7DBF8DF;

            MemoryStream ms = new System.IO.MemoryStream(rdata);
            BinaryWriter bw = new BinaryWriter(ms);

            bw.Write(PCComm.ID1);
            bw.Write(PCComm.Direction);
            bw.Write(PCComm.Block);
            bw.Write(PCComm.ID2);

            // ms.Position is 10 after the four writes, so only the header goes out.
            if (!SendSerialData(rdata, (Int32)ms.Position))
            {
                bw.Close();
                ms.Close();

                return (false);
            }

            bw.Close();
            ms.Close();

            // Send Complete
            // We expect a Header + Body + ID2 in the desired length, the ID2 will be checked later and can be used to check our interpretation of the communication
            // By changing the order of elements or changing the data length the ID2 would recognize the error in the communication

            switch (block)
            {
                // The reads below take exactly 3072 bytes: the 4-byte ID1, 128 bytes of system
                // constants, 15 programs of 192 bytes each, 56 reserve bytes and the 4-byte ID2.
                // Each program holds 27 named floats and 5 reserve floats (128 bytes), then 64
                // single bytes. Adding or removing a field here means changing this count.
                case (CommandCore.VAR_COMM_SETTINGS):

                    if (!ReceiveSerialData(rdata, 3072, silent))
                        return (false);

                    ms = new MemoryStream(rdata);

                    // Nothing separates the fields in the reply, so the reads must follow the C5's
                    // layout exactly. BinaryReader reads the multi-byte values as little-endian.
                    BinaryReader br = new BinaryReader(ms);

                    // And Finally set the Data in the right place

                    // General Stuff
                    
                    C5VarCommData.Settings.ID1 = br.ReadUInt32();

                   
                    // System Constants

                    C5VarCommData.Settings.SysConst.GearSetRatio = br.ReadSingle();
                    C5VarCommData.Settings.SysConst.MaxSpindleSpeed = br.ReadSingle();
                    C5VarCommData.Settings.SysConst.MaxSpindleTorque = br.ReadSingle();
                    C5VarCommData.Settings.SysConst.ADepthScale = br.ReadSingle();
                    C5VarCommData.Settings.SysConst.ReleaseAngle = br.ReadSingle();
                    C5VarCommData.Settings.SysConst.DepthReachedOutput = br.ReadSingle();
                    
                    i[0] = 0;
                    while (i[0] < 10)
                    {
                        C5VarCommData.Settings.SysConst.reserve_float[i[0]] = br.ReadSingle();
                        i[0]++;
                    }

                    C5VarCommData.Settings.SysConst.DeviceNumber = br.ReadUInt32();
                    // ReadByte already returns a byte. Each field takes exactly one byte of the
                    // reply, whatever type it is stored in.
                    C5VarCommData.Settings.SysConst.ChannelNumber = (byte)br.ReadByte();
                    C5VarCommData.Settings.SysConst.MotorInverted = br.ReadByte();
                    C5VarCommData.Settings.SysConst.FixedProgram = br.ReadByte();
                    C5VarCommData.Settings.SysConst.MotorSize = br.ReadByte();
                    C5VarCommData.Settings.SysConst.ImpulseStart = br.ReadByte();
                    
                    i[0] = 0;
                    while (i[0] < 15)
                    {
                        C5VarCommData.Settings.SysConst.reserve_byte[i[0]] = br.ReadByte();
                        i[0]++;
                    }

                    i[0] = 0;
                    while (i[0] < 40)
                    {
                       // The 40 name bytes are stored raw; no text decoding happens here.
                       C5VarCommData.Settings.SysConst.SystemName[i[0]] = br.ReadByte();
                       i[0]++;
                    }


                    // Program Settings
                    
                    i[0] = 0;
                    // Each pass fills one of 15 program records in order, so the C5 must send
                    // program 0 first. The second float group has 12 fields against 14 in the
                    // first, and its order must stay as read.
                    while (i[0] < 15)
                    {
                        C5VarCommData.Settings.Prog[i[0]].MIFact = br.ReadSingle();

                        C5VarCommData.Settings.Prog[i[0]].NA1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].TM1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].MP1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Mmin1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Mmax1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].MS1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].WP1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Wmin1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Wmax1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Tmin1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Tmax1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].LP1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Lmin1 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Lmax1 = br.ReadSingle();

                        C5VarCommData.Settings.Prog[i[0]].NA2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].TM2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].MP2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Mmin2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Mmax2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].MS2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].WP2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Wmin2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Wmax2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Tmax2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Lmin2 = br.ReadSingle();
                        C5VarCommData.Settings.Prog[i[0]].Lmax2 = br.ReadSingle();

                        i[1] = 0;
                        while (i[1] < 5)
                        {
                            C5VarCommData.Settings.Prog[i[0]].reserve_float[i[1]] = br.ReadSingle();
                            i[1]++;
                        }

                        // The three single-byte fields, 21 reserve bytes and 40 name bytes make up
                        // the 64 byte-sized bytes of each program.
                        C5VarCommData.Settings.Prog[i[0]].DiagrammType = br.ReadByte();
                        C5VarCommData.Settings.Prog[i[0]].CL1 = br.ReadByte();
                        C5VarCommData.Settings.Prog[i[0]].CL2 = br.ReadByte();
                        i[1] = 0;
                        while (i[1] < 21)
                        {
                            C5VarCommData.Settings.Prog[i[0]].reserve1_byte[i[1]] = br.ReadByte();
                            i[1]++;
                        }

                        i[1] = 0;
                        while ( i[1] < 40)
                        {
                            C5VarCommData.Settings.Prog[i[0]].ProgName[i[1]] = br.ReadByte();
                            i[1]++;
                        }

                        i[0]++;
                    }

                    // Reserves etc
                    i[0] = 0;
                    // These 56 reserve bytes plus ID2 bring the total to 3072.
                    while ( i[0] < 56 )
                    {
                        C5VarCommData.Settings.reserve1_byte[i[0]] = br.ReadByte();
                        i[0]++;
                    }

                    C5VarCommData.Settings.ID2 = br.ReadUInt32();
                    br.Close();
                    ms.Close();

                break;

                // The live data reply is a fixed 96 bytes: 51 bytes of values and process result,
                // the 16-byte version and the 29 reserve bytes after it.
                case (CommandCore.VAR_COMM_LIVEDATA):

                    // block = 1
                    if (!ReceiveSerialData(rdata, 96, silent))
                        return (false);

                    ms = new MemoryStream(rdata);

                    br = new BinaryReader(ms);

                    // The 2-byte error number comes first, so every later field depends on its
                    // width.
                    C5VarCommData.LiveData.ErrorNumber = br.ReadUInt16();
                    C5VarCommData.LiveData.Torque = br.ReadSingle();
                    C5VarCommData.LiveData.Speed = br.ReadSingle();
                    C5VarCommData.LiveData.Angle = br.ReadSingle();
                    C5VarCommData.LiveData.ADepth = br.ReadSingle();
                    C5VarCommData.LiveData.Auto = br.ReadByte();
                    C5VarCommData.LiveData.ServoState = br.ReadByte();
                    C5VarCommData.LiveData.STOClosed = br.ReadByte();
                    C5VarCommData.LiveData.DIs = br.ReadUInt16();

                    C5VarCommData.LiveData.ProcessResult.Prog = br.ReadByte();
                    C5VarCommData.LiveData.ProcessResult.Type = br.ReadByte();
                    C5VarCommData.LiveData.ProcessResult.OK_NOK = br.ReadInt16();
                    C5VarCommData.LiveData.ProcessResult.CurrentTorque = br.ReadSingle();
                    C5VarCommData.LiveData.ProcessResult.CurrentTorqueAdd = br.ReadSingle();
                    C5VarCommData.LiveData.ProcessResult.Angle1 = br.ReadSingle();
                    C5VarCommData.LiveData.ProcessResult.Angle2 = br.ReadSingle();
                    C5VarCommData.LiveData.ProcessResult.Depth = br.ReadSingle();
                    C5VarCommData.LiveData.ProcessResult.Duration = br.ReadSingle();

                    i[0] = 0;
                    while (i[0] < 16)
                    {
                        C5VarCommData.LiveData.Version[i[0]] = br.ReadByte();
                        i[0]++;
                    }

                    i[0] = 0;
                    while (i[0] < 29)
                    {
                        C5VarCommData.LiveData.reserve1_byte[i[0]] = br.ReadByte();
                        i[0]++;
                    }

                    br.Close();
                    ms.Close();

                break;

                // The error reply is 1 + 1 + 2 + 2 bytes of fields plus a 150-byte message, the
                // 156 bytes read.
                case (CommandCore.VAR_COMM_ERROR):
                    // block = 2
                    if (!ReceiveSerialData(rdata, 156, silent))
                        return (false);

                    ms = new MemoryStream(rdata);

                    br = new BinaryReader(ms);

                    C5VarCommData.ErrorSys.Present = br.ReadByte();
                    C5VarCommData.ErrorSys.Type = br.ReadByte();
                    C5VarCommData.ErrorSys.Number = br.ReadUInt16();
                    C5VarCommData.ErrorSys.Code = br.ReadInt16();

                    i[0] = 0;
                    while (i[0] < 150)
                    {
                        C5VarCommData.ErrorSys.Message[i[0]] = br.ReadByte();
                        i[0]++;
                    }

                    br.Close();
                    ms.Close();

                break;

                // The curve reply has a length prefix: a 4-byte count, then that many bytes.
                // CurveData.Length is cleared first, so a failed read leaves it at 0 instead of
                // the previous curve's length.
                case (CommandCore.VAR_COMM_CURVEDATA):
                    // block = 4
                    C5VarCommData.CurveData.Length = 0;

                    if (!ReceiveSerialData(rdata, 4, silent))
                        return (false);

                    ms = new MemoryStream(rdata);

                    br = new BinaryReader(ms);

                    // The count is read as an unsigned 32-bit little-endian value from the first 4
                    // bytes of the reply.
                    UInt32 Length = br.ReadUInt32();

                    br.Close();
                    ms.Close();
 
                    // A count of 0 ends the exchange with success and an empty curve, without a
                    // second read.
                    if ( Length > 0 )
                    {
                       // A Length above VARCOMM_TRANSBUFFERSIZE makes ReceiveSerialData return
                       // false, also when the cast to Int32 turns it negative, so the copy below
                       // stays inside Data.
                       if (!ReceiveSerialData(rdata, ((Int32)Length), silent))
                           return (false);

                       // The raw bytes are copied before parsing, so CurveData.Data holds the
                       // whole curve, including the header fields read below.
                       for (Int32 j = 0; j < Length; j++)
                                C5VarCommData.CurveData.Data[j] = rdata[j];

                           // Length is set only after the body has arrived and been copied.
                           C5VarCommData.CurveData.Length = Length;

                           // The header parse starts again at offset 0 of the curve body. It reads
                           // six one-byte time and date fields, a 20-byte Titel, a 20-byte Datei,
                           // then Spalten, X_Offset and X_Step: 56 bytes in all.
                           ms = new MemoryStream(rdata);

                           br = new BinaryReader(ms);

                            // Look at the Curve Data
                            //Stunde
                            C5VarCommData.CurveHeader1.Stunde = br.ReadByte();

                            // Minute
                            C5VarCommData.CurveHeader1.Minute = br.ReadByte();

                            // Sekunde
                            C5VarCommData.CurveHeader1.Sekunde = br.ReadByte();

                            // Tag
                            C5VarCommData.CurveHeader1.Tag = br.ReadByte();

                            // Monat
                            C5VarCommData.CurveHeader1.Monat = br.ReadByte();

                            // Jahr
                            C5VarCommData.CurveHeader1.Jahr=  br.ReadByte();

                            i[0] = 0;
                            while (i[0] < 20)
                            {
                                C5VarCommData.CurveHeader1.Titel[i[0]] = br.ReadByte();
                                i[0]++;
                            }

                            i[0] = 0;
                            while (i[0] < 20)
                            {
                                C5VarCommData.CurveHeader1.Datei[i[0]] = br.ReadByte();
                                i[0]++;
                            }

                           // Spalten
                            C5VarCommData.CurveHeader1.Spalten = br.ReadUInt16();

                            // X_Offset
                            C5VarCommData.CurveHeader1.X_Offset = br.ReadSingle();

                            // X_Step
                            C5VarCommData.CurveHeader1.X_Step = br.ReadSingle();

                           br.Close();
                           ms.Close();
                   }
                break;

                default:

                    // silent hides the message only, and the result is still false. By this point
                    // the request header has been sent.
                    if (!silent)
                        MessageBox.Show("Implementation to deserialize Block " + block.ToString() + " is missing!", "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return (false);
            }

            
            return (true);
        }

        // To send data to the C5 instrumentation 

        public static bool SendVarBlock(byte block)
        {
            PCCommHeaderStruct PCComm;

            // Scratch buffer used first for the header, then, through a new stream, for the body
            // from offset 0.
            byte[] withdata = new byte[VARCOMM_TRANSBUFFERSIZE];

            Int32[] i = new int[10];
            
            if (!C5IsConnected())
            {
                // Always shown, because SendVarBlock has no silent option.
                MessageBox.Show("The PC has no connection to the C5!", "Communication Error Send", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }

            // Send Command that we want to send data
            PCComm.ID1 = VARCOMM_COMMANDID;
            PCComm.Direction = VARCOMM_PC_TO_C5;
            PCComm.Block = block;
            PCComm.ID2 = 0xF7DBF8DF;

            MemoryStream ms = new System.IO.MemoryStream(withdata);
            BinaryWriter bw = new BinaryWriter(ms);

            bw.Write(PCComm.ID1);
            bw.Write(PCComm.Direction);
            bw.Write(PCComm.Block);
            bw.Write(PCComm.ID2);

            // The body is built and sent only after the header write succeeds, so header and body
            // go out as two separate writes.
            if (!SendSerialData(withdata, (Int32)ms.Position))
            {
                bw.Close();
                ms.Close();

                return (false);
            }

            bw.Close();
            ms.Close();

            // A new stream over the same buffer starts at position 0. The body overwrites the
            // header bytes, and ms.Position later equals the body length alone.
            ms = new MemoryStream(withdata);

            bw = new BinaryWriter(ms);

            switch (block)
            {
                // The writes follow the same order as the settings reads in ReceiveVarBlock. The
                // bytes each Write produces depend on the field's type; only the fields cast to
                // byte here are one byte whatever their type.
                case (CommandCore.VAR_COMM_SETTINGS):

                    bw.Write(C5VarCommData.Settings.ID1);

                    // System Constants

                    bw.Write(C5VarCommData.Settings.SysConst.GearSetRatio);
                    bw.Write(C5VarCommData.Settings.SysConst.MaxSpindleSpeed);
                    bw.Write(C5VarCommData.Settings.SysConst.MaxSpindleTorque);
                    bw.Write(C5VarCommData.Settings.SysConst.ADepthScale);
                    bw.Write(C5VarCommData.Settings.SysConst.ReleaseAngle);
                    bw.Write(C5VarCommData.Settings.SysConst.DepthReachedOutput);
                    
                    i[0] = 0;
                    while (i[0] < 10)
                    {
                        bw.Write(C5VarCommData.Settings.SysConst.reserve_float[i[0]]);
                        i[0]++;
                    }

                 
                    // Written with the overload that matches its stored type, so its width on the
                    // wire follows that type.
                    bw.Write(C5VarCommData.Settings.SysConst.DeviceNumber);
                    bw.Write(C5VarCommData.Settings.SysConst.ChannelNumber);
                    bw.Write(C5VarCommData.Settings.SysConst.MotorInverted);
                    bw.Write(C5VarCommData.Settings.SysConst.FixedProgram);
                    bw.Write(C5VarCommData.Settings.SysConst.MotorSize);
                    bw.Write(C5VarCommData.Settings.SysConst.ImpulseStart);
                    
                    i[0] = 0;
                    while (i[0] < 15)
                    {
                        // The cast makes each reserve entry exactly one byte on the wire.
                        bw.Write((byte)C5VarCommData.Settings.SysConst.reserve_byte[i[0]]);
                        i[0]++;
                    }

                    i[0] = 0;
                    while (i[0] < 40)
                    {
                       bw.Write(C5VarCommData.Settings.SysConst.SystemName[i[0]]);
                       i[0]++;
                    }


                    // Program Settings
                    
                    i[0] = 0;
                    while (i[0] < 15)
                    {
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].MIFact);

                        bw.Write(C5VarCommData.Settings.Prog[i[0]].NA1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].TM1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].MP1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Mmin1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Mmax1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].MS1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].WP1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Wmin1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Wmax1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Tmin1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Tmax1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].LP1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Lmin1);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Lmax1);

                        bw.Write(C5VarCommData.Settings.Prog[i[0]].NA2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].TM2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].MP2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Mmin2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Mmax2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].MS2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].WP2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Wmin2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Wmax2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Tmax2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Lmin2);
                        bw.Write(C5VarCommData.Settings.Prog[i[0]].Lmax2);

                        i[1] = 0;
                        while (i[1] < 5)
                        {
                            bw.Write(C5VarCommData.Settings.Prog[i[0]].reserve_float[i[1]]);
                            i[1]++;
                        }
                        // As in ReceiveVarBlock, these three single-byte fields come before the 21
                        // reserve bytes and the 40 name bytes.
                        bw.Write((byte)C5VarCommData.Settings.Prog[i[0]].DiagrammType);
                        bw.Write((byte)C5VarCommData.Settings.Prog[i[0]].CL1);
                        bw.Write((byte)C5VarCommData.Settings.Prog[i[0]].CL2);
                        i[1] = 0;
                        while (i[1] < 21)
                        {
                            bw.Write((byte)C5VarCommData.Settings.Prog[i[0]].reserve1_byte[i[1]]);
                            i[1]++;
                        }

                        i[1] = 0;
                        while ( i[1] < 40)
                        {
                            bw.Write(C5VarCommData.Settings.Prog[i[0]].ProgName[i[1]]);
                            i[1]++;
                        }


                        i[0]++;
                    }

                    // Reserves etc
                    i[0] = 0;
                    // The 56 reserve bytes and then ID2 close the settings body, as on the receive
                    // side.
                    while ( i[0] < 56 )
                    {
                        bw.Write((byte)C5VarCommData.Settings.reserve1_byte[i[0]]);
                        i[0]++;
                    }

                    bw.Write(C5VarCommData.Settings.ID2);

                break;

                case (CommandCore.VAR_COMM_REMOTECOMMAND):

                    // The remote command body is these five fields, in this order, followed by 53
                    // reserve bytes. Each field's width follows its type.
                    bw.Write(C5VarCommData.PCCommand.Command);
                    bw.Write(C5VarCommData.PCCommand.LifeSign);
                    bw.Write(C5VarCommData.PCCommand.SetSpeed);
                    bw.Write(C5VarCommData.PCCommand.MaxTorque);
                    bw.Write(C5VarCommData.PCCommand.DOs);

                    i[0] = 0;
                    while (i[0] < 53)
                    {
                        bw.Write(C5VarCommData.PCCommand.reserve1_byte[i[0]]);
                        i[0]++;
                    }

                break;
                
                default:
                    // Reached for any block number without a body layout here. The header has
                    // already been written at this point.
                    MessageBox.Show("Implementation to serialize Block " + block.ToString() + " is missing!", "Communication Error Send", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return (false);
            }

            // Send Block Body

            if (!SendSerialData(withdata, (Int32)ms.Position))
            {
                bw.Close();
                ms.Close();
                return (false);
            }

            bw.Close();
            ms.Close();

           
            return (true);
        }
    }
}
