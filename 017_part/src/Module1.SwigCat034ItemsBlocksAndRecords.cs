partial class Module1
{
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_030(void* jarg1)
	{
		// The byte count passed to @new must match the native layout of the item type, because
		// Construct writes into exactly this block. A smaller number would let construction run
		// past the allocation.
		var _p = (bradezo.nw10.ASTERIXItem_I034_030*)@new(8u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_030* result;
		try
		{
			if (_p != null)
			{
				// jarg1 is passed on as a byte pointer without any null or length check here, so
				// every rule on the input bytes is enforced, if at all, inside Construct.
				result = ASTERIXItem_I034_030_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			// succeeded is still false only if Construct threw before its assignment. That is the
			// one case where the half-built allocation must be released before the exception
			// propagates.
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// Forwards the item pointer and returns the native uint unchanged. It does not consult hasTOD
	/// or TODIsValid first, so callers that need a meaningful value should check those themselves.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXItem_I034_030_getTOD(void* jarg1)
	{
		return ASTERIXItem_I034_030_GetTOD(((bradezo.nw10.ASTERIXItem_I034_030*)jarg1));
	}
	/// <summary>
	/// Native booleans cross this boundary as uint. True maps to 1 and false to 0, and every has
	/// and IsValid wrapper in this class uses the same mapping.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXItem_I034_030_hasTOD(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_030_HasTOD(((bradezo.nw10.ASTERIXItem_I034_030*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// This is a separate native query from hasTOD, and its answer is converted the same way to 1
	/// or 0. A caller can therefore receive different answers for the two questions on one item.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXItem_I034_030_TODIsValid(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_030_TODIsValid(((bradezo.nw10.ASTERIXItem_I034_030*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// Uses the same allocate, construct, and free-on-throw steps as the I034_030 constructor,
	/// sized at 8 bytes for ASTERIXItem_I034_041.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_041(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_041*)@new(8u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_041* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_041_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// Returns the 16-bit value from GetARP unchanged, without first checking hasARP.
	/// </summary>
	internal unsafe static ushort CSharp_ASTERIXItem_I034_041_getARP(void* jarg1)
	{
		return ASTERIXItem_I034_041_GetARP(((bradezo.nw10.ASTERIXItem_I034_041*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_041_hasARP(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_041_HasARP(((bradezo.nw10.ASTERIXItem_I034_041*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// A 40-byte allocation for ASTERIXItem_I034_050. The extra space over the 8-byte items holds
	/// whatever the four subfield accessors below return pointers into or through.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_050(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_050*)@new(40u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_050* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_050_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// The wrapper only casts the typed pointer from GetCOMSubfield to void*. Its lifetime and
	/// ownership follow the native item it came from, not this call.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemCOMSubfieldSCS(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_050_GetCOMSubfield(((bradezo.nw10.ASTERIXItem_I034_050*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemPSRSubfieldSCS(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_050_GetPSRSubfield(((bradezo.nw10.ASTERIXItem_I034_050*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemSSRSubfieldSCS(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_050_GetSSRSubfield(((bradezo.nw10.ASTERIXItem_I034_050*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemMDSSubfieldSCS(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_050_GetMDSSubfield(((bradezo.nw10.ASTERIXItem_I034_050*)jarg1));
	}
	/// <summary>
	/// Mirrors the I034_050 constructor: the same 40-byte size, the same protection on failure, and
	/// the same four subfield getters following it.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_060(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_060*)@new(40u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_060* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_060_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// Returns the COM subfield pointer of an I034_060 item, cast to void*, with no null check on
	/// jarg1 or on the result.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemCOMSubfieldSPM(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_060_GetCOMSubfield(((bradezo.nw10.ASTERIXItem_I034_060*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemPSRSubfieldSPM(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_060_GetPSRSubfield(((bradezo.nw10.ASTERIXItem_I034_060*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemSSRSubfieldSPM(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_060_GetSSRSubfield(((bradezo.nw10.ASTERIXItem_I034_060*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemMDSSubfieldSPM(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_060_GetMDSSubfield(((bradezo.nw10.ASTERIXItem_I034_060*)jarg1));
	}
	/// <summary>
	/// Allocates 12 bytes for ASTERIXItem_I034_070, which is larger than the simple 8-byte items.
	/// The indexed accessors below take a second argument.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_070(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_070*)@new(12u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_070* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_070_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// jarg2 picks which TYP entry is read and is forwarded as is. This wrapper applies no bounds
	/// check, so out-of-range handling is decided by ASTERIXItem_I034_070_GetTYP.
	/// </summary>
	internal unsafe static byte CSharp_ASTERIXItem_I034_070_getTYP(void* jarg1, int jarg2)
	{
		return ASTERIXItem_I034_070_GetTYP(((bradezo.nw10.ASTERIXItem_I034_070*)jarg1), jarg2);
	}
	/// <summary>
	/// Takes the same index as getTYP. A caller should use one index value across hasTYP,
	/// TYPIsValid, and getTYP to get consistent answers for one entry.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXItem_I034_070_hasTYP(void* jarg1, int jarg2)
	{
		return (uint)(ASTERIXItem_I034_070_HasTYP(((bradezo.nw10.ASTERIXItem_I034_070*)jarg1), jarg2) ? 1 : 0);
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_070_TYPIsValid(void* jarg1, int jarg2)
	{
		return (uint)(ASTERIXItem_I034_070_TYPIsValid(((bradezo.nw10.ASTERIXItem_I034_070*)jarg1), jarg2) ? 1 : 0);
	}
	/// <summary>
	/// Reads COUNTER for entry jarg2 as a 16-bit value. As with TYP, the index is not range-checked
	/// here.
	/// </summary>
	internal unsafe static ushort CSharp_ASTERIXItem_I034_070_getCOUNTER(void* jarg1, int jarg2)
	{
		return ASTERIXItem_I034_070_GetCOUNTER(((bradezo.nw10.ASTERIXItem_I034_070*)jarg1), jarg2);
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_070_hasCOUNTER(void* jarg1, int jarg2)
	{
		return (uint)(ASTERIXItem_I034_070_HasCOUNTER(((bradezo.nw10.ASTERIXItem_I034_070*)jarg1), jarg2) ? 1 : 0);
	}
	/// <summary>
	/// Allocates 8 bytes for ASTERIXItem_I034_090 using the same free-only-on-exception pattern as
	/// the other constructors.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_090(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_090*)@new(8u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_090* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_090_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// The result is a signed byte, so negative native values reach the caller unchanged. For
	/// example, a stored -3 comes back as -3, not 253.
	/// </summary>
	internal unsafe static sbyte CSharp_ASTERIXItem_I034_090_getRANGEERROR(void* jarg1)
	{
		return ASTERIXItem_I034_090_GetRANGEERROR(((bradezo.nw10.ASTERIXItem_I034_090*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_090_hasRANGEERROR(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_090_HasRANGEERROR(((bradezo.nw10.ASTERIXItem_I034_090*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// AZIMUTHERROR is read separately from RANGEERROR and has its own has wrapper. One of the two
	/// may be present without the other.
	/// </summary>
	internal unsafe static sbyte CSharp_ASTERIXItem_I034_090_getAZIMUTHERROR(void* jarg1)
	{
		return ASTERIXItem_I034_090_GetAZIMUTHERROR(((bradezo.nw10.ASTERIXItem_I034_090*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_090_hasAZIMUTHERROR(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_090_HasAZIMUTHERROR(((bradezo.nw10.ASTERIXItem_I034_090*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// Allocates 8 bytes for ASTERIXItem_I034_100, whose four 16-bit values below each have their
	/// own has query.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_100(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_100*)@new(8u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_100* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_100_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// Returns RHOSTART as a ushort without consulting hasRHOSTART, and the same holds for the
	/// three getters that follow.
	/// </summary>
	internal unsafe static ushort CSharp_ASTERIXItem_I034_100_getRHOSTART(void* jarg1)
	{
		return ASTERIXItem_I034_100_GetRHOSTART(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_100_hasRHOSTART(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_100_HasRHOSTART(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1)) ? 1 : 0);
	}
	internal unsafe static ushort CSharp_ASTERIXItem_I034_100_getRHOEND(void* jarg1)
	{
		return ASTERIXItem_I034_100_GetRHOEND(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_100_hasRHOEND(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_100_HasRHOEND(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1)) ? 1 : 0);
	}
	internal unsafe static ushort CSharp_ASTERIXItem_I034_100_getTHETASTART(void* jarg1)
	{
		return ASTERIXItem_I034_100_GetTHETASTART(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_100_hasTHETASTART(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_100_HasTHETASTART(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1)) ? 1 : 0);
	}
	internal unsafe static ushort CSharp_ASTERIXItem_I034_100_getTHETAEND(void* jarg1)
	{
		return ASTERIXItem_I034_100_GetTHETAEND(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_100_hasTHETAEND(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_100_HasTHETAEND(((bradezo.nw10.ASTERIXItem_I034_100*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// Allocates 8 bytes for ASTERIXItem_I034_110, which exposes a single unindexed TYP with
	/// presence and validity queries.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_110(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_110*)@new(8u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_110* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_110_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// Unlike the I034_070 version, this TYP accessor takes no index. It reads the one value the
	/// item holds.
	/// </summary>
	internal unsafe static byte CSharp_ASTERIXItem_I034_110_getTYP(void* jarg1)
	{
		return ASTERIXItem_I034_110_GetTYP(((bradezo.nw10.ASTERIXItem_I034_110*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_110_hasTYP(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_110_HasTYP(((bradezo.nw10.ASTERIXItem_I034_110*)jarg1)) ? 1 : 0);
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_110_TYPIsValid(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_110_TYPIsValid(((bradezo.nw10.ASTERIXItem_I034_110*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// Allocates 8 bytes for ASTERIXItem_I034_120, which carries height, latitude, and longitude
	/// accessors.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_120(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_120*)@new(8u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_120* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_120_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// HEIGHT is returned as a signed 16-bit value, so values below zero survive the trip
	/// unchanged.
	/// </summary>
	internal unsafe static short CSharp_ASTERIXItem_I034_120_getHEIGHT(void* jarg1)
	{
		return ASTERIXItem_I034_120_GetHEIGHT(((bradezo.nw10.ASTERIXItem_I034_120*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_120_hasHEIGHT(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_120_HasHEIGHT(((bradezo.nw10.ASTERIXItem_I034_120*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// LATITUDE comes back as a signed 32-bit int, passed through without scaling. Any conversion
	/// to physical units is left to the caller.
	/// </summary>
	internal unsafe static int CSharp_ASTERIXItem_I034_120_getLATITUDE(void* jarg1)
	{
		return ASTERIXItem_I034_120_GetLATITUDE(((bradezo.nw10.ASTERIXItem_I034_120*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_120_hasLATITUDE(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_120_HasLATITUDE(((bradezo.nw10.ASTERIXItem_I034_120*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// Only latitude has an IsValid wrapper among the three values of this item. Longitude and
	/// height are covered only by their has queries.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXItem_I034_120_LATITUDEIsValid(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_120_LATITUDEIsValid(((bradezo.nw10.ASTERIXItem_I034_120*)jarg1)) ? 1 : 0);
	}
	internal unsafe static int CSharp_ASTERIXItem_I034_120_getLONGITUDE(void* jarg1)
	{
		return ASTERIXItem_I034_120_GetLONGITUDE(((bradezo.nw10.ASTERIXItem_I034_120*)jarg1));
	}
	internal unsafe static uint CSharp_ASTERIXItem_I034_120_hasLONGITUDE(void* jarg1)
	{
		return (uint)(ASTERIXItem_I034_120_HasLONGITUDE(((bradezo.nw10.ASTERIXItem_I034_120*)jarg1)) ? 1 : 0);
	}
	/// <summary>
	/// Allocates and constructs an ASTERIXItem_I034_998 with the same failure handling. This class
	/// gives it no accessors after construction.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_998(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_998*)@new(8u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_998* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_998_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// Allocates 40 bytes for ASTERIXItem_I034_999. The result is then read through six compound
	/// subitem getters and getVersion.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXItem_I034_999(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXItem_I034_999*)@new(40u);
		var succeeded = false;
		bradezo.nw10.ASTERIXItem_I034_999* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXItem_I034_999_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// Each of the six getters that follow only casts the native pointer it gets back. A null
	/// result passes through to the caller as null.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSPOS(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_999_GetOSPOS(((bradezo.nw10.ASTERIXItem_I034_999*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSSOG(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_999_GetOSSOG(((bradezo.nw10.ASTERIXItem_I034_999*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSCOG(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_999_GetOSCOG(((bradezo.nw10.ASTERIXItem_I034_999*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSTH(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_999_GetOSTH(((bradezo.nw10.ASTERIXItem_I034_999*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSATT(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_999_GetOSATT(((bradezo.nw10.ASTERIXItem_I034_999*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSROT(void* jarg1)
	{
		return (void*)ASTERIXItem_I034_999_GetOSROT(((bradezo.nw10.ASTERIXItem_I034_999*)jarg1));
	}
	/// <summary>
	/// Returns the version byte as stored, with no has query guarding it.
	/// </summary>
	internal unsafe static byte CSharp_ASTERIXItem_I034_999_getVersion(void* jarg1)
	{
		return ASTERIXItem_I034_999_GetVersion(((bradezo.nw10.ASTERIXItem_I034_999*)jarg1));
	}
	/// <summary>
	/// Allocates 40 bytes for an ASTERIXBlock and passes both the raw byte pointer and the int
	/// jarg2 to ASTERIXBlock_Construct. The flag byte that setFlag and getFlags access at offset 36
	/// lies inside this 40-byte block.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXBlock(void* jarg1, int jarg2)
	{
		var _p = (bradezo.nw10.ASTERIXBlock*)@new(40u);
		var succeeded = false;
		bradezo.nw10.ASTERIXBlock* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXBlock_Construct(_p, (byte*)jarg1, jarg2);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// jarg2 is cast straight to ASTERIXVariant with no check that it names a defined member. The
	/// native decode result is reported as 1 for true and 0 for false.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXBlock_decodeASTERIXBlock__SWIG_0(void* jarg1, int jarg2)
	{
		return (uint)(ASTERIXBlock_Decode(((bradezo.nw10.ASTERIXBlock*)jarg1), (bradezo.nw10.ASTERIXVariant)jarg2) ? 1 : 0);
	}
	/// <summary>
	/// This overload lets callers omit the variant by passing default(ASTERIXVariant), the enum's
	/// zero value, to the same native decode.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXBlock_decodeASTERIXBlock__SWIG_1(void* jarg1)
	{
		return (uint)(ASTERIXBlock_Decode(((bradezo.nw10.ASTERIXBlock*)jarg1), default(bradezo.nw10.ASTERIXVariant)) ? 1 : 0);
	}
	/// <summary>
	/// Takes raw bytes, not a constructed block. The length can therefore be read from a buffer
	/// before any ASTERIXBlock is allocated for it.
	/// </summary>
	internal unsafe static int CSharp_ASTERIXBlock_decodeASTERIXBlockLength(void* jarg1)
	{
		return ASTERIXBlock_DecodeLength((byte*)jarg1);
	}
	/// <summary>
	/// Returns nothing, so this call gives the caller no category value. getASTERIXBlockCategory is
	/// the wrapper that returns one.
	/// </summary>
	internal unsafe static void CSharp_ASTERIXBlock_decodeASTERIXBlockCategory(void* jarg1)
	{
		ASTERIXBlock_DecodeCategory(((bradezo.nw10.ASTERIXBlock*)jarg1));
	}
	internal unsafe static int CSharp_ASTERIXBlock_getASTERIXBlockCategory(void* jarg1)
	{
		return ASTERIXBlock_GetCategory(((bradezo.nw10.ASTERIXBlock*)jarg1));
	}
	internal unsafe static int CSharp_ASTERIXBlock_getASTERIXBlockLength(void* jarg1)
	{
		return ASTERIXBlock_GetLength(((bradezo.nw10.ASTERIXBlock*)jarg1));
	}
	/// <summary>
	/// Returns the int from GetNbRecords. Callers can use it as the upper bound for the index they
	/// pass to getRecord.
	/// </summary>
	internal unsafe static int CSharp_ASTERIXBlock_getASTERIXBlockNbRecords(void* jarg1)
	{
		return ASTERIXBlock_GetNbRecords(((bradezo.nw10.ASTERIXBlock*)jarg1));
	}
	/// <summary>
	/// jarg2 selects a record and is forwarded unchecked. Any range handling and the meaning of the
	/// returned pointer are left to ASTERIXBlock_GetRecord.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXBlock_getRecord(void* jarg1, int jarg2)
	{
		return (void*)ASTERIXBlock_GetRecord(((bradezo.nw10.ASTERIXBlock*)jarg1), jarg2);
	}
	/// <summary>
	/// Each UAP wrapper here and below passes the block and the int jarg2 to its native getter and
	/// returns one byte from it.
	/// </summary>
	internal unsafe static byte CSharp_ASTERIXBlock_getUAPCAT001(void* jarg1, int jarg2)
	{
		return ASTERIXBlock_GetUAPCAT001(((bradezo.nw10.ASTERIXBlock*)jarg1), jarg2);
	}
	internal unsafe static byte CSharp_ASTERIXBlock_getUAPCAT007(void* jarg1, int jarg2)
	{
		return ASTERIXBlock_GetUAPCAT007(((bradezo.nw10.ASTERIXBlock*)jarg1), jarg2);
	}
	internal unsafe static byte CSharp_ASTERIXBlock_getUAPCAT252(void* jarg1, int jarg2)
	{
		return ASTERIXBlock_GetUAPCAT252(((bradezo.nw10.ASTERIXBlock*)jarg1), jarg2);
	}
	/// <summary>
	/// ORs the mask jarg2 into the flag byte at offset 36, leaving all other bits alone. For
	/// example, flags 0x01 with mask 0x04 become 0x05, and setting an already-set bit changes
	/// nothing.
	/// </summary>
	internal unsafe static void CSharp_ASTERIXBlock_setFlag(void* jarg1, byte jarg2)
	{
		*((sbyte *)((byte *)jarg1 + 36))
		                     = (sbyte)(*((byte*)jarg1 + 36) | jarg2);
	}
	/// <summary>
	/// ~jarg2 is computed as an int, so for mask 0x04 it is 0xFFFFFFFB. ANDing that with the flag
	/// byte and casting to sbyte keeps the low 8 bits. For example, flags 0x05 become 0x01.
	/// </summary>
	internal unsafe static void CSharp_ASTERIXBlock_clearFlag(void* jarg1, byte jarg2)
	{
		*((sbyte *)((byte *)jarg1 + 36))
		                     = (sbyte)(~jarg2 & *((byte*)jarg1 + 36));
	}
	/// <summary>
	/// Answers 1 when any bit of the mask is set, not all of them. For example, flags 0x04 tested
	/// with mask 0x06 give 1, flags 0x01 with mask 0x06 give 0, and a zero mask always gives 0.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXBlock_hasFlag(void* jarg1, byte jarg2)
	{
		int isSet;
		// The byte cast keeps the AND to the 8 flag bits, so the zero test looks only at the
		// stored byte.
		if (0 == (byte)(*((byte*)jarg1 + 36) & jarg2))
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		// isSet is only ever 0 or 1, so narrowing it to byte and widening it back to uint still
		// yields 0 or 1.
		return (byte)isSet;
	}
	/// <summary>
	/// Returns the whole flag byte at offset 36, with every bit written by setFlag and clearFlag.
	/// </summary>
	internal unsafe static byte CSharp_ASTERIXBlock_getFlags(void* jarg1)
	{
		return *((byte*)jarg1 + 36);
	}
	/// <summary>
	/// Forwards the record pointer and returns the native length as an int. This wrapper does not
	/// check jarg1 for null.
	/// </summary>
	internal unsafe static int CSharp_ASTERIXRecord_getLength(void* jarg1)
	{
		return ASTERIXRecord_GetLength(((bradezo.nw10.ASTERIXRecord*)jarg1));
	}
	/// <summary>
	/// Reads a 4-byte int stored at offset 4 inside the record and returns that number
	/// reinterpreted as a pointer.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXRecord_getBytes(void* jarg1)
	{
		return (void*)(*((int*)((byte*)jarg1 + 4)));
	}
	/// <summary>
	/// Records keep their flags in the byte at offset 17, and this method applies the same OR rule
	/// as the block's setFlag. For example, 0x02 with mask 0x01 becomes 0x03.
	/// </summary>
	internal unsafe static void CSharp_ASTERIXRecord_setFlag(void* jarg1, byte jarg2)
	{
		*((sbyte *)((byte *)jarg1 + 17))
		                    = (sbyte)(*((byte*)jarg1 + 17) | jarg2);
	}
	/// <summary>
	/// Clears the mask bits in the record's offset-17 byte using the same int-promoted complement
	/// as the block. For example, 0x03 with mask 0x01 becomes 0x02.
	/// </summary>
	internal unsafe static void CSharp_ASTERIXRecord_clearFlag(void* jarg1, byte jarg2)
	{
		*((sbyte *)((byte *)jarg1 + 17))
		                    = (sbyte)(~jarg2 & *((byte*)jarg1 + 17));
	}
	/// <summary>
	/// Reports 1 if any masked bit of the record flag byte is set. A zero mask always reports 0.
	/// </summary>
	internal unsafe static uint CSharp_ASTERIXRecord_hasFlag(void* jarg1, byte jarg2)
	{
		int isSet;
		if (0 == (byte)(*((byte*)jarg1 + 17) & jarg2))
		{
			isSet = 0;
		}
		else
		{
			isSet = 1;
		}
		return (byte)isSet;
	}
	/// <summary>
	/// Returns the raw record flag byte at offset 17.
	/// </summary>
	internal unsafe static byte CSharp_ASTERIXRecord_getFlags(void* jarg1)
	{
		return *((byte*)jarg1 + 17);
	}
	/// <summary>
	/// Allocates 132 bytes for an ASTERIXRecord010 built from jarg1. It is freed only if
	/// ASTERIXRecord010_Construct throws.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXRecord010(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXRecord010*)@new(132u);
		var succeeded = false;
		bradezo.nw10.ASTERIXRecord010* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXRecord010_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// This item getter and each one after it forward the record and cast the returned item pointer
	/// to void*. A null item from native code reaches the caller as null, so callers should test
	/// before wrapping or dereferencing it.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_010(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_010(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_000(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_000(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_020(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_020(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_140(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_140(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_041(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_041(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_040(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_040(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_042(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_042(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_200(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_200(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_202(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_202(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_161(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_161(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_170(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_170(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_060(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_060(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_220(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_220(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_245(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_245(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_250(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_250(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_300(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_300(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_090(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_090(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_091(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_091(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_270(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_270(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_550(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_550(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_310(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_310(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_500(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_500(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_280(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_280(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_131(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_131(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_210(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_210(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	/// <summary>
	/// The I010_999 and I010_998 getters follow the same cast-only pattern as the numbered items
	/// above.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_999(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_999(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord010_getASTERIXItem_I010_998(void* jarg1)
	{
		return (void*)ASTERIXRecord010_GetItem_I010_998(((bradezo.nw10.ASTERIXRecord010*)jarg1));
	}
	/// <summary>
	/// Allocates 76 bytes for an ASTERIXRecord034, using the same construct-in-place and
	/// free-on-throw handling as the item and block constructors.
	/// </summary>
	internal unsafe static void* CSharp_new_ASTERIXRecord034(void* jarg1)
	{
		var _p = (bradezo.nw10.ASTERIXRecord034*)@new(76u);
		var succeeded = false;
		bradezo.nw10.ASTERIXRecord034* result;
		try
		{
			if (_p != null)
			{
				result = ASTERIXRecord034_Construct(_p, (byte*)jarg1);
				succeeded = true;
			}
			else
			{
				result = null;
				succeeded = true;
			}
		}
		finally
		{
			if (!succeeded)
			{
				delete((void*)_p);
			}
		}
		return (void*)result;
	}
	/// <summary>
	/// This getter and the ones after it return item pointers that the I034 accessors earlier in
	/// this class accept as their jarg1.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_010(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_010(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_000(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_000(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_030(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_030(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_020(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_020(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_041(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_041(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_050(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_050(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_060(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_060(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_070(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_070(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_100(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_100(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_110(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_110(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
	/// <summary>
	/// The I034_120 item returned here is the one whose height, latitude, and longitude wrappers
	/// appear above.
	/// </summary>
	internal unsafe static void* CSharp_ASTERIXRecord034_getASTERIXItem_I034_120(void* jarg1)
	{
		return (void*)ASTERIXRecord034_GetItem_I034_120(((bradezo.nw10.ASTERIXRecord034*)jarg1));
	}
}
