/*
 * Holds one message. AnalyzeData splits an incoming packet into command and payload.
 * GetResultArray_WithSet builds the reply as a 4-byte command, a 4-byte result kind, a 4-byte
 * payload length, then the payload.
 */
using System;
using System.Text;

namespace Classes
{
	//----------------------------------------------
	// 電文データの構造体定義
	//----------------------------------------------
	public struct PacketData
	{
		public const int        CMD_HDR_LEN = 12;
		
		public eCMD     		Command;
		public byte[]       	arrData;
		public ePKT_KIND     	Result;
		public byte[]       	arrResult;
		
		//----------------------------------------------
		// データを解析し、構造体にセット
		//----------------------------------------------
		public void AnalyzeData(byte[] arrTarget)
		{
			// Only the first 4 bytes are read as the command, and the rest of the 12-byte header
			// is skipped. An undefined number still converts to eCMD without error.
			this.arrData = new byte[arrTarget.Length - CMD_HDR_LEN];
			Array.Copy(arrTarget, CMD_HDR_LEN, this.arrData, 0, this.arrData.Length);
			
			int intCommand = BitConverter.ToInt32(arrTarget, 0);
			this.Command = (eCMD)intCommand;
		}

		//----------------------------------------------
		/// コマンド実行式
		//----------------------------------------------
		public PacketData(eCMD _cmd)
		{
			this.Command = _cmd;
			this.arrData = null;
			this.Result = ePKT_KIND.NG;
			this.arrResult = null;
		}
		public byte[] GetResultArray_WithSet(ePKT_KIND _result, byte[] data)
		{
			return GetResultArray_WithSet(this.Command, _result, data);
		}
		public byte[] GetResultArray_WithSet(eCMD _cmd, ePKT_KIND _result)
		{
			return GetResultArray_WithSet(_cmd, _result, null);
		}
		/// <summary>
		/// Also stores the result and payload in this struct. For command 32, OK and no data, the
		/// reply is 12 bytes on a little-endian machine: 20 00 00 00, then eight zero bytes.
		/// </summary>
		public byte[] GetResultArray_WithSet(eCMD _cmd, ePKT_KIND _result, byte[] data)
		{
			this.Result = _result;
			this.arrResult = (data==null) ? new byte[0] : data;

			byte[]      arrCmd = BitConverter.GetBytes((int)_cmd);
			byte[]      arrRes = BitConverter.GetBytes((int)this.Result);
			byte[]      arrLen = BitConverter.GetBytes(arrResult.Length);
			
			byte[]      arrTmp = null;
			arrTmp = DataManager.ByteArray_Concat(arrCmd, arrRes);
			arrTmp = DataManager.ByteArray_Concat(arrTmp, arrLen);
			arrTmp = DataManager.ByteArray_Concat(arrTmp, arrResult);
			
			return arrTmp;
		}
	}
}
