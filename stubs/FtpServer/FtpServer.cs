// Stand-in for the FTP server of a network device (the peer of CommonLibrary's FtpUpLoader):
// a small FTP server on 127.0.0.1 serving one local directory to one user, with passive data
// connections. It handles the commands an upload, a directory listing and a rename take.
// Run: mono FtpServer.exe <root directory> <port> <user> <password>
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace FtpServer
{
    /// <summary>
    /// A one-user FTP server on loopback that serves one local directory, where each client
    /// connection runs on its own thread with its own working directory, login and passive
    /// listener. Unlike a standard FTP server, it offers only passive data connections: PORT and
    /// any other command not handled here get 502. It also ignores the TYPE argument, so every
    /// transfer copies bytes unchanged, with no ASCII line-ending conversion.
    /// </summary>
    public class FtpServer : IDisposable
    {
        private readonly TcpListener listener;
        private readonly string root;
        private readonly string user;
        private readonly string password;

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public FtpServer(string root, int port, string user, string password)
        {
            this.root = Path.GetFullPath(root);
            this.user = user;
            this.password = password;
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread thread = new Thread(acceptLoop);
            thread.IsBackground = true;
            thread.Start();
        }

        public void Dispose()
        {
            listener.Stop();
        }

        public static void Main(string[] args)
        {
            using (FtpServer server = new FtpServer(args[0], int.Parse(args[1]), args[2], args[3]))
            {
                Console.WriteLine("FTP server on 127.0.0.1:" + server.Port + " serving " + server.root);
                Thread.Sleep(Timeout.Infinite);
            }
        }

        private void acceptLoop()
        {
            try
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    Thread thread = new Thread(() => session(client));
                    thread.IsBackground = true;
                    thread.Start();
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        private void session(TcpClient client)
        {
            using (client)
            {
                NetworkStream stream = client.GetStream();
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                StreamWriter writer = new StreamWriter(stream, Encoding.ASCII);
                writer.NewLine = "\r\n";
                writer.AutoFlush = true;

                string cwd = "/";
                string pendingUser = null;
                bool loggedIn = false;
                string renameFrom = null;
                TcpListener passive = null;

                writer.WriteLine("220 FTP stand-in ready");
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    int space = line.IndexOf(' ');
                    string command = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                    string argument = space < 0 ? string.Empty : line.Substring(space + 1);

                    if (!loggedIn && command != "USER" && command != "PASS" && command != "QUIT")
                    {
                        writer.WriteLine("530 Not logged in");
                        continue;
                    }
                    try
                    {
                        switch (command)
                        {
                            case "USER": pendingUser = argument; writer.WriteLine("331 Password required"); break;
                            case "PASS":
                                loggedIn = pendingUser == user && argument == password;
                                writer.WriteLine(loggedIn ? "230 Logged in" : "530 Login incorrect");
                                break;
                            case "SYST": writer.WriteLine("215 UNIX Type: L8"); break;
                            case "PWD": writer.WriteLine("257 \"" + cwd + "\""); break;
                            case "CWD":
                                string dir = combine(cwd, argument);
                                if (Directory.Exists(local(dir))) { cwd = dir; writer.WriteLine("250 Directory changed"); }
                                else writer.WriteLine("550 No such directory");
                                break;
                            case "TYPE": writer.WriteLine("200 Type set"); break;
                            case "OPTS": writer.WriteLine("200 OK"); break;
                            case "NOOP": writer.WriteLine("200 OK"); break;
                            case "PASV":
                                if (passive != null) passive.Stop();
                                passive = new TcpListener(IPAddress.Loopback, 0);
                                passive.Start();
                                int p = ((IPEndPoint)passive.LocalEndpoint).Port;
                                writer.WriteLine("227 Entering Passive Mode (127,0,0,1," + (p / 256) + "," + (p % 256) + ")");
                                break;
                            case "STOR":
                                using (TcpClient data = openData(writer, ref passive))
                                using (FileStream file = File.Create(local(combine(cwd, argument))))
                                    data.GetStream().CopyTo(file);
                                writer.WriteLine("226 Transfer complete");
                                break;
                            case "RETR":
                                string source = local(combine(cwd, argument));
                                if (!File.Exists(source)) { writer.WriteLine("550 No such file"); break; }
                                using (TcpClient data = openData(writer, ref passive))
                                using (FileStream file = File.OpenRead(source))
                                    file.CopyTo(data.GetStream());
                                writer.WriteLine("226 Transfer complete");
                                break;
                            case "LIST":
                            case "NLST":
                                string listed = local(combine(cwd, argument.StartsWith("-") ? string.Empty : argument));
                                using (TcpClient data = openData(writer, ref passive))
                                {
                                    StreamWriter list = new StreamWriter(data.GetStream(), Encoding.ASCII);
                                    list.NewLine = "\r\n";
                                    foreach (string entry in Directory.GetFileSystemEntries(listed))
                                        list.WriteLine(command == "NLST" ? Path.GetFileName(entry) : listEntry(entry));
                                    list.Flush();
                                }
                                writer.WriteLine("226 Transfer complete");
                                break;
                            case "SIZE":
                                string sized = local(combine(cwd, argument));
                                if (File.Exists(sized)) writer.WriteLine("213 " + new FileInfo(sized).Length);
                                else writer.WriteLine("550 No such file");
                                break;
                            case "DELE": File.Delete(local(combine(cwd, argument))); writer.WriteLine("250 Deleted"); break;
                            case "RNFR":
                                renameFrom = local(combine(cwd, argument));
                                writer.WriteLine(File.Exists(renameFrom) ? "350 Ready for RNTO" : "550 No such file");
                                break;
                            // Without an earlier RNFR, File.Move gets a null source and its
                            // exception becomes a 550 reply, whereas RFC 959 gives 503 for a bad
                            // command sequence.
                            case "RNTO":
                                File.Move(renameFrom, local(combine(cwd, argument)));
                                writer.WriteLine("250 Renamed");
                                break;
                            case "QUIT": writer.WriteLine("221 Bye"); return;
                            default: writer.WriteLine("502 Command not implemented"); break;
                        }
                    }
                    catch (Exception e)
                    {
                        writer.WriteLine("550 " + e.Message.Replace('\r', ' ').Replace('\n', ' '));
                    }
                }
            }
        }

        private static TcpClient openData(StreamWriter writer, ref TcpListener passive)
        {
            if (passive == null)
                throw new InvalidOperationException("Use PASV first");
            writer.WriteLine("150 Opening data connection");
            TcpClient data = passive.AcceptTcpClient();
            passive.Stop();
            passive = null;
            return data;
        }

        private static string combine(string cwd, string path)
        {
            if (string.IsNullOrEmpty(path))
                return cwd;
            string full = path.StartsWith("/") ? path : cwd.TrimEnd('/') + "/" + path;
            StringBuilder normal = new StringBuilder();
            foreach (string part in full.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (part == ".") continue;
                if (part == "..") { int cut = normal.ToString().LastIndexOf('/'); normal.Length = Math.Max(0, cut); continue; }
                normal.Append('/').Append(part);
            }
            return normal.Length == 0 ? "/" : normal.ToString();
        }

        private string local(string path)
        {
            return Path.Combine(root, path.TrimStart('/'));
        }

        private static string listEntry(string entry)
        {
            bool directory = Directory.Exists(entry);
            long size = directory ? 0 : new FileInfo(entry).Length;
            string date = File.GetLastWriteTime(entry).ToString("MMM dd HH:mm", CultureInfo.InvariantCulture);
            return (directory ? "drwxr-xr-x" : "-rw-r--r--") + " 1 owner group " + size.ToString().PadLeft(10) + " " + date + " " + Path.GetFileName(entry);
        }
    }
}
