// Stand-in for the NN4 front-panel board (the V850 controller on the unit's COM2, 115200 baud),
// answering V850interface's framed protocol on a serial device such as one end of a socat
// pseudo-terminal pair. It keeps the state it is set to (LCD and panel brilliance, beeps, fan,
// USB power) and reports its DIP switch, program number, CAN ID, serial number, region and
// RAM/ROM self-test results (1 = OK, 0 = NG; a healthy board by default) as given on its
// command line. Each received command is printed on stdout.
//
//   FrontPanelBoard.exe <device> [--dip b3b2b1b0] [--program NO] [--build TIME]
//                       [--canid N] [--serial 9CHARS] [--region 0|1|2] [--tzt9] [--ram 1|0] [--rom 1|0]
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace FrontPanelBoard
{
    internal static class Program
    {
        private static StreamWriter output;
        private static string lcdBrilliance = "";
        private static string panelBrilliance = "";
        private static readonly Dictionary<string, string> opt = new Dictionary<string, string>
        {
            { "--dip", "0000" }, { "--program", "2650100-01.01" }, { "--build", "2014/01/01 00:00" },
            { "--canid", "4096" }, { "--serial", "123456789" }, { "--region", "0" }, { "--ram", "1" }, { "--rom", "1" },
        };

        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: FrontPanelBoard.exe <device> [--dip b3b2b1b0] [--program NO] [--build TIME] [--canid N] [--serial 9CHARS] [--region 0|1|2] [--tzt9] [--ram 1|0] [--rom 1|0]");
                return 2;
            }
            bool tzt9 = false;
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--tzt9") tzt9 = true;
                else if (i + 1 < args.Length) opt[args[i]] = args[++i];
            }

            // The device is opened as plain files, one to read and one to write: a pseudo-terminal
            // has no modem lines to set.
            FileStream device = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new StreamWriter(new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1), Encoding.ASCII) { NewLine = "\r", AutoFlush = true };
            Console.WriteLine("FrontPanelBoard on " + args[0] + ", DIP " + opt["--dip"]);

            StringBuilder line = new StringBuilder();
            int c;
            while ((c = device.ReadByte()) >= 0)
            {
                if (c != '\r')
                {
                    if (c != '\n' && c != 0) line.Append((char)c);
                    continue;
                }
                Handle(line.ToString(), tzt9);
                line.Clear();
            }
            return 0;
        }

        private static void Handle(string line, bool tzt9)
        {
            if (line.Length == 0) return;
            Console.WriteLine("< " + line);
            string[] f = line.Split(',');
            switch (f[0])
            {
                case "$RPN": Send("$NPN,0," + opt["--program"] + "," + opt["--build"]); break;
                case "$RDS":
                    string dip = opt["--dip"].PadLeft(4, '0');
                    Send("$NDS," + dip[0] + "," + dip[1] + "," + dip[2] + "," + dip[3]);
                    break;
                case "$RST": Send("$NST,0," + opt["--ram"] + "," + opt["--rom"]); break;   // RAM and ROM self-test: 1 = OK
                case "$SBL": lcdBrilliance = f[1]; Console.WriteLine("  LCD brilliance " + lcdBrilliance); break;
                case "$SLD": panelBrilliance = f[4]; Console.WriteLine("  panel brilliance " + panelBrilliance); break;
                case "#read": Send(Read(f[2].ToUpperInvariant(), tzt9)); break;
                default: break;                                 // beeps, fan, USB power, power off, reset: no reply
            }
        }

        private static void Send(string line)
        {
            Console.WriteLine("> " + line);
            output.WriteLine(line);
        }

        /// <summary>
        /// Memory reads: the 32-bit word, least significant byte at the lowest address. The serial
        /// number is ASCII from its lowest byte on; the CAN ID is stored most significant byte first.
        /// </summary>
        private static string Read(string address, bool tzt9)
        {
            uint word = 0;
            byte[] serial = Encoding.ASCII.GetBytes(opt["--serial"].PadRight(9));
            switch (address)
            {
                case "FFFFF413": word = tzt9 ? 0x80u : 0u; break;
                case "0007F000": word = Swap(uint.Parse(opt["--canid"])); break;
                case "0007E000": word = BitConverter.ToUInt32(serial, 0); break;
                case "0007E004": word = BitConverter.ToUInt32(serial, 4); break;
                case "0007E008": word = (uint)(serial[8] | (uint.Parse(opt["--region"]) << 8)); break;
            }
            return "READ: 0x" + address + " = 0x" + word.ToString("X8");
        }

        private static uint Swap(uint v)
        {
            return (v >> 24) | ((v >> 8) & 0xFF00) | ((v << 8) & 0xFF0000) | (v << 24);
        }
    }
}
