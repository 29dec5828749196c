// Stand-in for the "Maxa Beam" spotlight (SpotlightLibrary's MaxaBeamDevice): answers its ASCII
// command set on TCP, 127.0.0.1 only. Each command is a line ending in CR LF. As the lamp does, it
// answers with one CR LF line only the W (feedback) queries (the value asked for), the P (program)
// commands (the command itself) and an unknown line ("Invalid"); the B, Z, G and S commands are
// carried out without an answer. It keeps the beam level, zoom position, strobe state, rate and
// percentage, and the programmed zoom positions.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MaxaBeamSpotlight
{
    public class MaxaBeamSpotlightServer
    {
        private TcpListener listener;
        private readonly object stateLock = new object();

        /// <summary>Off, Low, Normal or High, as the BL feedback reports it.</summary>
        public string BeamLevel = "Off";
        public string StoredBeamLevel = "Normal";
        public bool StrobeOn;
        public int StrobeRate = 10, StrobePercentage = 20;
        public int ZoomPosition = 50;
        public int SpotPosition = 99, FloodPosition = 0, InitialPosition = 50;
        public int Temperature = 31;
        public string Version = "Version 3.1";
        /// <summary>The commands received, in order.</summary>
        public readonly System.Collections.Generic.List<string> Received = new System.Collections.Generic.List<string>();

        public int Port { get; private set; }

        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            new Thread(acceptLoop) { IsBackground = true }.Start();
            return Port;
        }

        public void Stop()
        {
            listener.Stop();
        }

        private void acceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        private void serve(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StringBuilder line = new StringBuilder();
                byte[] buffer = new byte[256];
                int count;
                try
                {
                    while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        for (int i = 0; i < count; i++)
                        {
                            char c = (char)buffer[i];
                            if (c == '\n')
                            {
                                string text = line.ToString().TrimEnd('\r');
                                line.Clear();
                                string answer = Handle(text);
                                if (answer == null)
                                {
                                    continue;
                                }
                                byte[] reply = Encoding.ASCII.GetBytes(answer + "\r\n");
                                stream.Write(reply, 0, reply.Length);
                            }
                            else
                            {
                                line.Append(c);
                            }
                        }
                    }
                }
                catch (IOException)
                {
                    // connection dropped
                }
            }
        }

        /// <summary>Carries out one command line (without CR LF) and returns the reply line, or null
        /// for a B, Z, G or S command, which the lamp does not answer.</summary>
        public string Handle(string command)
        {
            lock (stateLock)
            {
                Received.Add(command);
                if (command.Length < 2)
                {
                    return "Invalid";
                }
                string argument = command.Substring(1);
                bool ok;
                switch (command[0])
                {
                    case 'W':
                        return feedback(argument);
                    case 'B':
                        ok = beam(argument);
                        break;
                    case 'Z':
                        ok = zoom(argument);
                        break;
                    case 'G':
                        ok = goTo(argument);
                        break;
                    case 'S':
                        ok = strobe(argument);
                        break;
                    case 'P':
                        ok = program(argument);
                        break;
                    default:
                        ok = false;
                        break;
                }
                if (!ok)
                {
                    return "Invalid";
                }
                return command[0] == 'P' ? command : null;
            }
        }

        private string feedback(string what)
        {
            switch (what)
            {
                case "BL":
                    return (BeamLevel != "Off" && StrobeOn) ? "Strobe" : BeamLevel;
                case "ZP":
                    return ZoomPosition + "%";
                case "SR":
                    return StrobeRate + "Hz";
                case "SP":
                    return StrobePercentage + "%";
                case "TMP":
                    return Temperature + "C";
                case "V#":
                    return Version;
                default:
                    return "Invalid";
            }
        }

        private static readonly string[] levels = { "Low", "Normal", "High" };

        private bool beam(string what)
        {
            switch (what)
            {
                case "L": BeamLevel = "Low"; return true;
                case "N": BeamLevel = "Normal"; return true;
                case "H": BeamLevel = "High"; return true;
                case "O": BeamLevel = "Off"; return true;
                case "I":
                    int index = Array.IndexOf(levels, BeamLevel);
                    BeamLevel = levels[Math.Min(index + 1, levels.Length - 1)];
                    return true;
                case "1M": BeamLevel = StoredBeamLevel; return true;
                case "0M":
                    if (BeamLevel != "Off") StoredBeamLevel = BeamLevel;
                    BeamLevel = "Off";
                    return true;
                default: return false;
            }
        }

        private bool zoom(string what)
        {
            // The stand-in moves the zoom in 10 % steps instead of running a motor.
            switch (what)
            {
                case "I": ZoomPosition = Math.Min(99, ZoomPosition + 10); return true;
                case "O": ZoomPosition = Math.Max(0, ZoomPosition - 10); return true;
                case "S":
                case "R+":
                case "R-":
                case "RS": return true;
                default: return false;
            }
        }

        private bool goTo(string what)
        {
            int percent;
            switch (what)
            {
                case "S": ZoomPosition = SpotPosition; return true;
                case "F": ZoomPosition = FloodPosition; return true;
                case "I": ZoomPosition = InitialPosition; return true;
                default:
                    if (what.Length == 2 && int.TryParse(what, out percent))
                    {
                        ZoomPosition = percent;
                        return true;
                    }
                    return false;
            }
        }

        private bool strobe(string what)
        {
            int value;
            switch (what)
            {
                case "0": StrobeOn = false; return true;
                case "1": StrobeOn = true; return true;
                case "5": StrobeOn = true; StrobeRate = 5; return true;
                case "10": StrobeOn = true; StrobeRate = 10; return true;
                case "25": StrobeOn = true; StrobeRate = 25; return true;
                case "49": StrobeOn = true; StrobeRate = 49; return true;
                case "SR":
                case "SP":
                case "F+":
                case "F-":
                case "FS":
                case "D+":
                case "D-":
                case "DS": return true;
            }
            if (what.Length == 3 && int.TryParse(what.Substring(1), out value))
            {
                if (what[0] == 'R' && value >= 1 && value <= 31)
                {
                    StrobeOn = true;
                    StrobeRate = value;
                    return true;
                }
                if (what[0] == 'P' && value >= 3 && value <= 63)
                {
                    StrobeOn = true;
                    StrobePercentage = value;
                    return true;
                }
            }
            return false;
        }

        private bool program(string what)
        {
            switch (what)
            {
                case "ZI": ZoomPosition = 99; return true;
                case "ZO": ZoomPosition = 0; return true;
                case "ZS": return true;
                case "ZIM": SpotPosition = ZoomPosition; return true;
                case "ZOM": FloodPosition = ZoomPosition; return true;
                case "ZIP": InitialPosition = ZoomPosition; return true;
                case "RFS":
                    SpotPosition = 99;
                    FloodPosition = 0;
                    InitialPosition = 50;
                    StrobeRate = 10;
                    StrobePercentage = 20;
                    StrobeOn = false;
                    StoredBeamLevel = "Normal";
                    return true;
                default: return false;
            }
        }
    }

    public static class Program
    {
        /// <summary>Usage: MaxaBeamSpotlight.exe [port]; the default is the spotlight control port 10002.</summary>
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 10002;
            MaxaBeamSpotlightServer server = new MaxaBeamSpotlightServer();
            server.Start(port);
            Console.WriteLine("Maxa Beam spotlight stand-in listening on 127.0.0.1:" + server.Port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
