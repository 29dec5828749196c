/*
 * Holds a pointer to a decoded link-test request record, a frame type and an ASTERIX category 253
 * record. It checks the record's items against the frame type and writes radar state into shared
 * Module1 globals.
 */
using System;
using System.Runtime.InteropServices;
using CommonAsterix;
using bradezo.nw10;

internal partial class StatusFrame : IDisposable
{
	public unsafe Req_Link_Test_record* m_sReqLinkTestRecord;
	private DecodeFrameType m_FrameType;
	private unsafe ASTERIXRecord253* m_rec253;

	[return: MarshalAs(UnmanagedType.U1)]
	private unsafe bool checkItemCat253()
	{
		bool result = false;
		// These types pass without any item check. Types 35, 37, 38 and 41 need items 010 through
		// 060 and 100 present, and any other type gives false.
		if (m_FrameType == (DecodeFrameType)31 || m_FrameType == (DecodeFrameType)32 || m_FrameType == (DecodeFrameType)33 || m_FrameType == (DecodeFrameType)34 || m_FrameType == (DecodeFrameType)36 || m_FrameType == (DecodeFrameType)39 || m_FrameType == (DecodeFrameType)40)
		{
			result = true;
		}
		else if (m_FrameType == (DecodeFrameType)35 || m_FrameType == (DecodeFrameType)37 || m_FrameType == (DecodeFrameType)38 || m_FrameType == (DecodeFrameType)41)
		{
			if (Module1.GetI253_010(m_rec253) != null && Module1.GetI253_020(m_rec253) != null && Module1.GetI253_030(m_rec253) != null && Module1.GetI253_040(m_rec253) != null && Module1.GetI253_050(m_rec253) != null && Module1.GetI253_060(m_rec253) != null && Module1.GetI253_100(m_rec253) != null)
			{
				result = true;
			}
		}
		return result;
	}

	private void storeRadarTransmisState()
	{
		// Sets the warming-up state whatever the record holds.
		Module1.g_iRadarTransmitState = TransmitState.TS_WarmingUp_07;
	}

	private unsafe void storeRadarState()
	{
		// Reads the signed byte at offset 41 of the link-test record, so the pointer must be set.
		// For example, 8 maps to TIMED, and values outside 0–16, negatives included, fall to
		// OFFLINE.
		switch (checked(*(sbyte*)((ulong)m_sReqLinkTestRecord + 41uL)))
		{
		case 0:
		case 1:
		case 3:
		case 13:
		case 14:
		case 15:
			Module1.g_iRadarState = RadarState.OFFLINE;
			break;
		case 2:
		case 4:
		case 5:
		case 7:
		case 10:
		case 11:
		case 12:
		case 16:
			Module1.g_iRadarState = RadarState.ONLINE;
			break;
		case 6:
		case 9:
			Module1.g_iRadarState = RadarState.STANDBY;
			break;
		case 8:
			Module1.g_iRadarState = RadarState.TIMED;
			break;
		default:
			Module1.g_iRadarState = RadarState.OFFLINE;
			break;
		}
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
