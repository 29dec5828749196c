/*
 * Parses or builds a setting-file payload: a 32-byte ASCII target name padded with NULs, a 4-byte
 * file size, then the file bytes.
 */
using System;
using System.Text;

namespace Classes
{
	//-----------------------------------
	// イリジウム設定情報クラスです。
	//-----------------------------------
	public class InfoIwSetting : InfoBase
	{
#region Properties
		private string		m_targetName;
		private uint		m_fileSize;
		
		public static int Length
		{
			get{return 32;}
		}
#endregion

		//-----------------------------------
		// 基本使用不可
		//-----------------------------------
		public InfoIwSetting()
		{
		
		}

		public InfoIwSetting(byte[] arrData)
		{
			this.m_blnStatus = InfoStatus.NG;
			
			if(arrData == null)
			{
				return;
			}
			
			// A valid payload holds the 32 name bytes plus the 4 size bytes, so 36 bytes is the
			// minimum. A 40-byte array then accepts a file size of up to 4.
			if(arrData.Length < InfoIwSetting.Length + 4)
			{
				return;
			}

			uint fileSize = BitConverter.ToUInt32(arrData, InfoIwSetting.Length);
			// The comparison runs in long, so a size near uint.MaxValue is checked correctly.
			// Bytes after the declared size are kept but ignored.
			if((long)fileSize > (long)arrData.Length - (InfoIwSetting.Length + 4))
			{
				return;
			}

			m_arrRawData = arrData;

			m_targetName = Encoding.ASCII.GetString(arrData, 0, InfoIwSetting.Length).TrimEnd('\0');
			
			m_fileSize = fileSize;

			this.m_blnStatus = InfoStatus.OK;
		}

		public InfoIwSetting(string filePath)
		{
			this.m_blnStatus = InfoStatus.NG;
			
			byte[]		fileData = System.IO.File.ReadAllBytes(filePath);

			// The built payload is the 4-byte length followed by the file bytes. A read failure
			// escapes this constructor because nothing here catches it.
			m_arrRawData = new byte[0];
			m_arrRawData = DataManager.ByteArray_Concat(m_arrRawData, BitConverter.GetBytes(fileData.Length));
			m_arrRawData = DataManager.ByteArray_Concat(m_arrRawData, fileData);

			this.m_blnStatus = InfoStatus.OK;
		}

		public UInt32 GetFileSize()
		{
			if (m_arrRawData.Length > 0)
			{
				return BitConverter.ToUInt32(m_arrRawData, InfoIwSetting.Length);
			}
			
			return 0;
		}

		public void GetFileContents(ref byte[] buff)
		{
			if (m_arrRawData.Length > 0)
			{
				// Copies nothing if buff is null, if buff is shorter than the file size, or if the
				// size exceeds the bytes after offset 36. The caller must allocate buff
				// beforehand, because the reference is never replaced.
				if (buff == null ||
					(long)m_fileSize > (long)m_arrRawData.Length - (InfoIwSetting.Length + 4) ||
					(long)m_fileSize > buff.Length)
				{
					return;
				}
				Array.Copy(m_arrRawData, InfoIwSetting.Length + 4, buff, 0, (int)m_fileSize);
			}
		}

		public string GetTargetName()
		{
			return m_targetName;
		}
	}
}
