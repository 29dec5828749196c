/*
 * Turns a received packet into a typed setting object, hands that object to the subscriber for its
 * command, and builds the reply. Static helpers join byte arrays and format them as hex for logs.
 * Log lines and setting objects leave this class only through events, so nothing is reported when
 * no handler is attached.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Text;
using System.Data;

namespace Classes
{
	public class DataManager : DataManagerBase
	{
		public event      DLGT_LOG_ADD                    LogCallback;
		public event      DLGT_IW_SETTING_REQ             IwSettingReqCallback;
		public event      DLGT_IW_SETTING_SET             IwSettingSetCallback;
		public event      DLGT_IW_SETTING                 IwSettingCallback;
		
		//----------------------------------------------
		// サーバープログラムのコンストラクタです。
		//----------------------------------------------
		public DataManager()
		{

		}
		
		//----------------------------------------------
		// クエリを処理します。（クライアントへの影響有）
		//----------------------------------------------
		public byte[] QueryData(ClientInfo infClient, byte[] arrReceive)
		{
			PacketData		pktData		= new PacketData();
			// AnalyzeData needs at least PacketData.CMD_HDR_LEN bytes. A shorter array gives a
			// negative length, and the allocation throws out of this method.
			pktData.AnalyzeData(arrReceive);

			byte[]      arrRes = Encoding.ASCII.GetBytes("");

			Log_Write("\t->QueryData : " + pktData.Command);
			switch(pktData.Command)
			{
			case eCMD.IW_SETTING_GET:
				{
					InfoIwSettingReq infoIwSettingReq = new InfoIwSettingReq(pktData.arrData);
					// Handlers run synchronously on the calling thread, and only when the payload
					// passed its length checks. Otherwise the request is dropped silently.
					if(infoIwSettingReq.Status == InfoBase.InfoStatus.OK){
						if(IwSettingReqCallback != null){
							IwSettingReqCallback(infoIwSettingReq, infClient);
						}
					}
				}
				break;
			case eCMD.IW_SETTING_SET:
				{
					InfoIwSettingSet infoIwSettingSet = new InfoIwSettingSet(pktData.arrData);
					if(infoIwSettingSet.Status == InfoBase.InfoStatus.OK){
						if(IwSettingSetCallback != null){
							IwSettingSetCallback(infoIwSettingSet, infClient);
						}
					}
				}
				break;
			case eCMD.IW_SETTING:
				{
					InfoIwSetting infoIwSetting = new InfoIwSetting(pktData.arrData);
					if(infoIwSetting.Status == InfoBase.InfoStatus.OK){
						if(IwSettingCallback != null){
							IwSettingCallback(infoIwSetting, infClient);
						}
					}
				}
				break;
			}

			// The reply always uses ePKT_KIND.OK and echoes the received command, even for unknown
			// commands, failed parses or missing subscribers, because arrRes is never changed
			// after it is created.
			return pktData.GetResultArray_WithSet(ePKT_KIND.OK , arrRes);
		}

		//----------------------------------------------
		// ログを表示する為のデリゲート発行を行います。
		//----------------------------------------------
		public delegate void DLGT_LOG_ADD(String strLog);
		public delegate void DLGT_IW_SETTING_REQ(InfoIwSettingReq infIwSettingReq, ClientInfo infClient);
		public delegate void DLGT_IW_SETTING_SET(InfoIwSettingSet infIwSettingSet, ClientInfo infClient);
		public delegate void DLGT_IW_SETTING(InfoIwSetting infIwSetting, ClientInfo infClient);

		private void Log_Write(String msg)
		{
			if(LogCallback != null)
			{
				LogCallback(msg);
			}
		}
		
		//----------------------------------------------
		// バイト配列を結合して返します。
		//----------------------------------------------
		public static byte[] ByteArray_Concat(byte[] arrA, byte[] arrB)
		{
			// Neither input may be null. The result is a new array holding all of arrA followed by
			// all of arrB.
			byte[]		arrRes = new byte[arrA.Length + arrB.Length];
			Array.Copy(arrA, arrRes, arrA.Length);
			Array.Copy(arrB, 0, arrRes, arrA.Length, arrB.Length);
			return arrRes;
		}
		
		//-------------------------------------------------
		// バイト配列を見やすい文字列表現にして返します。
		//-------------------------------------------------
		public static string ByteArray_ToHexString(byte[] arrData)
		{
			String strRes = "";
			for(int i=0; i<arrData.Length; i++)
			{
				// Before each byte after the first, this adds a line break at every multiple of
				// 16, " - " at other multiples of 8, and a space elsewhere. For the 17 bytes 00 to
				// 10 this gives "00 … 07 - 08 … 0F", a line break, then "10".
				if((i%8 == 0)&&((i%16) != 0)&&(i != 0))
				{
					strRes+= " - ";
				}
				else if((i%16 == 0)&&(i != 0))
				{
					strRes+= "\r\n";
				}
				else if(i != 0)
				{
					strRes+= " ";
				}

				strRes+= arrData[i].ToString("X2");
			}
			
			return strRes;
		}
	}
}
