/*
 * Sequential header struct for a PGN whose two name arrays are marshalled inline as exactly 8
 * bytes each.
 */
using System.Runtime.InteropServices;

namespace NMEA2KCommon
{
	// PGN構造体
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
	public struct S_PGN_HEADER
	{
		public uint m_PGN;
		public byte m_SA;
		public byte m_DA;
		public byte m_Priority;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] m_NameFieldSA;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
		public byte[] m_NameFieldDA;
	}
}
