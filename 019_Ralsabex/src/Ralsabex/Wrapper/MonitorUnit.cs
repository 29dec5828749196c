/*
 * Drives the brightness of up to ten serially attached monitors from one background thread. Init
 * fills a 101-entry table that maps levels 0 to 100 to the byte sent on the wire; until Init runs,
 * every entry is 0. setMonitorBrightness stores the requested level under a lock and releases the
 * thread that Start launches. On each pass the thread finds the ports of devices with vendor id
 * 1115 and product id 32 and closes all ports when that list changes. It then sends the level to
 * each found port that has a new level or has not been served yet, and sleeps. getBrightness reads
 * and checks a reply frame and maps its byte back through the same table.
 */
using System;
using System.Text;
using System.Threading;          // for Threads Class
using System.IO.Ports;           // for Serial Ports Class 

namespace Ralsabex.Wrapper
{
    public static class MonitorUnit
    {
        /// <summary>
        /// One port object per monitor slot. All start as COM1 at 9600 baud, 8N1, and
        /// openMonitorConnection puts the discovered port name in place before each open.
        /// </summary>
        private static SerialPort[] serial = new SerialPort[] {new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One),
                                                               new SerialPort("COM1", 9600, Parity.None, 8, StopBits.One) };

        private static Object lockMonitorInfo = new Object();
        private static Object lockBrightness = new Object();
        private static string[] comInfo = new string[10];
        private static Thread thread;
        /// <summary>
        /// The send and receive timeouts are in milliseconds and reach a port only when it is
        /// opened, so a change affects later opens only.
        /// </summary>
        private static int _SendTmout = 100;
        private static int _RecvTmout = 100;
        /// <summary>
        /// Pause between the thread's polling passes, in milliseconds.
        /// </summary>
        private static int _SendDelayMsec = 80;
        private static int[] _monitorId = new int[10];
        private static int _brightness = 0;
        /// <summary>
        /// Set by the first Start and never cleared, so a second Start, even after End, launches no
        /// new thread.
        /// </summary>
        private static bool _threadStartFlag = false;
        /// <summary>
        /// Set by End. The loop tests it after each pass's sleep, so the thread stops after
        /// finishing its current pass.
        /// </summary>
        private static bool _threadEndFlag = false;
        /// <summary>
        /// Indexed by the requested level 0 to 100; each value is the byte sent to the monitor.
        /// </summary>
        private static byte[] brillienceTable = new byte[101];
        /// <summary>
        /// Interpolation points, one every 20 levels. Levels 0, 20, 40, 60 and 80 map exactly to
        /// the first five values. bTable[5] serves only as the end point of the last segment, and
        /// level 100 takes the last entry.
        /// </summary>
        private static byte[] bTable = { 0, 99, 160, 200, 235, 255, 255 };
        /// <summary>
        /// Set with the first accepted brightness, so the thread sends nothing before a level
        /// exists.
        /// </summary>
        private static bool _initializeFlag = false;
        /**************************************
         * Initialization
         *************************************/
        public static void Init()
        {
            int i, j;
            double temp = 0.0;
            // Five segments of 20 levels each. Segment i covers levels (i-1)*20 to (i-1)*20+19 and
            // rises linearly from bTable[i-1] toward bTable[i].
            for(i = 1; i < 6; i++)
            {
                temp = (bTable[i] - bTable[i - 1]) / 20.0;
                if (temp > 0.0)
                {
                    // (temp*j*10+5)/10 equals temp*j+0.5, so the byte cast rounds to nearest. In
                    // segment 1 temp is 99/20 = 4.95: level 1 gives 5.45, stored as 5, and level
                    // 19 gives 94.55, stored as 94. Level 20 then starts segment 2 at 99.
                    for (j = 0; j < 20; j++)
                        brillienceTable[j + (i - 1) * 20] = (byte)((temp * j * 10.0 + 5.0) / 10.0 + bTable[i - 1]);
                }
                else
                {
                    // A flat or falling segment is filled with zeros instead of being
                    // interpolated.
                    for (j = 0; j < 20; j++)
                        brillienceTable[j + (i - 1) * 20] = 0;
                }
            }
            // Level 100 lies outside the five segments, so it is set on its own.
            brillienceTable[100] = bTable[bTable.Length - 1];
        }


        /// <summary>
        /// Polling loop started by Start. It first waits in 100 ms steps until a brightness has
        /// been set or End is called.
        /// </summary>
        private static void threadBrightnessSetting()
        {
            string[] com = new string[10];
            // lastCom starts as ten nulls while com is reset to empty strings each pass, so the
            // first comparison always reports a change and the first pass starts with every port
            // closed.
            string[] lastCom = new string[10];
            // bConnect[i] becomes true once slot i has been sent the current level.
            bool[] bConnect = new bool[10];
            int comCount = 0;
            int connectId = 0;
            // lastBrightness starts at 0, but a first level of 0 is still sent because every
            // bConnect entry starts false.
            int lastBrightness = 0;
            int brightness;
            while ((!_initializeFlag) && (!_threadEndFlag))
            {
                Thread.Sleep(100);
            }
            while (!_threadEndFlag)
            {
                for (int i = 0; i < 10; i++)
                {
                    com[i] = String.Empty;
                }
                brightness = getMonitorBrightnessData();
                // Fills com[0] up to com[count-1] with the port names of matching devices in
                // enumeration order; slot i below is tied to com[i].
                comCount = getCommStatus(com, 1115, 32);

                // Any change in the found ports closes every slot, including the same ports
                // appearing in a new order, because a slot's port depends on its position.
                if (isStringArrayEqual(com, lastCom) == false)
                {
                    for (int i = 0; i < 10; i++)
                    {
                        closeMonitorConnection(i);
                        bConnect[i] = false;
                    }
                }
                for (int i = 0; i < comCount; i++)
                {
                    // A level change clears the flag only for slots below comCount; other slots
                    // keep their flag until the port list changes.
                    if (lastBrightness != brightness)
                    {
                        bConnect[i] = false;
                    }

                    if (bConnect[i] == false)
                    {
                        connectId = openMonitorConnection(i, com[i]);
                        // openMonitorConnection returns -1 both on failure and when the port is
                        // already open, so the port state decides whether to resend and mark the slot.
                        if (connectId > 0 || serial[i].IsOpen)
                        {
                            setBrightness(i, brightness);
                            bConnect[i] = true;
                        }
                    }
                }
                lastBrightness = brightness;
                com.CopyTo(lastCom, 0);
                Thread.Sleep(_SendDelayMsec);
            }
        }

        /// <summary>
        /// Compares element by element, using string equality by value. Arrays of different lengths
        /// are unequal, and a null element equals only another null, so null and String.Empty
        /// differ.
        /// </summary>
        public static bool isStringArrayEqual(String[] str1, String[] str2)
        {
            if (str1.Length != str2.Length)
                return false;
            for (int i = 0; i < str1.Length; i++)
            { 
                if(str1[i] != str2[i])
                    return false;
            }
            return true;
        }
        /*
         * Check the VardID and PortID
         */
        private static int getCommStatus(string[] com, int venId, int proId)
        {
            int rc = 0;
            int i = 0;
            int count = 0;
            // Asks the monitor DLL for device entries in a 16-slot array, keeps those whose vendor
            // and product ids match, writes their port names into com in order and returns how
            // many it wrote.
            DllAccess.MonitorDllAccess.DEV_INFORALL devUInfo = new DllAccess.MonitorDllAccess.DEV_INFORALL();

            // 初期化、領域確保
            devUInfo.DevUInfo = new DllAccess.MonitorDllAccess.DEV_INFO[16];
            for (i = 0; i < 16; i++)
            {
                devUInfo.DevUInfo[i].DevInfo = new byte[256];
                devUInfo.DevUInfo[i].DevSer = new byte[256];
                devUInfo.DevUInfo[i].ComName = new byte[12];
            }
            // rc is used as the number of filled entries in DevUInfo.
            rc = DllAccess.MonitorDllAccess.Dev_Get(ref devUInfo);
            
            for (i = 0; i < rc; i++)
            {
                if (devUInfo.DevUInfo[i].DevVid == venId && devUInfo.DevUInfo[i].DevPid == proId)
                {
                    // ComName is a fixed-length ASCII buffer and the name ends at the first NUL
                    // byte, so "COM3" followed by zero bytes becomes "COM3".
                    String correctName = ASCIIEncoding.ASCII.GetString(devUInfo.DevUInfo[i].ComName);
                    int length = correctName.IndexOf('\0');
                    com[count] = correctName.Remove(length);
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// All three setters ignore zero and negative values and keep the previous setting. The
        /// send delay applies from the next pass.
        /// </summary>
        public static void setSendDelay(int delayMsec)
        {
            if (delayMsec > 0)
            {
                _SendDelayMsec = delayMsec;
            }
        }
        public static void setSendTimeOut(int sendTmout)
        {
            if (sendTmout > 0)
            {
                _SendTmout= sendTmout;
            }
        }
        public static void setRecvTimeOut(int recvTmout)
        {
            if (recvTmout > 0)
            {
                _RecvTmout = recvTmout;
            }
        }

        /// <summary>
        /// Starts the polling thread only on the first call and returns true then; later calls
        /// return false. The thread still idles until a brightness is set.
        /// </summary>
        public static bool Start()
        {
            bool rc = false;
            if (_threadStartFlag == false)
            {
                thread = new Thread(new ThreadStart(threadBrightnessSetting));
                thread.Start();
                // A background thread does not keep the process alive after the foreground threads
                // end.
                thread.IsBackground = true;
                _threadStartFlag = true;
                rc = true;
            }
            return rc;
        }

        /// <summary>
        /// Only raises the flag and does not wait for the thread to finish.
        /// </summary>
        public static void End()
        {
            _threadEndFlag = true;
        }

        /// <summary>
        /// Returns 1 only when this call opened the port, and -1 both when the port was already
        /// open and when Open threw. The port name and timeouts are set only before an open, so a
        /// port that is already open keeps its earlier settings.
        /// </summary>
        private static int openMonitorConnection(int id, string com)
        {
            int open = -1;
            if (serial[id].IsOpen == false)
            {
                try
                {
                    serial[id].PortName = com;
                    serial[id].WriteTimeout = _SendTmout;
                    serial[id].ReadTimeout = _RecvTmout;
                    serial[id].Open();
                    open = 1;
                }
                catch(Exception)
                {
                    open = -1;
                }
            }
            return open;
        }

        private static void closeMonitorConnection(int id)
        {
            if (serial[id].IsOpen == true)
            {
                try
                {
                    // Exceptions from Close are swallowed, so the thread's close-all loop goes on
                    // to the remaining slots.
                    serial[id].Close();
                }
                catch(Exception)
                {

                }
            }
        }

        /// <summary>
        /// The thread picks up the new value on its next pass.
        /// </summary>
        public static void setMonitorBrightness(int bright)
        {
            setMonitorBrightnessData(bright);
        }

        public static int getMonitorBrightnessData()
        {
            int data;
            lock (lockBrightness)
            {
                data = _brightness;
            }
            return data;
        }

        /// <summary>
        /// Values outside 0 to 100 are ignored without error. The first accepted value also sets
        /// _initializeFlag, which lets the waiting thread begin. Both writes happen under
        /// lockBrightness, the same lock getMonitorBrightnessData reads under.
        /// </summary>
        public static void setMonitorBrightnessData(int brightness)
        {
            if (0 <= brightness && brightness <= 100)
            {
                lock (lockBrightness)
                {
                    _brightness = brightness;
                    _initializeFlag = true;
                }
            }
        }

        /// <summary>
        /// Returns 0 when the frame was written and -4 on a write timeout. It returns -1 for an id
        /// outside 0 to 9, a level outside 0 to 100, a closed port or any other write error.
        /// </summary>
        private static int setBrightness(int monitorId, int bright)
        {
            int WriteRC = -1;
            int brightness = bright;
            //CMDバッファ＝＞ ACK BRT    INFO   CMD  
            byte[] WriteBuffer = { 0x07, 0xFE, 0x42, 0x52, 0x54, 0x01, 0x11, 0x00, 0x00 };
            if (0 <= monitorId && monitorId < 10)
            {
                if (0 <= bright && bright <= 100)
                {
                    try
                    {
                        // Discards any bytes waiting in the receive buffer before sending; any
                        // error raised here is ignored.
                        serial[monitorId].ReadExisting();
                    }
                    catch (Exception)
                    {

                    }
                    brightness = brillienceTable[bright];
                    WriteBuffer[7] = (byte)brightness; //バリデーション
                    // Bytes 7 and 8 sum to 0xFF, the same rule isCheckSumCorrect checks on
                    // replies: level 100 sends 255 and 0, and level 1 sends 5 and 250.
                    WriteBuffer[8] = (byte)(0xff - WriteBuffer[7]); //チェックサム

                    if (serial[monitorId].IsOpen == true)
                    {
                        try
                        {
                            WriteRC = 0;
                            serial[monitorId].Write(WriteBuffer, 0, WriteBuffer.Length);
                        }
                        catch (TimeoutException)
                        {
                            WriteRC = -4;
                        }
                        catch (Exception)
                        {
                            WriteRC = -1;
                        }
                    }
                }
            }
            return WriteRC;
        }

        /// <summary>
        /// Reads a reply frame byte by byte and returns 0 with bright set to the decoded level.
        /// Otherwise bright is left unchanged and the result is -5 on a read timeout, -2 for a 0x15
        /// frame with a valid checksum, or -3 for another read error, an invalid monitorId or an
        /// unusable frame.
        /// </summary>
        public static int getBrightness(int monitorId, ref int bright)
        {
            int rc = 0, month = -3, readCount = 0;
            byte[] ReadBuffer = new byte[1];
            byte[] sentense = new byte[9];

            if (0 <= monitorId && monitorId < 10)
            {
                do
                {
                    try
                    {
                        serial[monitorId].Read(ReadBuffer, 0, 1);
                        sentense[readCount] = ReadBuffer[0];
                        readCount++;
                    }
                    catch (TimeoutException)
                    {
                        month = -5;
                        return month;
                    }
                    catch (Exception)
                    {
                        month = -3;
                        return month;
                    }
                    // Once six bytes are in, header bytes 0, 2, 3 and 4 are checked. On a mismatch
                    // all six are dropped and reading restarts at index 0; on a match reading
                    // continues to nine bytes.
                    if (readCount > 5)
                    {
                        if (isBrightnessControlSentense(sentense))
                        {
                            rc = 1;
                        }
                        else
                        {
                            readCount = 0;
                        }
                    }
                }
                while ((rc != 1) || (readCount < 9));

                // readCount is always 9 here, the only size isCheckSumCorrect accepts.
                int data = getBrightnessData(sentense, readCount);
                if (data < 0)
                    return data;
                bright = data;
                month = 0;
            }
            return month;
        }

        /// <summary>
        /// Accepts first byte 0x07, 0x06 or 0x15 together with the fixed three-byte tag at
        /// positions 2 to 4; byte 1 is not checked.
        /// </summary>
        private static bool isBrightnessControlSentense(byte[] sentense)
        {
            if (sentense[0] == 0x07 || sentense[0] == 0x06 || sentense[0] == 0x15)
            {
                if (sentense[2] == 0x42 && sentense[3] == 0x52 && sentense[4] == 0x54)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// For 0x06 with a valid checksum, returns the level whose table byte equals byte 7. All
        /// 101 entries are scanned, so the highest matching level wins and no match gives 0; for
        /// example, byte 99 gives 20 and byte 255 gives 100. For 0x15 with a valid checksum it
        /// returns -2, and in every other case -3, including first byte 0x07.
        /// </summary>
        private static int getBrightnessData(byte[] sentense, int size)
        {
            int rc = 0;
            int month = -3;
            switch (sentense[0])
            {
                case 0x06:
                    if (isCheckSumCorrect(sentense, size) == true)
                    {
                        for (int i = 0; i < 101; i++)
                        {
                            if (sentense[7] == brillienceTable[i])
                            {
                                rc = i;
                            }
                        }
                        month = rc;
                    }
                    break;
                case 0x15:
                    if (isCheckSumCorrect(sentense, size) == true)
                    {
                        rc = sentense[7];
                        month = -2;
                    }
                    break;
            }
            return month;
        }

        /// <summary>
        /// Valid only for 9-byte frames. The low byte of the sum of bytes 0 to 6 must be 0xFF, and
        /// bytes 7 and 8 must add up to exactly 0xFF as ints, for example 0x20 and 0xDF.
        /// </summary>
        private static bool isCheckSumCorrect(byte[] rdata, int size)
        {
            bool check = false;
            byte checkSum;
            int i;
            int sum = 0;
            //チェックコードが正しいかチェック
            if (size == 9)
            {
                for (i = 0; i <= 6; i++)
                {
                    sum += rdata[i];
                }
                checkSum = (byte)sum;
                if ((checkSum == 0xff) && ((rdata[7] + rdata[8]) == 0xff))
                {
                    check = true;
                }
            }
            return check;
        }
    }
}
