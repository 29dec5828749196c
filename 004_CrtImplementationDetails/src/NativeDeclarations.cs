/*
 * Every native in Module1 has one shape: it takes a pointer to a field-less record struct and
 * returns void*, so each caller must cast the result to the item's layout itself. The two static
 * radar-state fields are plain managed globals. StatusFrame's Dispose(bool) releases its
 * references only on the explicit-dispose path.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using CommonAsterix;
using bradezo.nw10;

// What this managed face of a mixed-mode module names and no file holds: the record accessors
// whose bodies live in the module's native half (declared without a body, as natives are), the
// radar-state globals and enumerations, StatusFrame's Dispose(bool), and the native types of
// bradezo.nw10 that the code reaches only through pointers and offsets (so declared without fields).

internal partial class Module1
{
	/// <summary>
	/// Starts as OFFLINE, the zero member of RadarState, until code assigns it.
	/// </summary>
	internal static RadarState g_iRadarState;

	/// <summary>
	/// Starts as 0, which TransmitState leaves unnamed; 7 is its only named value, and other
	/// numbers still fit in the field.
	/// </summary>
	internal static TransmitState g_iRadarTransmitState;

	/// <summary>
	/// MethodImplOptions.Unmanaged marks the body as native code compiled into the module; the
	/// managed side holds only this signature, so argument and return types must match the native
	/// function exactly.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_000(ASTERIXRecord240* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_010(ASTERIXRecord240* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_020(ASTERIXRecord240* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_041(ASTERIXRecord240* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_048(ASTERIXRecord240* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_049(ASTERIXRecord240* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_050(ASTERIXRecord240* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI240_051(ASTERIXRecord240* p0);

	/// <summary>
	/// The Category 253 accessors follow the same pattern: a record pointer goes in and an untyped
	/// item pointer comes out.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI253_010(ASTERIXRecord253* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI253_020(ASTERIXRecord253* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI253_030(ASTERIXRecord253* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI253_040(ASTERIXRecord253* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI253_050(ASTERIXRecord253* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI253_060(ASTERIXRecord253* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetI253_100(ASTERIXRecord253* p0);
}

internal partial class StatusFrame
{
	/// <summary>
	/// The parameter crosses as a one-byte bool (U1). Only a true argument, the explicit Dispose
	/// path, clears the fields; with false, the path a finalizer would take, nothing is touched.
	/// </summary>
	protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool t)
	{
		if (t)
		{
			unsafe
			{
				this.m_sReqLinkTestRecord = null;
				this.m_FrameType = 0;
				this.m_rec253 = null;
			}
		}
	}
}

namespace CommonAsterix
{
	/// <summary>
	/// Members take the implicit values 0 to 3 in declaration order, so inserting or reordering one
	/// renumbers every member after it.
	/// </summary>
	internal enum RadarState
	{
		OFFLINE,
		ONLINE,
		STANDBY,
		TIMED
	}

	internal enum TransmitState
	{
		TS_WarmingUp_07 = 7
	}
}

namespace bradezo.nw10
{
	/// <summary>The type of a decoded frame; the code names its values by number (21-25, 31-41).</summary>
	internal enum DecodeFrameType { }

	/// <summary>
	/// These field-less structs occupy one byte in C#, so they only serve as pointer targets;
	/// stepping or indexing such a pointer moves one byte, not one native item.
	/// </summary>
	internal struct ASTERIXCompoundSubItem010AISAtoN { }
	internal struct ASTERIXCompoundSubItem010AISBEXT { }
	internal struct ASTERIXCompoundSubItem010AISBSTD { }
	internal struct ASTERIXCompoundSubItem010AISSAR { }
	internal struct ASTERIXCompoundSubItem010Ident { }
	internal struct ASTERIXCompoundSubItem010Kine { }
	internal struct ASTERIXCompoundSubItem010PlotExt { }
	internal struct ASTERIXCompoundSubItem010TrackQ { }
	internal struct ASTERIXCompoundSubItem034OSATT { }
	internal struct ASTERIXCompoundSubItem034OSCOG { }
	internal struct ASTERIXCompoundSubItem034OSPOS { }
	internal struct ASTERIXCompoundSubItem034OSROT { }
	internal struct ASTERIXRecord240 { }
	internal struct ASTERIXRecord253 { }
	internal struct RadarVideo_record { }
	internal struct RainVideo_record { }
	internal struct Req_Link_Test_record { }
}
