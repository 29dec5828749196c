/*
 * Parses a sync request whose payload is a 32-byte ASCII target name. Trailing NULs are trimmed,
 * and bytes beyond the first 32 remain only in RAW_DATA.
 */
using System;
using System.Text;

namespace Classes
{
	//-----------------------------------
	// イリジウム設定同期要求情報クラスです。
	//-----------------------------------
	public class InfoIwSettingReq : InfoBase
	{
#region Properties
		private string		m_targetName;
		
		public static int Length
		{
			get{return 32;}
		}
#endregion

		public InfoIwSettingReq()
		{
		
		}

		public InfoIwSettingReq(byte[] arrData)
		{
			this.m_blnStatus = InfoStatus.NG;
			
			if(arrData == null)
			{
				return;
			}
			
			// Anything shorter than 32 bytes, for example 31, leaves Status at NG and the name
			// null.
			if(arrData.Length < InfoIwSettingReq.Length)
			{
				return;
			}

			m_arrRawData = arrData;

			m_targetName = Encoding.ASCII.GetString(arrData, 0, InfoIwSettingReq.Length).TrimEnd('\0');

			this.m_blnStatus = InfoStatus.OK;
		}

		public string GetTargetName()
		{
			return m_targetName;
		}
	}
}
