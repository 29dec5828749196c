// Minimal FTP peer of the pan/tilt stand-in, for the firmware update's upload: login, passive
// mode, LIST, STOR, RETR, RNFR/RNTO, on 127.0.0.1 only. Files live in memory by path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MoxaPanTilt
{
    public class MoxaFtpPeer
    {
        private TcpListener listener;

        /// <summary>The stored files, by absolute path.</summary>
        public readonly Dictionary<string, byte[]> Files = new Dictionary<string, byte[]>();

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

        private static string absolute(string directory, string path)
        {
            return path.StartsWith("/") ? path : directory.TrimEnd('/') + "/" + path;
        }

        private void serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    NetworkStream stream = client.GetStream();
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    TcpListener data = null;
                    string directory = "/";
                    string renameFrom = null;
                    writer.WriteLine("220 pan/tilt stand-in FTP");
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int space = line.IndexOf(' ');
                        string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                        string argument = space < 0 ? "" : line.Substring(space + 1);
                        switch (verb)
                        {
                            case "USER": writer.WriteLine("331 Password required"); break;
                            // The PASS reply is always 230, whatever the user name and password,
                            // so a login never fails here; a standard FTP server answers 530 to
                            // rejected credentials.
                            case "PASS": writer.WriteLine("230 Logged in"); break;
                            case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                            case "PWD": writer.WriteLine("257 \"" + directory + "\""); break;
                            // Any path is accepted and kept as given, with no check that anything
                            // is stored under it and no handling of "..". A standard FTP server
                            // answers 550 for a directory that does not exist.
                            case "CWD": directory = absolute(directory, argument); writer.WriteLine("250 OK"); break;
                            case "TYPE":
                            case "OPTS":
                            case "MODE":
                            case "STRU":
                            // TYPE, MODE and STRU are acknowledged but have no effect. Transfers
                            // are always the raw bytes, with none of the line-ending conversion
                            // that FTP's ASCII type calls for.
                            case "NOOP": writer.WriteLine("200 OK"); break;
                            case "PASV":
                                data = new TcpListener(IPAddress.Loopback, 0);
                                data.Start();
                                int dataPort = ((IPEndPoint)data.LocalEndpoint).Port;
                                writer.WriteLine("227 Entering Passive Mode (127,0,0,1," + (dataPort >> 8) + "," + (dataPort & 0xFF) + ")");
                                break;
                            case "EPSV":
                                data = new TcpListener(IPAddress.Loopback, 0);
                                data.Start();
                                writer.WriteLine("229 Entering Extended Passive Mode (|||" + ((IPEndPoint)data.LocalEndpoint).Port + "|)");
                                break;
                            case "LIST":
                            case "NLST":
                                {
                                    // Arguments starting with "-" are dropped as options. Only
                                    // stored files sitting directly in the directory are listed,
                                    // and subdirectories never appear. A directory that does not
                                    // exist gives an empty listing rather than the 550 of a
                                    // standard server.
                                    string listDirectory = absolute(directory, argument.StartsWith("-") ? "" : argument).TrimEnd('/') + "/";
                                    StringBuilder listing = new StringBuilder();
                                    lock (Files)
                                    {
                                        foreach (KeyValuePair<string, byte[]> file in Files)
                                        {
                                            if (file.Key.StartsWith(listDirectory) && file.Key.IndexOf('/', listDirectory.Length) < 0)
                                            {
                                                string name = file.Key.Substring(listDirectory.Length);
                                                listing.Append(verb == "NLST" ? name
                                                    : "-rwxr-xr-x 1 root root " + file.Value.Length + " Jan 01 00:00 " + name);
                                                listing.Append("\r\n");
                                            }
                                        }
                                    }
                                    writer.WriteLine("150 Opening data connection");
                                    // Without a fresh PASV or EPSV before this transfer, data is
                                    // null or already stopped. This call then throws, and the
                                    // catch below drops the control connection, where a standard
                                    // FTP server answers 425. The same holds for STOR and RETR.
                                    using (TcpClient dataClient = data.AcceptTcpClient())
                                    {
                                        byte[] bytes = Encoding.ASCII.GetBytes(listing.ToString());
                                        dataClient.GetStream().Write(bytes, 0, bytes.Length);
                                    }
                                    data.Stop();
                                    writer.WriteLine("226 Transfer complete");
                                }
                                break;
                            case "STOR":
                                {
                                    writer.WriteLine("150 Opening data connection");
                                    MemoryStream content = new MemoryStream();
                                    using (TcpClient dataClient = data.AcceptTcpClient())
                                    {
                                        dataClient.GetStream().CopyTo(content);
                                    }
                                    data.Stop();
                                    lock (Files)
                                    {
                                        Files[absolute(directory, argument)] = content.ToArray();
                                    }
                                    Console.WriteLine("ftp: stored " + absolute(directory, argument) + " (" + content.Length + " bytes)");
                                    writer.WriteLine("226 Transfer complete");
                                }
                                break;
                            case "RETR":
                                {
                                    byte[] bytes;
                                    lock (Files)
                                    {
                                        Files.TryGetValue(absolute(directory, argument), out bytes);
                                    }
                                    if (bytes == null)
                                    {
                                        writer.WriteLine("550 No such file");
                                        break;
                                    }
                                    writer.WriteLine("150 Opening data connection");
                                    using (TcpClient dataClient = data.AcceptTcpClient())
                                    {
                                        dataClient.GetStream().Write(bytes, 0, bytes.Length);
                                    }
                                    data.Stop();
                                    writer.WriteLine("226 Transfer complete");
                                }
                                break;
                            case "SIZE":
                                lock (Files)
                                {
                                    byte[] bytes;
                                    writer.WriteLine(Files.TryGetValue(absolute(directory, argument), out bytes)
                                        ? "213 " + bytes.Length : "550 No such file");
                                }
                                break;
                            case "RNFR":
                                lock (Files)
                                {
                                    renameFrom = absolute(directory, argument);
                                    writer.WriteLine(Files.ContainsKey(renameFrom) ? "350 Ready for RNTO" : "550 No such file");
                                }
                                break;
                            case "RNTO":
                                lock (Files)
                                {
                                    if (renameFrom != null && Files.ContainsKey(renameFrom))
                                    {
                                        Files[absolute(directory, argument)] = Files[renameFrom];
                                        Files.Remove(renameFrom);
                                        writer.WriteLine("250 Renamed");
                                    }
                                    else
                                    {
                                        writer.WriteLine("503 RNFR first");
                                    }
                                    renameFrom = null;
                                }
                                break;
                            case "QUIT": writer.WriteLine("221 Bye"); return;
                            default: writer.WriteLine("502 Not implemented"); break;
                        }
                    }
                }
                catch (Exception)
                {
                    // connection dropped
                }
            }
        }
    }
}
