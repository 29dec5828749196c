using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace CommonLibrary
{
    /// <summary>
    /// Plain telnet client for a device's shell: logs in, sends command lines and reads what the
    /// device prints. Option requests from the server are refused (the session stays a plain
    /// character stream).
    /// </summary>
    [ComVisible(false)]
    public class TelnetConnection
    {
        private const string className = "TelnetConnection";

        private const byte IAC = 255;
        private const byte DONT = 254;
        private const byte DO = 253;
        private const byte WONT = 252;
        private const byte WILL = 251;

        private TcpClient tcpSocket;

        /// <summary>
        /// Milliseconds Read waits for more output once some has arrived.
        /// </summary>
        private int timeOutMs = 100;

        public TelnetConnection(string hostname, int port)
        {
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + "::TelnetConnection: " + hostname + ":" + port.ToString());

            this.tcpSocket = new TcpClient(hostname, port);
        }

        public bool IsConnected
        {
            get { return this.tcpSocket != null && this.tcpSocket.Connected; }
        }

        /// <summary>
        /// Answers the login and password prompts and returns all the device printed. Throws when
        /// a prompt does not come within loginTimeOutMs milliseconds.
        /// </summary>
        public string Login(string username, string password, int loginTimeOutMs)
        {
            int oldTimeOutMs = this.timeOutMs;
            this.timeOutMs = loginTimeOutMs;

            string s = this.Read();
            if (!s.TrimEnd().EndsWith(":"))
                throw new Exception("Failed to connect : no login prompt");
            this.WriteLine(username);

            s += this.Read();
            if (!s.TrimEnd().EndsWith(":"))
                throw new Exception("Failed to connect : no password prompt");
            this.WriteLine(password);

            s += this.Read();
            this.timeOutMs = oldTimeOutMs;
            return s;
        }

        public void WriteLine(string cmd)
        {
            this.Write(cmd + "\n");
        }

        public void Write(string cmd)
        {
            if (!this.IsConnected)
                return;

            byte[] buf = Encoding.ASCII.GetBytes(cmd);
            this.tcpSocket.GetStream().Write(buf, 0, buf.Length);
        }

        /// <summary>
        /// Returns the output received until none has come for the time-out.
        /// </summary>
        public string Read()
        {
            if (!this.IsConnected)
                return null;

            StringBuilder sb = new StringBuilder();
            do
            {
                this.parseTelnet(sb);
                Thread.Sleep(this.timeOutMs);
            } while (this.tcpSocket.Available > 0);
            return sb.ToString();
        }

        /// <summary>
        /// Restarts the device; the device then drops the connection.
        /// </summary>
        public void Reboot()
        {
            this.WriteLine("reboot");
        }

        public void Close()
        {
            if (this.tcpSocket != null)
            {
                this.tcpSocket.Close();
                this.tcpSocket = null;
            }
        }

        private void parseTelnet(StringBuilder sb)
        {
            NetworkStream stream = this.tcpSocket.GetStream();
            while (this.tcpSocket.Available > 0)
            {
                int input = stream.ReadByte();
                if (input == -1)
                    break;

                if (input != IAC)
                {
                    sb.Append((char)input);
                    continue;
                }

                int command = stream.ReadByte();
                if (command == -1)
                    break;
                if (command == IAC)
                {
                    sb.Append((char)command);
                    continue;
                }
                if (command == DO || command == DONT || command == WILL || command == WONT)
                {
                    int option = stream.ReadByte();
                    if (option == -1)
                        break;
                    // Refuse every option: DO is answered WONT, WILL is answered DONT.
                    stream.WriteByte(IAC);
                    stream.WriteByte((command == DO) ? WONT : DONT);
                    stream.WriteByte((byte)option);
                }
            }
        }
    }
}
