/*
 * Holds unmanaged pointers to decoded radar and rain video records, a frame type and an ASTERIX
 * category 240 record. It checks whether that record carries the items its frame type needs.
 * Disposing only resets these fields to null or zero.
 */
using System;
using System.Runtime.InteropServices;
using bradezo.nw10;

class RadarVideoFrame : IDisposable
{
	public unsafe RadarVideo_record* m_sRadarVideoRecord;
	public unsafe RainVideo_record* m_sRainVideoRecord;
	private DecodeFrameType m_FrameType;
	private unsafe ASTERIXRecord240* m_rec240;

	[return: MarshalAs(UnmanagedType.U1)]
	private unsafe bool checkItemCat240()
	{
		bool result = false;
		// Types 21, 24 and 25 pass without any item check, and types not listed here give false.
		if (m_FrameType == (DecodeFrameType)21 || m_FrameType == (DecodeFrameType)24 || m_FrameType == (DecodeFrameType)25)
		{
			result = true;
		}
		else if (m_FrameType == (DecodeFrameType)22)
		{
			// Type 22 needs items 000, 010, 020, 041, 048, 049 and 050 all present. Type 23 needs
			// the same set with 051 in place of 050, so a type 23 record without 051 returns
			// false.
			if (Module1.GetI240_000(m_rec240) != null && Module1.GetI240_010(m_rec240) != null && Module1.GetI240_020(m_rec240) != null && Module1.GetI240_041(m_rec240) != null && Module1.GetI240_048(m_rec240) != null && Module1.GetI240_049(m_rec240) != null && Module1.GetI240_050(m_rec240) != null)
			{
				result = true;
			}
		}
		else if (m_FrameType == (DecodeFrameType)23 && Module1.GetI240_000(m_rec240) != null && Module1.GetI240_010(m_rec240) != null && Module1.GetI240_020(m_rec240) != null && Module1.GetI240_041(m_rec240) != null && Module1.GetI240_048(m_rec240) != null && Module1.GetI240_049(m_rec240) != null && Module1.GetI240_051(m_rec240) != null)
		{
			result = true;
		}
		return result;
	}

	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool t)
	{
		// Fields are reset only when the call comes from Dispose().
		if (t)
		{
			unsafe
			{
				checked
				{
					this.m_sRadarVideoRecord = null;
					this.m_sRainVideoRecord = null;
					this.m_FrameType = 0;
					this.m_rec240 = null;
				}
			}
		}
	}

	public void Dispose()
	{
		Dispose(t: true);
		GC.SuppressFinalize(this);
	}
}
