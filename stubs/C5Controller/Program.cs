// Stand-in for the C5 screwing controller that C5_Visualisation talks to through
// C5_VARCOMM.C5VarComm (002): it answers on the device side of a pty pair (stubs/serial-pair.sh).
// Every exchange starts with the PC's 10-byte little-endian header: ID1 0x08240720,
// direction (0 = PC asks for a block, 1 = PC sends one), block number, ID2 0xF7DBF8DF.
//   block 0  settings, 3072 bytes, both ways; kept in memory, a written block is what the next read returns
//   block 1  live data, 96 bytes: speed = last set speed, angle turns with it, DOs looped back to DIs 0-3,
//            program number in DIs 4-7, the simulated last process of the selected program
//   block 2  error record, 156 bytes (error raised by --error, cleared by command 1 = acknowledge)
//   block 3  PC command, 64 bytes, taken in without reply (15 = stop holds the speed at 0 until 14 = start)
//   block 4  curve: u32 length + DAT image (56-byte header, 24-byte column headers, float rows) of the
//            selected program (FixedProgram, or 1 when 0) computed from its settings
// Usage: mono C5Controller.exe /tmp/stub-ttyUSB<N> [--error[=NUMBER]] [--code=CODE] [--auto]
//   --error raises error NUMBER (default 121, servo error) with code CODE (default 5) at start.
//   --auto puts the controller in automatic mode (Auto = 1 in the live data).
using System;
using System.IO;
using System.Text;

namespace C5Controller
{
    public static class Program
    {
        const uint HEADER_ID1 = 0x08240720;
        const uint HEADER_ID2 = 0xF7DBF8DF;
        const int SETTINGS_SIZE = 3072;
        const int PROG_BASE = 132;      // offset of program 0 in the settings block
        const int PROG_SIZE = 192;      // 32 floats, 3 bytes, 21 reserve bytes, 40 name bytes
        // float indexes inside a program
        const int MIFact = 0, NA1 = 1, TM1 = 2, MP1 = 3, Mmin1 = 4, Mmax1 = 5, MS1 = 6, WP1 = 7, Wmin1 = 8,
            Wmax1 = 9, Tmin1 = 10, Tmax1 = 11, LP1 = 12, Lmin1 = 13, Lmax1 = 14, NA2 = 15, TM2 = 16, MP2 = 17,
            Mmin2 = 18, Mmax2 = 19, MS2 = 20, WP2 = 21, Wmin2 = 22, Wmax2 = 23, Tmax2 = 24, Lmin2 = 25, Lmax2 = 26;
        const float STEP_MS = 10;       // curve sample time

        static byte[] settings = new byte[SETTINGS_SIZE];
        static byte command, dos;
        static float setSpeed, maxTorque, angle;
        static bool stopped;            // command 15 (stop) holds the spindle until 14 (start)
        static bool auto;               // automatic mode (--auto)
        static DateTime lastPoll = DateTime.Now;
        static ushort errorNumber;
        static short errorCode;

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: C5Controller.exe /tmp/stub-ttyUSB<N> [--error[=NUMBER]] [--code=CODE] [--auto]");
                return 1;
            }
            errorCode = 5;
            foreach (string a in args)
            {
                if (a == "--error") errorNumber = 121;
                else if (a.StartsWith("--error=")) errorNumber = ushort.Parse(a.Substring(8));
                else if (a.StartsWith("--code=")) errorCode = short.Parse(a.Substring(7));
                else if (a == "--auto") auto = true;
            }
            InitSettings();
            // separate streams for the two directions: one shared FileStream buffer would send
            // read bytes back out
            using (FileStream line = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (FileStream output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite))
            {
                Console.WriteLine("C5 stand-in on " + args[0] + (errorNumber > 0 ? ", error " + errorNumber + " raised" : ""));
                byte[] header = new byte[10];
                while (true)
                {
                    // slide over the input until a whole header lies in the window
                    Array.Copy(header, 1, header, 0, 9);
                    int b = line.ReadByte();
                    if (b < 0) return 0;
                    header[9] = (byte)b;
                    if (BitConverter.ToUInt32(header, 0) != HEADER_ID1 || BitConverter.ToUInt32(header, 6) != HEADER_ID2)
                        continue;
                    byte block = header[5];
                    if (header[4] == 0)
                        Reply(output, block);
                    else if (block == 0)
                    {
                        ReadFully(line, settings, SETTINGS_SIZE);
                        Console.WriteLine("settings written");
                    }
                    else if (block == 3)
                        TakeCommand(line);
                    Array.Clear(header, 0, 10);
                }
            }
        }

        static void ReadFully(Stream s, byte[] buf, int len)
        {
            int n = 0;
            while (n < len)
            {
                int r = s.Read(buf, n, len - n);
                if (r <= 0) throw new EndOfStreamException();
                n += r;
            }
        }

        static void TakeCommand(Stream line)
        {
            byte[] c = new byte[64];
            ReadFully(line, c, 64);
            command = c[0];
            setSpeed = BitConverter.ToSingle(c, 2);
            maxTorque = BitConverter.ToSingle(c, 6);
            dos = c[10];
            if (command == 15) stopped = true;
            else if (command == 14) stopped = false;
            if (stopped) setSpeed = 0;
            if (command == 1 && errorNumber > 0)
            {
                errorNumber = 0;
                Console.WriteLine("error acknowledged");
            }
        }

        static void Reply(Stream line, byte block)
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            switch (block)
            {
                case 0:
                    w.Write(settings);
                    break;
                case 1:
                    WriteLiveData(w);
                    break;
                case 2:
                    w.Write((byte)(errorNumber > 0 ? 1 : 0));
                    w.Write((byte)(errorNumber > 0 ? 1 : 0));
                    w.Write(errorNumber);
                    w.Write(errorNumber > 0 ? errorCode : (short)0);
                    w.Write(Fixed(errorNumber > 0 ? "Error " + errorNumber + ", code " + errorCode : "", 150));
                    break;
                case 4:
                    byte[] dat = Curve();
                    w.Write((uint)dat.Length);
                    w.Write(dat);
                    break;
                default:
                    return;
            }
            line.Write(ms.ToArray(), 0, (int)ms.Length);
            line.Flush();
        }

        static float F(int prog, int index)
        {
            return BitConverter.ToSingle(settings, PROG_BASE + prog * PROG_SIZE + index * 4);
        }

        static float SysF(int index)
        {
            return BitConverter.ToSingle(settings, 4 + index * 4);
        }

        static int SelectedProgram()    // 0-based
        {
            int fixedProgram = settings[74];
            return fixedProgram >= 1 && fixedProgram <= 15 ? fixedProgram - 1 : 0;
        }

        static void WriteLiveData(BinaryWriter w)
        {
            DateTime now = DateTime.Now;
            angle = (angle + setSpeed * 6 * (float)(now - lastPoll).TotalSeconds) % 36000;
            lastPoll = now;
            int prog = SelectedProgram();
            float[] result = Simulate(prog, null);

            w.Write(errorNumber);
            w.Write(setSpeed != 0 ? maxTorque / 10 : 0f);       // torque: a light load while turning
            w.Write(setSpeed);
            w.Write(angle);
            w.Write(angle / 360);                               // depth: 1 mm a turn
            w.Write((byte)(auto ? 1 : 0));                      // Auto
            w.Write((byte)(errorNumber > 0 ? 0 : 1));           // ServoState
            w.Write((byte)1);                                   // STOClosed
            w.Write((ushort)((dos & 0x0f) | ((prog + 1) << 4)));
            w.Write((byte)(prog + 1));
            w.Write(settings[PROG_BASE + prog * PROG_SIZE + 128]);         // Type = DiagrammType
            w.Write((short)(result[4] >= F(prog, Wmin2) && (F(prog, Wmax2) == 0 || result[4] <= F(prog, Wmax2)) ? 1 : 2));
            w.Write(result[0]);                                 // CurrentTorque
            w.Write(result[1]);                                 // CurrentTorqueAdd
            w.Write(result[2]);                                 // Angle1
            w.Write(result[4]);                                 // Angle2
            w.Write(result[3]);                                 // Depth
            w.Write(result[5]);                                 // Duration
            w.Write(Fixed("C5 stand-in 1.0 ", 16));
            w.Write(new byte[29]);
        }

        // Runs the two stages of program prog: stage 1 at NA1 with the torque rising to MS1 for the
        // mean of Tmin1/Tmax1, stage 2 at NA2 with the torque rising on to MP2 for half of Tmax2.
        // Writes rows of torque, angle, speed, depth to rows (if given); returns final torque,
        // torque at the end of stage 1, stage 1 angle, final depth, stage 2 angle, duration.
        static float[] Simulate(int prog, BinaryWriter rows)
        {
            float t1 = Math.Max(0.1f, (F(prog, Tmin1) + F(prog, Tmax1)) / 2);
            float t2 = Math.Max(0.1f, F(prog, Tmax2) / 2);
            int n1 = (int)(t1 * 1000 / STEP_MS), n = n1 + (int)(t2 * 1000 / STEP_MS);
            float a = 0, torque = 0, speed = 0, a1 = 0;
            for (int i = 0; i <= n; i++)
            {
                bool stage1 = i <= n1;
                speed = stage1 ? F(prog, NA1) : F(prog, NA2);
                torque = stage1 ? F(prog, MS1) * i / n1 : F(prog, MS1) + (F(prog, MP2) - F(prog, MS1)) * (i - n1) / (n - n1);
                if (i > 0) a += speed * 6 * STEP_MS / 1000;
                if (i == n1) a1 = a;
                if (rows != null)
                {
                    rows.Write(torque);
                    rows.Write(a);
                    rows.Write(speed);
                    rows.Write(a / 360);
                }
            }
            return new float[] { torque, F(prog, MS1), a1, a / 360, a - a1, n * STEP_MS / 1000 };
        }

        static byte[] Curve()
        {
            int prog = SelectedProgram();
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            DateTime now = DateTime.Now;
            w.Write(new byte[] { (byte)now.Hour, (byte)now.Minute, (byte)now.Second, (byte)now.Day, (byte)now.Month, (byte)(now.Year % 100) });
            byte[] title = new byte[20];
            Array.Copy(settings, PROG_BASE + prog * PROG_SIZE + 152, title, 0, 20);
            w.Write(title);
            w.Write(Fixed("Prog" + (prog + 1), 20));
            w.Write((ushort)4);
            w.Write(0f);                // X offset
            w.Write(STEP_MS);           // X step: X is the time in ms
            string[,] columns = { { "Torque", "Nm" }, { "Angle", "deg" }, { "Speed", "rpm" }, { "Depth", "mm" } };
            for (int c = 0; c < 4; c++)
            {
                w.Write(Fixed(columns[c, 0], 12));
                w.Write(Fixed(columns[c, 1], 6));
                w.Write((byte)4);       // float
                w.Write((byte)0);       // Intel byte order
                w.Write(1f);            // factor
            }
            Simulate(prog, w);
            return ms.ToArray();
        }

        static byte[] Fixed(string s, int len)
        {
            byte[] b = new byte[len];
            Encoding.ASCII.GetBytes(s, 0, Math.Min(s.Length, len), b, 0);
            return b;
        }

        // Start values inside the ranges SystemSettingsForm and the Diag editors accept, with the
        // ID1/ID2 values FileOperationsForm checks (0x12300721, 0xEDCFF8DE).
        static void InitSettings()
        {
            BinaryWriter w = new BinaryWriter(new MemoryStream(settings));
            w.Write(0x12300721u);
            w.Write(1f);                // GearSetRatio
            w.Write(3000f);             // MaxSpindleSpeed
            w.Write(50f);               // MaxSpindleTorque
            w.Write(10f);               // ADepthScale
            w.Write(10f);               // ReleaseAngle
            w.Write(50f);               // DepthReachedOutput
            w.Write(new byte[40]);
            w.Write(1234567u);          // DeviceNumber
            w.Write(new byte[] { 1, 0, 1, 0, 0 });     // ChannelNumber, MotorInverted, FixedProgram, MotorSize, ImpulseStart
            w.Write(new byte[15]);
            w.Write(Fixed("C5 stand-in", 40));
            float[] p = new float[32];
            p[MIFact] = 1; p[NA1] = 500; p[TM1] = 1; p[MP1] = 10; p[Mmax1] = 20; p[MS1] = 10; p[WP1] = 360;
            p[Wmax1] = 3600; p[Tmax1] = 2; p[LP1] = 10; p[Lmax1] = 50; p[NA2] = 100; p[TM2] = 1; p[MP2] = 20;
            p[Mmax2] = 30; p[MS2] = 20; p[WP2] = 90; p[Wmin2] = 300; p[Wmax2] = 720; p[Tmax2] = 2; p[Lmax2] = 50;
            for (int prog = 0; prog < 15; prog++)
            {
                foreach (float f in p) w.Write(f);
                w.Write((byte)(prog < 7 ? prog + 1 : 0));  // DiagrammType: programs 1-7 use diagrams 1-7
                w.Write(new byte[23]);                      // CL1, CL2, reserve
                w.Write(Fixed(prog < 7 ? "Program " + (prog + 1) : "", 40));
            }
            w.Write(new byte[56]);
            w.Write(0xEDCFF8DEu);
        }
    }
}
