using System.Runtime.InteropServices;
using bradezo.nw10;

internal partial class Module1 
{
	
/// <summary>
/// Every setter in this part returns true without reading t, so a null pointer or any field value
/// is accepted. MarshalAs U1 gives native callers a one-byte bool instead of the four-byte default.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btp(ASTERIXCompoundSubItem010AISAtoN* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool btq(ASTERIXCompoundSubItem010AISAtoN* t)
{
	return true;
}

internal static unsafe int bua(ASTERIXCompoundSubItem010AISBEXT* t, int maxLength)
{
	// The AIS B extended sub-item always takes 39 bytes, whatever t holds. The length depends only
	// on the sub-item type, so t is never dereferenced and even a null pointer yields a size. A
	// buffer of exactly 39 bytes is enough because the test is strictly greater-than. With
	// maxLength 39 the result is 39, and with 38 it is -1.
	int num = 39;
	// A maxLength of zero or below is always smaller than the fixed size, so it always produces -1
	// and never a partial length.
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		// -1 means the remaining buffer cannot hold the whole sub-item. Callers must check for it
		// before advancing a read offset, or they would step backwards by one byte.
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// Each extended AIS B field setter returns true for every input, so no field value is rejected at
/// this level.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvo(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvp(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvq(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvr(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvs(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvt(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvu(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvv(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvw(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvx(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvy(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bvz(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwa(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwb(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwc(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwd(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwe(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwf(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwg(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwh(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwi(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwj(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwk(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwl(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwm(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwn(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwo(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwp(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwq(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwr(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bws(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwt(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwu(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwv(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bww(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwx(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwy(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bwz(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bxa(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

internal static unsafe int bxk(ASTERIXCompoundSubItem010AISBSTD* t, int maxLength)
{
	// The AIS B standard sub-item takes a fixed 21 bytes. With maxLength 20 the result is -1, and
	// with 21 or more it is 21.
	int num = 21;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// Each standard AIS B field setter returns true for every input, so range checks have no effect
/// here.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byd(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bye(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byf(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byg(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byh(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byi(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byj(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byk(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byl(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bym(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byn(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byo(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byp(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byq(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byr(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bys(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byt(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool byu(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

internal static unsafe int bze(ASTERIXCompoundSubItem010AISSAR* t, int maxLength)
{
	// The AIS SAR sub-item also takes 21 bytes, the same as the AIS B standard sub-item. The two
	// are sized independently, so changing one leaves the other alone.
	int num = 21;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// Each AIS SAR field setter returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bzv(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bzw(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bzx(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bzy(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool bzz(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool caa(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cab(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cac(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cad(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cae(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool caf(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cag(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cah(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cai(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool caj(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cak(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

internal static unsafe int cau(ASTERIXCompoundSubItem010Ident* t, int maxLength)
{
	// The identity sub-item takes a fixed 12 bytes. The check is inclusive, so maxLength 12 fits.
	int num = 12;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// Each identity field setter returns true for every input, including a null t.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbl(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbm(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbn(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbo(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbp(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbq(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbr(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbs(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbt(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbu(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbv(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbw(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbx(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cby(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cbz(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cca(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

internal static unsafe int cck(ASTERIXCompoundSubItem010Kine* t, int maxLength)
{
	// The kinematics sub-item is the largest here at 52 bytes. A buffer holding only the smaller
	// sub-items, such as 39 bytes, gets -1.
	int num = 52;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// Each kinematics field setter returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ccz(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cda(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdb(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdc(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdd(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cde(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdf(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdg(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdh(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdi(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdj(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdk(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdl(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cdm(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

internal static unsafe int cdw(ASTERIXCompoundSubItem010PlotExt* t, int maxLength)
{
	// The plot extension sub-item takes 12 bytes, the same as the identity sub-item.
	int num = 12;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// Each plot extension field setter returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cec(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ced(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cee(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cef(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ceg(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

internal static unsafe int ceq(ASTERIXCompoundSubItem010TrackQ* t, int maxLength)
{
	// The track quality sub-item takes 2 bytes, so maxLength 1 or 0 yields -1.
	int num = 2;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// The single track quality setter returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ces(ASTERIXCompoundSubItem010TrackQ* t)
{
	return true;
}

internal static unsafe int cfc(ASTERIXCompoundSubItem034OSATT* t, int maxLength)
{
	// The own-ship attitude sub-item takes 4 bytes. Its two setters below accept any value.
	int num = 4;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cff(ASTERIXCompoundSubItem034OSATT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cfg(ASTERIXCompoundSubItem034OSATT* t)
{
	return true;
}

internal static unsafe int cfq(ASTERIXCompoundSubItem034OSCOG* t, int maxLength)
{
	// The own-ship course sub-item takes 2 bytes.
	int num = 2;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

/// <summary>
/// The single own-ship course setter returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cfs(ASTERIXCompoundSubItem034OSCOG* t)
{
	return true;
}

internal static unsafe int cgc(ASTERIXCompoundSubItem034OSPOS* t, int maxLength)
{
	// The own-ship position sub-item takes 8 bytes, shared by its two setters below. With
	// maxLength 7 the result is -1.
	int num = 8;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cgf(ASTERIXCompoundSubItem034OSPOS* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool cgg(ASTERIXCompoundSubItem034OSPOS* t)
{
	return true;
}

internal static unsafe int cgr(ASTERIXCompoundSubItem034OSROT* t, int maxLength)
{
	// The own-ship rate of turn sub-item takes 2 bytes. It follows the same rule as the others:
	// the fixed size if it fits, otherwise -1.
	int num = 2;
	bool flag = num > maxLength;
	int result;
	if (flag)
	{
		result = -1;
	}
	else
	{
		result = num;
	}
	return result;
}
}
