/*
 * Talks to a C5 device over a serial port with a fixed block protocol. ConnectToC5 opens the
 * single shared port. ReceiveVarBlock and SendVarBlock each first send a 10-byte header naming a
 * block number and a direction, then read or write that block's bytes. Received bytes are decoded
 * with BinaryReader straight into the shared objects in C5VarCommData, and outgoing blocks are
 * encoded from them, so those objects are where the rest of the program exchanges data with this
 * code. Every transfer goes through a 100000-byte buffer and two private serial helpers that block
 * the calling thread; failures show message boxes, which only the connect and receive paths can
 * suppress.
 */
using System;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace C5_VARCOMM
{
    public static class C5VarComm
    {
        /// <summary>
        /// Written as the first four bytes of every header, in both directions.
        /// </summary>
        public const uint VARCOMM_COMMANDID        = 136578848u;
        /// <summary>
        /// Direction byte of the header: 0 asks the C5 to send a block, 1 announces a block that
        /// the PC sends right after the header.
        /// </summary>
        private const int VARCOMM_C5_TO_PC         = 0;
        private const int VARCOMM_PC_TO_C5         = 1;
        private const int VARCOMM_THREADSLEEPTIME  = 5;
        /// <summary>
        /// Size of every work buffer and the upper limit on a single transfer: both serial helpers
        /// refuse longer lengths, so a longer curve cannot be received.
        /// </summary>
        private const int VARCOMM_TRANSBUFFERSIZE  = 100000;

        /// <summary>
        /// The one port that all methods share. It is replaced on each connect and is not set to
        /// null after closing, so callers go through C5IsConnected rather than a null check.
        /// </summary>
        private static SerialPort serialPort1;

        /// <summary>
        /// Request header. It is only written field by field with BinaryWriter, which gives 4 + 1 +
        /// 1 + 4 = 10 bytes with the integers little-endian, so the struct's layout in memory does
        /// not matter.
        /// </summary>
        private struct PCCommHeaderStruct
        {
            public uint ID1;
            public sbyte Direction;
            public byte Block;
            public uint ID2;
        }

        #region Verbindung
        /// <summary>
        /// Opens the port named in the application settings at 115200 baud, 8 data bits, no parity
        /// and one stop bit. The 500 ms timeouts bound single Read and Write calls, and the receive
        /// loop adds its own idle limit on top. Any failure returns false and shows the exception
        /// unless silent is true.
        /// </summary>
        public static bool ConnectToC5(bool silent = false)
        {
            try
            {
                // Closing first frees the port, so reconnecting to the same port name does not
                // fail because the old instance still holds it open.
                if (C5IsConnected())
                    CloseC5Connection();

                serialPort1 = new SerialPort(C5_Visualisation.MainForm.MySettings.COMNumber, 115200, Parity.None, 8, StopBits.One);
                serialPort1.ReadTimeout = 500;
                serialPort1.WriteTimeout = 500;
                serialPort1.Open();
            }
            catch (Exception ex)
            {
                if (!silent)
                    MessageBox.Show(ex.ToString(), "Could not connect to C5!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            return true;
        }

        /// <summary>
        /// An error while closing is swallowed so that Dispose still runs. The 100 ms wait also
        /// applies on every reconnect, because ConnectToC5 calls this method first.
        /// </summary>
        public static void CloseC5Connection()
        {
            if (serialPort1 != null)
            {
                if (serialPort1.IsOpen)
                {
                    try
                    {
                        serialPort1.Close();
                    }
                    catch
                    {
                    }
                }
                serialPort1.Dispose();
                Thread.Sleep(100);
            }
        }

        public static bool C5IsConnected()
        {
            return serialPort1 != null && serialPort1.IsOpen;
        }
        #endregion

        #region Serielle Übertragung
        /// <summary>
        /// Blocks until exactly len bytes are in data or about 1000 loop passes with 1 ms sleeps
        /// have run without any bytes arriving. The counter starts again whenever bytes arrive, so
        /// it limits idle time, not the whole transfer.
        /// </summary>
        private static bool ReceiveSerialData(byte[] data, int len, bool silent = false)
        {
            int received = 0;
            int timeout = 1000;

            // A negative length, which a length of 2^31 or more becomes when cast to int, is
            // refused as well.
            if (len < 0 || len > VARCOMM_TRANSBUFFERSIZE)
                return false;

            while (received < len)
            {
                try
                {
                    // Reading only when bytes are waiting keeps Read from blocking for its 500 ms
                    // timeout, so the loop's own counter decides how long the method waits.
                    if (serialPort1.BytesToRead > 0)
                    {
                        // Read can return fewer bytes than asked, so received advances by what
                        // each call delivered. Example: 96 bytes arriving as 64 and then 32 take
                        // two reads, the second at offset 64 for the remaining 32.
                        received += serialPort1.Read(data, received, len - received);
                        timeout = 1000;
                    }
                }
                catch (Exception ex)
                {
                    if (!silent)
                        MessageBox.Show(ex.ToString(), "Communication Error Receive", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Dropping what is left in the input buffer keeps a partly received block from
                    // being read as the start of the next reply.
                    try
                    {
                        serialPort1.DiscardInBuffer();
                    }
                    catch
                    {
                    }
                    return false;
                }

                // The counter also drops on passes that did get bytes, right after its reset, so
                // it reaches zero only after about 1000 passes in a row with nothing new. The
                // actual time depends on how long Thread.Sleep(1) really sleeps.
                timeout--;
                if (timeout < 1)
                {
                    if (!silent)
                        MessageBox.Show("Timeout at receiving data from the C5!", "Communication Error Receive", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    try
                    {
                        serialPort1.DiscardInBuffer();
                    }
                    catch
                    {
                    }
                    return false;
                }
                Thread.Sleep(1);
            }
            return true;
        }

        /// <summary>
        /// Writes the first len bytes of data in one call; an expired write timeout arrives as an
        /// exception. There is no silent flag, so a send failure always shows a message box, even
        /// when ReceiveVarBlock was called with silent set.
        /// </summary>
        private static bool SendSerialData(byte[] data, int len)
        {
            if (len > VARCOMM_TRANSBUFFERSIZE)
                return false;

            try
            {
                serialPort1.Write(data, 0, len);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "Communication Error Send", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                try
                {
                    serialPort1.DiscardInBuffer();
                }
                catch
                {
                }
                return false;
            }
            return true;
        }
        #endregion

        #region Variablenblöcke empfangen
        /// <summary>
        /// Requests one block and decodes the reply into the matching shared object: block 0 into
        /// Settings, 1 into LiveData, 2 into ErrorSys, 4 into CurveData and CurveHeader1. Every
        /// reply has a fixed length except the curve, which carries a length prefix. Returns false
        /// when not connected, when a transfer fails, or for any other block number.
        /// </summary>
        public static bool ReceiveVarBlock(byte block, bool silent = false)
        {
            PCCommHeaderStruct header;
            MemoryStream stream;
            BinaryReader reader;
            byte[] buffer = new byte[VARCOMM_TRANSBUFFERSIZE];
            uint curveLength;

            if (!C5IsConnected())
            {
                if (!silent)
                    MessageBox.Show("The PC has no connection to the C5!", "Communication Error Receive", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // Without this, stale bytes such as the rest of an earlier reply would be taken as the
            // start of this one.
            serialPort1.DiscardInBuffer();

            /* Anforderung senden */
            header.ID1 = VARCOMM_COMMANDID;
            header.Direction = VARCOMM_C5_TO_PC;
            header.Block = block;
            // Second header marker, written last; SendVarBlock uses the same value.
            header.ID2 = 4158388447u;

            stream = new MemoryStream(buffer);
            BinaryWriter writer = new BinaryWriter(stream);
            writer.Write(header.ID1);
            writer.Write(header.Direction);
            writer.Write(header.Block);
            writer.Write(header.ID2);
            // stream.Position is 10 here, the header size. The result is kept so that both objects
            // are closed whether or not the send worked; closing them leaves buffer itself usable.
            bool sent = SendSerialData(buffer, (int)stream.Position);
            writer.Close();
            stream.Close();
            if (!sent)
                return false;

            /* Antwort auswerten */
            switch (block)
            {
                // The Settings reply is 3072 bytes. ID1 (4), sixteen floats (64), DeviceNumber
                // (4), two bytes, 18 reserve and 40 name bytes give 132. Fifteen programs of 32 +
                // 56 + 40 = 128 bytes give 1920. Then come 1016 reserve bytes and ID2 (4). The
                // reads below must keep exactly this order.
                case 0:
                    if (!ReceiveSerialData(buffer, 3072, silent))
                        return false;
                    stream = new MemoryStream(buffer);
                    reader = new BinaryReader(stream);
                    // SettingsStruct is a class, so this local is the shared object itself and
                    // every read below updates C5VarCommData.Settings in place; the same holds for
                    // prog. BinaryReader decodes integers and floats little-endian.
                    C5VarCommData.SettingsStruct settings = C5VarCommData.Settings;
                    settings.ID1 = reader.ReadUInt32();
                    settings.SysConst.JawSpeed = reader.ReadSingle();
                    settings.SysConst.ThroughJawsPosition = reader.ReadSingle();
                    settings.SysConst.ReturnSpeed = reader.ReadSingle();
                    settings.SysConst.SpitOutPosition = reader.ReadSingle();
                    settings.SysConst.MaxStroke = reader.ReadSingle();
                    settings.SysConst.PositionGain = reader.ReadSingle();
                    settings.SysConst.SlideWeight = reader.ReadSingle();
                    settings.SysConst.ADepthStartPosition = reader.ReadSingle();
                    for (int i = 0; i < C5VarCommData.SysConstStruct.SYSTEM_RESERVE_FLOAT_SIZE; i++)
                        settings.SysConst.reserve_float[i] = reader.ReadSingle();
                    settings.SysConst.DeviceNumber = reader.ReadUInt32();
                    settings.SysConst.ChannelNumber = reader.ReadByte();
                    settings.SysConst.FixedProgram = reader.ReadByte();
                    for (int i = 0; i < C5VarCommData.SysConstStruct.SYSTEM_RESERVE_BYTE_SIZE; i++)
                        settings.SysConst.reserve_byte[i] = reader.ReadByte();
                    for (int i = 0; i < C5VarCommData.SysConstStruct.SYSTEM_NAME_SIZE; i++)
                        settings.SysConst.SystemName[i] = reader.ReadByte();
                    for (int p = 0; p < C5VarCommData.ProgStruct.PROG_NUM; p++)
                    {
                        C5VarCommData.ProgStruct prog = settings.Prog[p];
                        prog.AdvanceSpeed = reader.ReadSingle();
                        prog.AbovePartPosition = reader.ReadSingle();
                        prog.ScrewMaxSpeed = reader.ReadSingle();
                        prog.ScrewForce = reader.ReadSingle();
                        prog.ForcePresentPosition = reader.ReadSingle();
                        prog.TM1Position = reader.ReadSingle();
                        prog.TM2Position = reader.ReadSingle();
                        prog.WeightFactor = reader.ReadSingle();
                        for (int i = 0; i < C5VarCommData.ProgStruct.PROGRAM_RESERVE1_SIZE; i++)
                            prog.reserve1_byte[i] = reader.ReadByte();
                        for (int i = 0; i < C5VarCommData.ProgStruct.PROGRAM_NAME_SIZE; i++)
                            prog.ProgName[i] = reader.ReadByte();
                    }
                    for (int i = 0; i < C5VarCommData.SettingsStruct.SETTINGS_RESERVE1_SIZE; i++)
                        settings.reserve1_byte[i] = reader.ReadByte();
                    settings.ID2 = reader.ReadUInt32();
                    reader.Close();
                    stream.Close();
                    break;

                // The live data reply is 96 bytes: ErrorNumber 2, five floats 20, DIs 2, two
                // status bytes, 54 reserve bytes and 16 version bytes.
                case 1:
                    if (!ReceiveSerialData(buffer, 96, silent))
                        return false;
                    stream = new MemoryStream(buffer);
                    reader = new BinaryReader(stream);
                    C5VarCommData.LiveDataStruct live = C5VarCommData.LiveData;
                    live.ErrorNumber = reader.ReadUInt16();
                    live.Force = reader.ReadSingle();
                    live.Speed = reader.ReadSingle();
                    live.Position = reader.ReadSingle();
                    live.ADepthOutVolt = reader.ReadSingle();
                    live.WeightDet = reader.ReadSingle();
                    live.DIs = reader.ReadUInt16();
                    live.ServoState = reader.ReadByte();
                    live.STOClosed = reader.ReadByte();
                    for (int i = 0; i < C5VarCommData.LiveDataStruct.LIVEDATA_RESERVE1_SIZE; i++)
                        live.reserve1_byte[i] = reader.ReadByte();
                    for (int i = 0; i < C5VarCommData.LiveDataStruct.LIVEDATA_VERSION1_SIZE; i++)
                        live.Version[i] = reader.ReadByte();
                    reader.Close();
                    stream.Close();
                    break;

                // The error reply is 156 bytes: Present, Type, Number (2), Code (2, signed), then
                // 150 message bytes, all written straight into ErrorSys.
                case 2:
                    if (!ReceiveSerialData(buffer, 156, silent))
                        return false;
                    stream = new MemoryStream(buffer);
                    reader = new BinaryReader(stream);
                    C5VarCommData.ErrorSys.Present = reader.ReadByte();
                    C5VarCommData.ErrorSys.Type = reader.ReadByte();
                    C5VarCommData.ErrorSys.Number = reader.ReadUInt16();
                    C5VarCommData.ErrorSys.Code = reader.ReadInt16();
                    for (int i = 0; i < C5VarCommData.ErrorStruct.ERROR_MESSAGE_SIZE; i++)
                        C5VarCommData.ErrorSys.Message[i] = reader.ReadByte();
                    reader.Close();
                    stream.Close();
                    break;

                case 4:
                    // A curve reply has no fixed size: a 4-byte little-endian length comes first,
                    // then that many bytes. Length is cleared before anything is read, so after
                    // any failure in this case it is 0, while Data may still hold older bytes.
                    C5VarCommData.CurveData.Length = 0;
                    if (!ReceiveSerialData(buffer, 4, silent))
                        return false;
                    stream = new MemoryStream(buffer);
                    reader = new BinaryReader(stream);
                    curveLength = reader.ReadUInt32();
                    reader.Close();
                    stream.Close();

                    // A zero length counts as an empty curve: Length stays 0 and CurveHeader1
                    // keeps its earlier values.
                    if (curveLength > 0)
                    {
                        // ReceiveSerialData rejects lengths above 100000, so the copy loop below
                        // stays inside the 100000-byte Data array.
                        if (!ReceiveSerialData(buffer, (int)curveLength, silent))
                            return false;
                        for (int i = 0; i < curveLength; i++)
                            C5VarCommData.CurveData.Data[i] = buffer[i];
                        // Length is set only after every byte has been copied.
                        C5VarCommData.CurveData.Length = curveLength;

                        // CurveHeader1 is decoded from the start of the same bytes, so the curve's
                        // first 56 bytes are its header: six single bytes, two 20-byte arrays,
                        // Spalten 2, X_Offset 4 and X_Step 4.
                        stream = new MemoryStream(buffer);
                        reader = new BinaryReader(stream);
                        C5VarCommData.CurveHeader1Struct curveHeader = C5VarCommData.CurveHeader1;
                        curveHeader.Stunde = reader.ReadByte();
                        curveHeader.Minute = reader.ReadByte();
                        curveHeader.Sekunde = reader.ReadByte();
                        curveHeader.Tag = reader.ReadByte();
                        curveHeader.Monat = reader.ReadByte();
                        curveHeader.Jahr = reader.ReadByte();
                        for (int i = 0; i < 20; i++)
                            curveHeader.Titel[i] = reader.ReadByte();
                        for (int i = 0; i < 20; i++)
                            curveHeader.Datei[i] = reader.ReadByte();
                        curveHeader.Spalten = reader.ReadUInt16();
                        curveHeader.X_Offset = reader.ReadSingle();
                        curveHeader.X_Step = reader.ReadSingle();
                        reader.Close();
                        stream.Close();
                    }
                    break;

                // The request header has already gone out here, so the C5 has been asked for this
                // block even though its reply is never read.
                default:
                    if (!silent)
                        MessageBox.Show("Implementation to deserialize Block " + block.ToString() + " is missing!", "Communication Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
            }
            return true;
        }
        #endregion

        #region Variablenblöcke senden
        /// <summary>
        /// Sends the 10-byte header with direction 1, then the block encoded from a shared object:
        /// block 0 from Settings as 3072 bytes, block 3 from PCCommand as 64 bytes. Every failure
        /// shows a message box. Returns the result of the data send, or false if not connected, if
        /// the header send fails, or for another block number.
        /// </summary>
        public static bool SendVarBlock(byte block)
        {
            PCCommHeaderStruct header;
            MemoryStream stream;
            byte[] buffer = new byte[VARCOMM_TRANSBUFFERSIZE];

            if (!C5IsConnected())
            {
                MessageBox.Show("The PC has no connection to the C5!", "Communication Error Send", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            /* Kopf senden */
            header.ID1 = VARCOMM_COMMANDID;
            header.Direction = VARCOMM_PC_TO_C5;
            header.Block = block;
            header.ID2 = 4158388447u;

            stream = new MemoryStream(buffer);
            BinaryWriter headerWriter = new BinaryWriter(stream);
            headerWriter.Write(header.ID1);
            headerWriter.Write(header.Direction);
            headerWriter.Write(header.Block);
            headerWriter.Write(header.ID2);
            bool headerSent = SendSerialData(buffer, (int)stream.Position);
            headerWriter.Close();
            stream.Close();
            if (!headerSent)
                return false;

            /* Daten senden */
            stream = new MemoryStream(buffer);
            BinaryWriter writer = new BinaryWriter(stream);
            switch (block)
            {
                // Must mirror case 0 of ReceiveVarBlock field for field, so that a block read from
                // the C5 and sent back unchanged produces the same 3072 bytes.
                case 0:
                    C5VarCommData.SettingsStruct settings = C5VarCommData.Settings;
                    writer.Write(settings.ID1);
                    writer.Write(settings.SysConst.JawSpeed);
                    writer.Write(settings.SysConst.ThroughJawsPosition);
                    writer.Write(settings.SysConst.ReturnSpeed);
                    writer.Write(settings.SysConst.SpitOutPosition);
                    writer.Write(settings.SysConst.MaxStroke);
                    writer.Write(settings.SysConst.PositionGain);
                    writer.Write(settings.SysConst.SlideWeight);
                    writer.Write(settings.SysConst.ADepthStartPosition);
                    for (int i = 0; i < C5VarCommData.SysConstStruct.SYSTEM_RESERVE_FLOAT_SIZE; i++)
                        writer.Write(settings.SysConst.reserve_float[i]);
                    writer.Write(settings.SysConst.DeviceNumber);
                    writer.Write(settings.SysConst.ChannelNumber);
                    writer.Write(settings.SysConst.FixedProgram);
                    for (int i = 0; i < C5VarCommData.SysConstStruct.SYSTEM_RESERVE_BYTE_SIZE; i++)
                        writer.Write(settings.SysConst.reserve_byte[i]);
                    for (int i = 0; i < C5VarCommData.SysConstStruct.SYSTEM_NAME_SIZE; i++)
                        writer.Write(settings.SysConst.SystemName[i]);
                    for (int p = 0; p < C5VarCommData.ProgStruct.PROG_NUM; p++)
                    {
                        C5VarCommData.ProgStruct prog = settings.Prog[p];
                        writer.Write(prog.AdvanceSpeed);
                        writer.Write(prog.AbovePartPosition);
                        writer.Write(prog.ScrewMaxSpeed);
                        writer.Write(prog.ScrewForce);
                        writer.Write(prog.ForcePresentPosition);
                        writer.Write(prog.TM1Position);
                        writer.Write(prog.TM2Position);
                        writer.Write(prog.WeightFactor);
                        for (int i = 0; i < C5VarCommData.ProgStruct.PROGRAM_RESERVE1_SIZE; i++)
                            writer.Write(prog.reserve1_byte[i]);
                        for (int i = 0; i < C5VarCommData.ProgStruct.PROGRAM_NAME_SIZE; i++)
                            writer.Write(prog.ProgName[i]);
                    }
                    for (int i = 0; i < C5VarCommData.SettingsStruct.SETTINGS_RESERVE1_SIZE; i++)
                        writer.Write(settings.reserve1_byte[i]);
                    writer.Write(settings.ID2);
                    break;

                // PCCommand block: Command, LifeSign, MaxForce as a 4-byte float, DOs and 57
                // reserve bytes, 1 + 1 + 4 + 1 + 57 = 64 bytes.
                case 3:
                    writer.Write(C5VarCommData.PCCommand.Command);
                    writer.Write(C5VarCommData.PCCommand.LifeSign);
                    writer.Write(C5VarCommData.PCCommand.MaxForce);
                    writer.Write(C5VarCommData.PCCommand.DOs);
                    for (int i = 0; i < C5VarCommData.PCCommandStruct.PCCOMMAND_RESERVE1_SIZE; i++)
                        writer.Write(C5VarCommData.PCCommand.reserve1_byte[i]);
                    break;

                // As in ReceiveVarBlock, the header was already sent before the block number is
                // rejected.
                default:
                    MessageBox.Show("Implementation to serialize Block " + block.ToString() + " is missing!", "Communication Error Send", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
            }

            // stream.Position is the encoded length: 3072 for block 0 and 64 for block 3.
            bool dataSent = SendSerialData(buffer, (int)stream.Position);
            writer.Close();
            stream.Close();
            return dataSent;
        }
        #endregion
    }
}
