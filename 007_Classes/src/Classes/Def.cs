/*
 * Shared wire definitions. Command codes and reply kinds travel as 4-byte integers through
 * BitConverter in PacketData, so their numeric values must match the other side.
 */
using System.Net.Sockets;
using System.Windows.Forms;

namespace Classes
{
	//-----------------------------------
	// 起動パラメータ
	//-----------------------------------
	public struct Param_Launch
	{
		public bool		blnImportExport;
	}
	
	//-----------------------------------
	// 電文の種類
	//-----------------------------------
	public enum ePKT_KIND : int
	{
		OK			= 0,
		NG			= 1,
		PUSH		= 2,
	}
	
	//-----------------------------------
	// コマンド
	//-----------------------------------
	public enum eCMD : int
	{
				NULL_CMD			= 0,
	
				IW_SETTING			= 30,
				IW_SETTING_SET		= 31,
				IW_SETTING_GET		= 32,
	}
}
