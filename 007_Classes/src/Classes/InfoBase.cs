/*
 * Base for the parsed setting payloads. Each starts as NG with no raw data, and a subclass
 * switches Status to OK only after its own validation; QueryData checks that status before raising
 * events.
 */
using System.Windows.Forms;

namespace Classes
{
	//-------------------------------------------
	// 情報クラスの基本クラスです。
	//-------------------------------------------
	abstract public class InfoBase
	{
		public enum InfoStatus
		{
			NG,
			OK,
		}
		
		protected InfoStatus m_blnStatus;
		protected byte[]	 m_arrRawData;

		public InfoStatus Status
		{
			set{m_blnStatus = value;}
			get{return m_blnStatus;}
		}
		public byte[] RAW_DATA
		{
			get{return m_arrRawData;}
		}
		
		//-----------------------------------
		// コンストラクタです。
		//-----------------------------------
		public InfoBase()
		{
			this.m_arrRawData = null;
			this.m_blnStatus = InfoStatus.NG;
		}
	}
}
