/*
 * Wraps one accepted socket together with a receive buffer and its start offset, a connected flag,
 * and send helpers that log failures through Trace and return false instead of throwing.
 */
using System;
using System.Net.Sockets;
using System.Diagnostics;

namespace Classes
{
	//----------------------------------------------
	// TCPクライアントと通信する機能を追加
	//----------------------------------------------
	public class ClientInfo
	{
		public  byte[]                  buff;
		public int						intBuffStart;

		private bool					m_blnConnected;
		private Socket					m_sckClient;
		
		public bool Connected
		{
			set{m_blnConnected = value;}
			get{return m_blnConnected;}
		}
		public System.Net.Sockets.Socket       sckClient
		{
			get{return m_sckClient;}
		}
		
		//----------------------------------------------
		// 初期化コンストラクタです。
		//----------------------------------------------
		public ClientInfo(Socket initSock)
		{
			m_blnConnected = false;
			m_sckClient = initSock;
			// The buffer length comes from Listener.BUFFER_LENGTH and intBuffStart starts at 0.
			// The connected flag turns true only after both are set.
			buff = new byte[Listener.BUFFER_LENGTH];
			intBuffStart = 0;
			m_blnConnected = true;
		}
		
		//----------------------------------------------
		// Disconnectを行います。
		//----------------------------------------------
		public void Disconnect()
		{
			try
			{
				this.m_sckClient.Disconnect(false);
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.Message);
			}
			m_blnConnected = false;
			// Clearing the socket means a later send hits a null reference inside its try block,
			// so the send logs the error and returns false.
			m_sckClient    = null;
		}
		
		//----------------------------------------------
		// 基本I/O
		//----------------------------------------------
		public bool SendData_NoCheck(byte[] arrData)
		{
			try
			{
				// Sends only while the socket reports connected. Otherwise it falls through to
				// false without writing anything.
				if(this.sckClient.Connected)
				{
					this.sckClient.Send(arrData);
					
					return true;
				}
			}
			catch(Exception ex)
			{
				Trace.WriteLine(ex.Message);
			}

			return false;
		}

		public bool SendData(byte[] arrData)
		{
			return SendData_NoCheck(arrData);
		}
	}
}
