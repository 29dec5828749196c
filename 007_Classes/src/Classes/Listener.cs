/*
 * Runs a TCP listening socket that accepts clients asynchronously, keeps approved ones in a locked
 * list, and passes received data to a delegate supplied by the caller. SetCallBack must supply
 * both delegates, and a CanAcceptCallback subscriber must answer true for a client to be kept. A
 * refused client is reported through the accept delegate with Connected false and then closed.
 * With data checking on, the stream is split into frames of a 4-byte length, one check byte and
 * the payload, and incomplete bytes are carried in the client's buffer to the next read. Replies
 * use the same framing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Diagnostics;

namespace Classes {
    /// <summary>
    /// Socket Server
    /// </summary>
    public class Listener : IDisposable {
        /// <summary>Listen可能返却(Callbackに設定しています。)</summary>
        public delegate bool DLGT_CAN_ACCEPT();
        /// <summary>
        /// Queried once per accepted connection; with no subscriber the answer is false and every
        /// connection is refused.
        /// </summary>
        public event DLGT_CAN_ACCEPT CanAcceptCallback;

        /// <summary>
        /// Size of each receive request; a frame whose declared length exceeds this is rejected.
        /// </summary>
        public const int    BUFFER_LENGTH = 1048576;           // 受信バッファのサイズ1M
        public const int    MAX_CONNECT = 1000;                 // 最大接続数
        private const string IP_LOOPBACK = "127.0.0.1";

        /// <summary>ログ書き込み</summary>
        public delegate void DLGT_LOG_ADD(string strLog);
        public event DLGT_LOG_ADD LogCallback;

        /// <summary>
        /// Set at construction: true sends reads to the framing receiver cbReceive, false to
        /// cbReceive_NoCheck.
        /// </summary>
        private bool m_blnDataCheck;
        private Socket m_sckServer;                             // Listenソケット
        private List<ClientInfo>    m_lstClient = new List<ClientInfo>();   // クライアントコネクション

        /// <summary>AcceptClientコールバック処理設定。戻り値で送信データを設定</summary>
        public delegate byte[] cbAcceptClient(ClientInfo infClient);
        /// <summary>
        /// Called after each accepted connection, and again with Connected false when a client is
        /// refused, cannot start receiving or disconnects; a non-null return is sent to a newly
        /// kept client.
        /// </summary>
        private cbAcceptClient m_cbAcceptHandler;

        /// <summary>受信イベントコールバック処理設定</summary>
        public delegate byte[] cbReceiveData(ClientInfo infClient, byte[] arrReceive);
        /// <summary>
        /// Called once per frame in checked mode or once per raw read otherwise; a non-null return
        /// is sent back to the same client.
        /// </summary>
        private cbReceiveData m_cbReceiveHandler;

        /// <summary>クライアント接続フィールド</summary>
        public List<ClientInfo> ClientList {
            // Returns the live list, not a copy; this class locks on it when adding clients and
            // when taking the snapshot in SendAllClient.
            get { return m_lstClient; }
        }

        private bool m_waiting;
        /// <summary>
        /// Set true once ListenStart has bound, listened and begun accepting, and set false by
        /// SocketClose; a failed bind or an unparsable address leaves it unchanged.
        /// </summary>
        public bool Waiting {
            get { return m_waiting; }
            set { m_waiting = value; }
        }

        public System.Net.EndPoint ListenIP {
            get { return m_sckServer.LocalEndPoint; }
        }

        /// <summary>
        /// The listening socket is created later by ListenStart; call SetCallBack before clients
        /// connect, because cbAccept and both receive callbacks invoke the delegates directly.
        /// </summary>
        public Listener(bool blnDataCheck) {
            m_cbAcceptHandler = null;   // コールバック初期化
            m_cbReceiveHandler = null;
            m_waiting = false;

            m_blnDataCheck = blnDataCheck;

            try {
                m_sckServer.Close();       // 参照先を切る
            } catch (Exception exc) {
                m_sckServer = null;
                Trace.WriteLine(exc.Message);
            }
        }

        /// <summary>ログ書き込み</summary>
        /// <param name="msg"></param>
        private void Log_Write(string msg) {
            if (LogCallback != null) {
                LogCallback(msg);
            }
        }

        /// <summary>Callback関数設定</summary>
        /// <param name="refAcceptHandler">AcceptClient成功Callback</param>
        /// <param name="refReceiveHandler">ReceiveData成功Callback</param>
        public void SetCallBack(cbAcceptClient refAcceptHandler, cbReceiveData refReceiveHandler) {
            m_cbAcceptHandler = refAcceptHandler;
            m_cbReceiveHandler = refReceiveHandler;
        }

        /// <summary>ループバック以外のIPv4アドレスがあるか調べる</summary>
        public static bool IsConnected_Network() {
            System.Net.IPHostEntry IpEntry = System.Net.Dns.GetHostEntry("");
            int intCount = 0;
            for (int i = 0; i < IpEntry.AddressList.Length; i++) {
                // IPv4を対象とする
                if (IpEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork && IpEntry.AddressList[i].ToString() != IP_LOOPBACK) {
                    intCount++;
                }
            }
            return (intCount > 0);
        }

        /// <summary>Listen受付開始</summary>
        /// <param name="intPort">Listenするポート番号</param>
        /// <param name="isLoopBack">localhost, 127.0.0.1でリスンするためのフラグ</param>
        public void ListenStart(int intPort, bool isLoopBack) {
            // 自ホストのIP取得
            System.Net.IPHostEntry IpEntry = System.Net.Dns.GetHostEntry(isLoopBack ? "localhost" : "");
            // Index 0 is the fallback when nothing matches, so the first listed address of any
            // family is used; an empty list makes the indexer throw.
            int intIndex = 0;
            for (int i = 0; i < IpEntry.AddressList.Length; i++) {
                // IPv4を対象とする
                if (IpEntry.AddressList[i].AddressFamily == AddressFamily.InterNetwork) {
                    if ((IpEntry.AddressList[i].ToString() != IP_LOOPBACK && !isLoopBack)
                        || (IpEntry.AddressList[i].ToString() == IP_LOOPBACK && isLoopBack != false)) {
                        intIndex = i;
                        break;
                    }
                }
            }

            ListenStart(IpEntry.AddressList[intIndex], intPort);
        }

        /// <summary>Listen受付開始</summary>
        /// <param name="strIPAddress">ListenするIPアドレス</param>
        /// <param name="intPort">Listenするポート番号</param>
        public void ListenStart(string strIPAddress, int intPort) {
            System.Net.IPAddress ipAddress = System.Net.IPAddress.Any;
            // An address that does not parse is ignored silently: nothing is bound and Waiting
            // keeps its previous value.
            if (IPAddress.TryParse(strIPAddress, out ipAddress)) {
                ListenStart(ipAddress, intPort);
            }
        }

        /// <summary>Listen受付開始</summary>
        /// <param name="ipListen">ListenするIPアドレス</param>
        /// <param name="intPort">Listenするポート番号</param>
        public void ListenStart(System.Net.IPAddress ipListen, int intPort) {
            m_sckServer = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // Any nonzero value turns keep-alive on for the listening socket.
            m_sckServer.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, 43200000);
            int intMaxConnect = MAX_CONNECT;
            System.Net.IPEndPoint ipEndPoint = new System.Net.IPEndPoint(ipListen, intPort);

            try {
                m_sckServer.Bind(ipEndPoint);
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
                // The bind error is rethrown with only its message, so the caller sees the failure
                // and Waiting stays false.
                throw new Exception(exc.Message);
            }

            m_sckServer.Listen(intMaxConnect);
            // Accepting continues in cbAccept, which starts the next BeginAccept itself after each
            // connection.
            m_sckServer.BeginAccept(new AsyncCallback(cbAccept), m_sckServer);
            m_waiting = true;
        }

        public void SocketClose() {
            try {
                // Closing the listening socket makes the pending EndAccept in cbAccept throw,
                // which ends the accept loop; clients that are already connected are not closed
                // here.
                m_sckServer.Close();       // 参照先を切る
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }
            m_waiting = false;
        }

        public void SendAllClient(byte[] arrSend) {
            SendAllClient(arrSend, false);
        }

        public void SendAllClient(byte[] arrSend, bool blnNoCheck) {
            // クライアント全部に送信
            ClientInfo[] arrClient;
            lock (m_lstClient) {
                // Sending works on a snapshot taken under the lock, so the list can change during
                // sending without affecting this loop.
                arrClient = m_lstClient.ToArray();
            }
            foreach (ClientInfo infClient in arrClient) {
                try {
                    if (blnNoCheck) {
                        infClient.SendData_NoCheck(arrSend);
                    } else {
                        infClient.SendData(arrSend);
                    }
                } catch (Exception exc) {
                    // A failing client is only traced, and the remaining clients still receive the
                    // data.
                    Trace.WriteLine(exc.Message);
                }
            }
        }

        /// <summary>接続受付</summary>
        private void cbAccept(IAsyncResult ar) {
            Socket sckListen = (Socket)ar.AsyncState;
            Socket sckClient;

            try {
                // クライアントと接続された
                sckClient = sckListen.EndAccept(ar);
                // Both socket buffers are set to 5 MB (5 × 1024 × 1024 bytes).
                sckClient.SendBufferSize = 5242880;
                sckClient.ReceiveBufferSize = 5242880;
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
                // No new BeginAccept is issued on this path, so after SocketClose or any accept
                // error the listener stops accepting.
                return; // 受付けエラーのため終了する
            }

            ClientInfo infClient = new ClientInfo(sckClient);

            bool blnCanAccept = false;
            if (CanAcceptCallback != null) {
                blnCanAccept = CanAcceptCallback();
            }
            // Only approved clients enter ClientList; a refused client is reported, closed, and
            // accepting resumes.
            if (blnCanAccept) {
                lock (m_lstClient) {
                    m_lstClient.Add(infClient);
                }
            } else {
                // コールバックを実行
                infClient.Connected = false;
                m_cbAcceptHandler(infClient);
                try {
                    sckClient.Close();
                    // 再度受付を開始する
                    sckListen.BeginAccept(new AsyncCallback(cbAccept), sckListen);
                } catch (Exception exc) {
                    Trace.WriteLine(exc.Message);
                }
                return;
            }

            // For a kept client, a non-null return from the accept delegate is sent through
            // SendData_NoCheck as a greeting.
            try {
                // コールバックを実行
                byte[] arrSend = m_cbAcceptHandler(infClient);
                if (arrSend != null) {
                    infClient.SendData_NoCheck(arrSend);
                }
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }

            try {
                // The receive handler is fixed here for each client from the constructor flag, and
                // each handler then starts its own next read with the same callback.
                if (m_blnDataCheck) {
                    // 受信開始
                    sckClient.BeginReceive(infClient.buff, 0, BUFFER_LENGTH, SocketFlags.None, new AsyncCallback(cbReceive), infClient);
                } else {
                    // 非同期受信
                    sckClient.BeginReceive(infClient.buff, 0, BUFFER_LENGTH, SocketFlags.None, new AsyncCallback(cbReceive_NoCheck), infClient);

                }
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
                infClient.Connected = false;
                // If receiving cannot start, the client is reported as disconnected, but the
                // accept loop below still continues.
                m_cbAcceptHandler(infClient);
            }

            try {
                // 再度受付を開始する
                sckListen.BeginAccept(new AsyncCallback(cbAccept), sckListen);
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
            }
        }

        /// <summary>Receive</summary>
        private void cbReceive_NoCheck(IAsyncResult ar) {
            // Each completed read is passed as-is to the receive delegate, so one call may carry
            // part of a message or several messages; data always lands at offset 0 of the client
            // buffer.
            ClientInfo infClient = (ClientInfo)ar.AsyncState;

            try {
                // データ受信
                int intReceive = infClient.sckClient.EndReceive(ar);

                // A zero-byte read means the peer closed the connection; throwing here sends it to
                // the catch, which reports Connected false through the accept delegate.
                if (intReceive == 0) {
                    throw new Exception(infClient.sckClient.RemoteEndPoint.ToString() + " Disconnected");
                }

                byte[] arrReceive = new byte[intReceive];
                Array.Copy(infClient.buff, 0, arrReceive, 0, intReceive);

                byte[] arrSend = null;

                // 受信コールバック処理実行
                arrSend = m_cbReceiveHandler(infClient, arrReceive);

                // 処理結果があれば返す
                if (arrSend != null) {
                    infClient.SendData(arrSend);
                }

                // Kept at 0 because this mode never carries bytes over between reads.
                infClient.intBuffStart = 0;

                // 再度受信開始
                infClient.sckClient.BeginReceive(infClient.buff, 0, BUFFER_LENGTH, SocketFlags.None, new AsyncCallback(cbReceive_NoCheck), infClient);
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
                infClient.Connected = false;
                m_cbAcceptHandler(infClient);
            }
        }

        /// <summary>Receive</summary>
        private void cbReceive(IAsyncResult ar) {
            // Frames are a 4-byte length in host byte order, one check byte that this method
            // skips, then that many payload bytes; each complete frame goes to the receive
            // delegate, and incomplete trailing bytes are kept for the next read.
            ClientInfo infClient = (ClientInfo)ar.AsyncState;

            try {
                int intReceive = 0;

                // データ受信
                intReceive = infClient.sckClient.EndReceive(ar);

                if (intReceive == 0) {
                    throw new Exception(infClient.sckClient.RemoteEndPoint.ToString() + " Disconnected");
                }

                // Adds the bytes carried over from the previous read, which already sit at the
                // start of buff, so the copy below sees one contiguous stream.
                intReceive += infClient.intBuffStart;
                byte[] arrReceive = new byte[intReceive];
                Array.Copy(infClient.buff, 0, arrReceive, 0, intReceive);

                // 受信内容を分割する
                int intID = 0;
                int intSurplus = 0;
                byte[] arrSplitData;
                // More than 5 bytes must remain before a length is read. Example: a 20-byte read
                // whose first length is 10 yields the frame at bytes 5–14 and sets intID to 15.
                // Then 15 + 5 is not below 20, so the last 5 bytes move to buff[0] and the next
                // read starts at offset 5.
                while (intID < intReceive) {
                    // 最低でもchecksum + length = 5byte必要
                    if ((intID + 5) < intReceive) {
                        // load length check
                        int intLength = BitConverter.ToInt32(arrReceive, intID);

                        // An oversized declared length ends the connection through the catch
                        // instead of waiting for more data.
                        if (intLength > BUFFER_LENGTH) {
                            throw new Exception(infClient.sckClient.RemoteEndPoint.ToString() + " Invalid data Sending...");
                        }

                        if ((intID + 5 + intLength) <= intReceive) {
                            arrSplitData = new byte[intLength];
                            Array.Copy(arrReceive, intID + 5, arrSplitData, 0, intLength);

                            intID += 5 + intLength;

                            // 解析処理実行
                            byte[] arrSend = m_cbReceiveHandler(infClient, arrSplitData);

                            // 処理結果があれば返す
                            if (arrSend != null) {
                                // Replies are framed like requests: the length bytes, the check
                                // byte from CalcCheckDigit, then the body.
                                byte[] arrSendlen = BitConverter.GetBytes(arrSend.Length);
                                byte[] arrDigit = CalcCheckDigit(arrSendlen);
                                byte[] arrSendWithDigit = DataManager.ByteArray_Concat(arrSendlen, arrDigit);
                                infClient.SendData_NoCheck(DataManager.ByteArray_Concat(arrSendWithDigit, arrSend));
                            }
                        } else {
                            // 2つ目の条件に該当する場合は不完全なデータが存在するためバッファにスタンバイしておく
                            Array.Clear(infClient.buff, 0, BUFFER_LENGTH);
                            // The buffer is cleared and the partial frame is moved to its start;
                            // intSurplus records how many bytes it holds.
                            Array.Copy(arrReceive, intID, infClient.buff, 0, intReceive - intID);
                            intSurplus = intReceive - intID;
                            break;
                        }

                    } else {
                        // 2つ目の条件に該当する場合は不完全なデータが存在するためバッファにスタンバイしておく
                        Array.Clear(infClient.buff, 0, BUFFER_LENGTH);
                        Array.Copy(arrReceive, intID, infClient.buff, 0, intReceive - intID);
                        intSurplus = intReceive - intID;
                        break;
                    }
                }

                // The next read appends after the carried bytes and asks only for the remaining
                // space, BUFFER_LENGTH minus intSurplus.
                infClient.intBuffStart = intSurplus;

                // 再度受信開始
                infClient.sckClient.BeginReceive(infClient.buff, intSurplus, BUFFER_LENGTH - intSurplus, SocketFlags.None, new AsyncCallback(cbReceive), infClient);
            } catch (Exception exc) {
                Trace.WriteLine(exc.Message);
                infClient.Connected = false;
                m_cbAcceptHandler(infClient);
            }
        }

        /// <summary>check digit</summary>
        public static byte[] CalcCheckDigit(byte[] arrLen) {
            byte[] byDigit = new byte[1];
            // ORs the four bytes of a length together; for example, 300 on a little-endian host is
            // 2C 01 00 00, which gives 0x2D. An array shorter than four bytes makes the indexer
            // throw.
            byDigit[0] = (byte)(arrLen[0] | arrLen[1] | arrLen[2] | arrLen[3]);
            return byDigit;
        }


        #region "IDisposable メンバ"

        /// <summary>
        /// Releases nothing; the listening socket is closed only through SocketClose.
        /// </summary>
        public void Dispose() {
        }

        #endregion
    }
}
