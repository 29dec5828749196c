/*
 * Declares fixed-layout records that must match the native AU structures byte for byte, so field
 * order and field types must not change. Every field is a byte or an inline byte array, so no
 * padding arises. The length of each array comes from NAV_AU_LIMITS.
 */
using System.Runtime.InteropServices;

namespace DllAccess
{
	// Records that NavSDK.dll fills through NavcastDllAccess (NavAuStatus, NavAuChanInfo,
	// NavAuCatInfo, NavAuModuleConfig, NavAuDataModule), sized by NAV_AU_LIMITS.

	/// <summary>AU status</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NAV_AU_STATUS
	{
		/// <summary>
		/// Each code field holds a value of the enum named beside it, stored in one byte.
		/// </summary>
		public byte activation;		/* NAV_AU_ACTIVATION */
		public byte ant_sts;		/* NAV_AU_ANT_STS */
		public byte power_mode;		/* NAV_AU_POWER_MODE */
		public byte tune_sts;		/* NAV_AU_TUNE_STS */
		public byte ch_id;
		public byte cat_id;
	}

	/// <summary>Channel information</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NAV_AU_CH_INFO
	{
		public byte ch_id;
		public byte cat_id;
		public byte attr;			/* NAV_AU_CH_ATTR */
		/// <summary>
		/// The name arrives as a fixed number of raw bytes rather than as a string, so callers
		/// decode it themselves.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NAV_AU_LIMITS.NAV_AU_SIZE_CH_SHORT)]
		public byte[] short_name;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NAV_AU_LIMITS.NAV_AU_SIZE_CH_LONG)]
		public byte[] long_name;
	}

	/// <summary>Category information</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NAV_AU_CAT_INFO
	{
		public byte cat_id;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NAV_AU_LIMITS.NAV_AU_SIZE_CAT_SHORT)]
		public byte[] short_name;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NAV_AU_LIMITS.NAV_AU_SIZE_CAT_LONG)]
		public byte[] long_name;
	}

	/// <summary>Module configuration</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NAV_AU_MOD_CONFIG
	{
		public byte ant_cfg;		/* NAV_ANT_CFG */
		public byte ant_auto_cfg;	/* NAV_ANT_AUTO_CFG */
		public byte power_mode;		/* NAV_AU_POWER_MODE */
	}

	/// <summary>Data module identification</summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct NAV_DATA_MOD
	{
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = (int)NAV_AU_LIMITS.NAV_AU_SIZE_SIRIUS_ID)]
		public byte[] sirius_id;
	}
}
