/*
 * Answers small questions about ASTERIX data structures reached through raw pointers. Fixed-size
 * items report their encoded byte length against a caller's remaining byte budget. Every field
 * check reports the field as valid, and repetitive items expose a stored count and check a
 * repetition index against it. Compound items and records return pointers to their sub-items, each
 * read from a fixed byte offset. The methods share no state and each reads only the struct it is
 * given, so call order does not matter; record getters return item pointer types that the
 * item-level overloads accept directly.
 */
using System.Runtime.InteropServices;
using bradezo.nw10;

internal partial class Module1
{
	/// <summary>
	/// Reports field 1 of item I034_020 as valid without reading t. The attribute marshals the bool
	/// result as a single byte, so a native caller sees one byte holding 0 or 1 rather than a
	/// four-byte value.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I034_020* t)
	{
		return true;
	}

	/// <summary>
	/// Item I034_030 has a fixed encoded length of 3 bytes, and t is never read, so the result
	/// depends only on maxLength. maxLength 5 gives 3, maxLength 3 still gives 3 because the test
	/// is strict, and maxLength 2 gives -1.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I034_030* t, int maxLength)
	{
		int result = 3;
		// A result of -1 means fewer bytes remain than the item needs. Adding it to a read
		// position would move the position backward, so callers have to test the sign before
		// advancing by the result.
		if (3 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I034_030* t)
	{
		return true;
	}

	/// <summary>
	/// Uses the same pattern with a fixed 2 bytes. maxLength 1 or less gives -1, and 2 or more
	/// gives 2.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I034_041* t, int maxLength)
	{
		int result = 2;
		if (2 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I034_041* t)
	{
		return true;
	}

	/// <summary>
	/// Compound item I034_050 stores a pointer to each subfield at a fixed byte offset, and this
	/// getter reads the one stored 12 bytes in. No getter in this class reads the bytes between
	/// offsets 16 and 24.
	/// </summary>
	internal unsafe static ASTERIXCompoundSubItemCOMSubfieldSCS* GetCOMSubfield(ASTERIXItem_I034_050* t)
	{
		return *(ASTERIXCompoundSubItemCOMSubfieldSCS**)((byte*)t + 12);
	}

	internal unsafe static ASTERIXCompoundSubItemPSRSubfieldSCS* GetPSRSubfield(ASTERIXItem_I034_050* t)
	{
		// The PSR subfield pointer sits at offset 24, and the SSR and MDS pointers follow at 28
		// and 32, four bytes apart.
		return *(ASTERIXCompoundSubItemPSRSubfieldSCS**)((byte*)t + 24);
	}

	internal unsafe static ASTERIXCompoundSubItemSSRSubfieldSCS* GetSSRSubfield(ASTERIXItem_I034_050* t)
	{
		return *(ASTERIXCompoundSubItemSSRSubfieldSCS**)((byte*)t + 28);
	}

	internal unsafe static ASTERIXCompoundSubItemMDSSubfieldSCS* GetMDSSubfield(ASTERIXItem_I034_050* t)
	{
		return *(ASTERIXCompoundSubItemMDSSubfieldSCS**)((byte*)t + 32);
	}

	/// <summary>
	/// I034_060 uses the same offsets (12, 24, 28, 32) as I034_050 but returns the SPM subfield
	/// types. The two overload sets differ only in pointer types, so a layout change to either
	/// struct must be checked against its own getters.
	/// </summary>
	internal unsafe static ASTERIXCompoundSubItemCOMSubfieldSPM* GetCOMSubfield(ASTERIXItem_I034_060* t)
	{
		return *(ASTERIXCompoundSubItemCOMSubfieldSPM**)((byte*)t + 12);
	}

	internal unsafe static ASTERIXCompoundSubItemPSRSubfieldSPM* GetPSRSubfield(ASTERIXItem_I034_060* t)
	{
		return *(ASTERIXCompoundSubItemPSRSubfieldSPM**)((byte*)t + 24);
	}

	internal unsafe static ASTERIXCompoundSubItemSSRSubfieldSPM* GetSSRSubfield(ASTERIXItem_I034_060* t)
	{
		return *(ASTERIXCompoundSubItemSSRSubfieldSPM**)((byte*)t + 28);
	}

	internal unsafe static ASTERIXCompoundSubItemMDSSubfieldSPM* GetMDSSubfield(ASTERIXItem_I034_060* t)
	{
		return *(ASTERIXCompoundSubItemMDSSubfieldSPM**)((byte*)t + 32);
	}

	/// <summary>
	/// Repetitive items keep their count as a 32-bit int 8 bytes into the struct. The value is
	/// returned as stored, with no range check.
	/// </summary>
	internal unsafe static int GetRepetitionCount(ASTERIXItem_I034_070* t)
	{
		return *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition1Valid(ASTERIXItem_I034_070* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition2Valid(ASTERIXItem_I034_070* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	/// <summary>
	/// I034_090 is 2 bytes long, and both of its field checks below return true unconditionally.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I034_090* t, int maxLength)
	{
		int result = 2;
		if (2 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I034_090* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I034_090* t)
	{
		return true;
	}

	/// <summary>
	/// I034_100 is 8 bytes long. maxLength 7 gives -1, and its four field checks each return true
	/// without reading t.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I034_100* t, int maxLength)
	{
		int result = 8;
		if (8 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I034_100* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I034_100* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField3Valid(ASTERIXItem_I034_100* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField4Valid(ASTERIXItem_I034_100* t)
	{
		return true;
	}

	/// <summary>
	/// I034_110 is a single byte, so -1 comes back only when maxLength is 0 or negative.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I034_110* t, int maxLength)
	{
		int result = 1;
		if (1 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I034_110* t)
	{
		return true;
	}

	/// <summary>
	/// I034_120 is 8 bytes long and has three field checks, all constant true.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I034_120* t, int maxLength)
	{
		int result = 8;
		if (8 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I034_120* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I034_120* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField3Valid(ASTERIXItem_I034_120* t)
	{
		return true;
	}

	/// <summary>
	/// Compound item I034_999 holds six sub-item pointers at offsets 12 through 32 in four-byte
	/// steps: POS 12, SOG 16, COG 20, TH 24, ATT 28 and ROT 32.
	/// </summary>
	internal unsafe static ASTERIXCompoundSubItem034OSPOS* GetPOS(ASTERIXItem_I034_999* t)
	{
		return *(ASTERIXCompoundSubItem034OSPOS**)((byte*)t + 12);
	}

	internal unsafe static ASTERIXCompoundSubItem034OSSOG* GetSOG(ASTERIXItem_I034_999* t)
	{
		return *(ASTERIXCompoundSubItem034OSSOG**)((byte*)t + 16);
	}

	internal unsafe static ASTERIXCompoundSubItem034OSCOG* GetCOG(ASTERIXItem_I034_999* t)
	{
		return *(ASTERIXCompoundSubItem034OSCOG**)((byte*)t + 20);
	}

	internal unsafe static ASTERIXCompoundSubItem034OSTH* GetTH(ASTERIXItem_I034_999* t)
	{
		return *(ASTERIXCompoundSubItem034OSTH**)((byte*)t + 24);
	}

	internal unsafe static ASTERIXCompoundSubItem034OSATT* GetATT(ASTERIXItem_I034_999* t)
	{
		return *(ASTERIXCompoundSubItem034OSATT**)((byte*)t + 28);
	}

	internal unsafe static ASTERIXCompoundSubItem034OSROT* GetROT(ASTERIXItem_I034_999* t)
	{
		return *(ASTERIXCompoundSubItem034OSROT**)((byte*)t + 32);
	}

	/// <summary>
	/// I240_000 is a single byte, with the same strict comparison as the other length methods.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_000* t, int maxLength)
	{
		int result = 1;
		if (1 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_000* t)
	{
		return true;
	}

	/// <summary>
	/// I240_010 is 2 bytes long with two fields.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_010* t, int maxLength)
	{
		int result = 2;
		if (2 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_010* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I240_010* t)
	{
		return true;
	}

	/// <summary>
	/// I240_020 is 4 bytes long. maxLength 3 gives -1.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_020* t, int maxLength)
	{
		int result = 4;
		if (4 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_020* t)
	{
		return true;
	}

	/// <summary>
	/// I240_030 keeps its count at offset 8 like the other repetitive items. It has a single
	/// repetition check, which uses the same upper-bound-only test.
	/// </summary>
	internal unsafe static int GetRepetitionCount(ASTERIXItem_I240_030* t)
	{
		return *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition1Valid(ASTERIXItem_I240_030* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	/// <summary>
	/// I240_040 claims 12 bytes. maxLength 11 gives -1, and any value of 12 or more gives 12.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_040* t, int maxLength)
	{
		int result = 12;
		if (12 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_040* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I240_040* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField3Valid(ASTERIXItem_I240_040* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField4Valid(ASTERIXItem_I240_040* t)
	{
		return true;
	}

	/// <summary>
	/// I240_041 has the same 12-byte length and four constant-true field checks as I240_040.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_041* t, int maxLength)
	{
		int result = 12;
		if (12 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_041* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I240_041* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField3Valid(ASTERIXItem_I240_041* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField4Valid(ASTERIXItem_I240_041* t)
	{
		return true;
	}

	/// <summary>
	/// I240_048 is 2 bytes long with two fields.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_048* t, int maxLength)
	{
		int result = 2;
		if (2 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_048* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I240_048* t)
	{
		return true;
	}

	/// <summary>
	/// I240_049 is 5 bytes long. maxLength 4 gives -1.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_049* t, int maxLength)
	{
		int result = 5;
		if (5 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_049* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I240_049* t)
	{
		return true;
	}

	/// <summary>
	/// I240_050, I240_051 and I240_052 expose only their count at offset 8. No repetition-check
	/// overload exists for them in this class, so callers must compare indices against the returned
	/// value themselves.
	/// </summary>
	internal unsafe static int GetRepetitionCount(ASTERIXItem_I240_050* t)
	{
		return *(int*)((byte*)t + 8);
	}

	internal unsafe static int GetRepetitionCount(ASTERIXItem_I240_051* t)
	{
		return *(int*)((byte*)t + 8);
	}

	internal unsafe static int GetRepetitionCount(ASTERIXItem_I240_052* t)
	{
		return *(int*)((byte*)t + 8);
	}

	/// <summary>
	/// I240_140 is 3 bytes long with one field.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I240_140* t, int maxLength)
	{
		int result = 3;
		if (3 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I240_140* t)
	{
		return true;
	}

	/// <summary>
	/// I253_010 is 2 bytes long with two fields.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I253_010* t, int maxLength)
	{
		int result = 2;
		if (2 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_010* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I253_010* t)
	{
		return true;
	}

	/// <summary>
	/// I253_015 is a single byte long.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I253_015* t, int maxLength)
	{
		int result = 1;
		if (1 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_015* t)
	{
		return true;
	}

	/// <summary>
	/// I253_020 reads its count from offset 8. Its two repetition checks below apply identical
	/// bounds.
	/// </summary>
	internal unsafe static int GetRepetitionCount(ASTERIXItem_I253_020* t)
	{
		return *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition1Valid(ASTERIXItem_I253_020* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition2Valid(ASTERIXItem_I253_020* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	/// <summary>
	/// I253_025 has three repetition checks. All three compare numRep with the one count at offset
	/// 8, so with a count of 2 each accepts 2 and rejects 3.
	/// </summary>
	internal unsafe static int GetRepetitionCount(ASTERIXItem_I253_025* t)
	{
		return *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition1Valid(ASTERIXItem_I253_025* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition2Valid(ASTERIXItem_I253_025* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition3Valid(ASTERIXItem_I253_025* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	/// <summary>
	/// I253_030 is 2 bytes long with one field.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I253_030* t, int maxLength)
	{
		int result = 2;
		if (2 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_030* t)
	{
		return true;
	}

	/// <summary>
	/// I253_035 is 3 bytes long with three constant-true fields.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I253_035* t, int maxLength)
	{
		int result = 3;
		if (3 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_035* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I253_035* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField3Valid(ASTERIXItem_I253_035* t)
	{
		return true;
	}

	/// <summary>
	/// I253_040 is a single byte with three field checks, all of which return true.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I253_040* t, int maxLength)
	{
		int result = 1;
		if (1 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_040* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I253_040* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField3Valid(ASTERIXItem_I253_040* t)
	{
		return true;
	}

	/// <summary>
	/// I253_050 has one repetition check against the count at offset 8.
	/// </summary>
	internal unsafe static int GetRepetitionCount(ASTERIXItem_I253_050* t)
	{
		return *(int*)((byte*)t + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsRepetition1Valid(ASTERIXItem_I253_050* t, int numRep)
	{
		return numRep <= *(int*)((byte*)t + 8);
	}

	/// <summary>
	/// I253_060 is 2 bytes long with two fields.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I253_060* t, int maxLength)
	{
		int result = 2;
		if (2 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_060* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField2Valid(ASTERIXItem_I253_060* t)
	{
		return true;
	}

	/// <summary>
	/// I253_070 is 3 bytes long with one field.
	/// </summary>
	internal unsafe static int GetLength(ASTERIXItem_I253_070* t, int maxLength)
	{
		int result = 3;
		if (3 > maxLength)
		{
			result = -1;
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_070* t)
	{
		return true;
	}

	/// <summary>
	/// I253_080 has a field check here but no length method.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsField1Valid(ASTERIXItem_I253_080* t)
	{
		return true;
	}

	/// <summary>
	/// I253_090 exposes only its count, with no repetition-check overload.
	/// </summary>
	internal unsafe static int GetRepetitionCount(ASTERIXItem_I253_090* t)
	{
		return *(int*)((byte*)t + 8);
	}

	/// <summary>
	/// Ignores the record entirely and returns false. GetRecordByte below likewise returns 0
	/// whatever t points to.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool GetRecordFlag(ASTERIXRecord* t)
	{
		return false;
	}

	internal unsafe static byte GetRecordByte(ASTERIXRecord* t)
	{
		return 0;
	}

	/// <summary>
	/// ASTERIXRecord010 stores item pointers from offset 20 in four-byte slots. Slot order does not
	/// follow item numbers: I010_010 comes before I010_000, and I010_140 before I010_041. Any new
	/// getter's offset must therefore come from the struct layout, not from the item number.
	/// </summary>
	internal unsafe static ASTERIXItem_I010_010* GetI010_010(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_010**)((byte*)t + 20);
	}

	internal unsafe static ASTERIXItem_I010_000* GetI010_000(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_000**)((byte*)t + 24);
	}

	internal unsafe static ASTERIXItem_I010_020* GetI010_020(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_020**)((byte*)t + 28);
	}

	internal unsafe static ASTERIXItem_I010_140* GetI010_140(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_140**)((byte*)t + 32);
	}

	internal unsafe static ASTERIXItem_I010_041* GetI010_041(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_041**)((byte*)t + 36);
	}

	internal unsafe static ASTERIXItem_I010_040* GetI010_040(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_040**)((byte*)t + 40);
	}

	internal unsafe static ASTERIXItem_I010_042* GetI010_042(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_042**)((byte*)t + 44);
	}

	internal unsafe static ASTERIXItem_I010_200* GetI010_200(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_200**)((byte*)t + 48);
	}

	internal unsafe static ASTERIXItem_I010_202* GetI010_202(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_202**)((byte*)t + 52);
	}

	internal unsafe static ASTERIXItem_I010_161* GetI010_161(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_161**)((byte*)t + 56);
	}

	internal unsafe static ASTERIXItem_I010_170* GetI010_170(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_170**)((byte*)t + 60);
	}

	internal unsafe static ASTERIXItem_I010_060* GetI010_060(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_060**)((byte*)t + 64);
	}

	internal unsafe static ASTERIXItem_I010_220* GetI010_220(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_220**)((byte*)t + 68);
	}

	internal unsafe static ASTERIXItem_I010_245* GetI010_245(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_245**)((byte*)t + 72);
	}

	internal unsafe static ASTERIXItem_I010_250* GetI010_250(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_250**)((byte*)t + 76);
	}

	internal unsafe static ASTERIXItem_I010_300* GetI010_300(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_300**)((byte*)t + 80);
	}

	internal unsafe static ASTERIXItem_I010_090* GetI010_090(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_090**)((byte*)t + 84);
	}

	internal unsafe static ASTERIXItem_I010_091* GetI010_091(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_091**)((byte*)t + 88);
	}

	internal unsafe static ASTERIXItem_I010_270* GetI010_270(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_270**)((byte*)t + 92);
	}

	internal unsafe static ASTERIXItem_I010_550* GetI010_550(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_550**)((byte*)t + 96);
	}

	internal unsafe static ASTERIXItem_I010_310* GetI010_310(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_310**)((byte*)t + 100);
	}

	internal unsafe static ASTERIXItem_I010_500* GetI010_500(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_500**)((byte*)t + 104);
	}

	internal unsafe static ASTERIXItem_I010_280* GetI010_280(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_280**)((byte*)t + 108);
	}

	internal unsafe static ASTERIXItem_I010_131* GetI010_131(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_131**)((byte*)t + 112);
	}

	internal unsafe static ASTERIXItem_I010_210* GetI010_210(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_210**)((byte*)t + 116);
	}

	/// <summary>
	/// The offsets jump from 116 to 124, and no getter here reads the slot at 120. I010_999 also
	/// sits before I010_998.
	/// </summary>
	internal unsafe static ASTERIXItem_I010_999* GetI010_999(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_999**)((byte*)t + 124);
	}

	internal unsafe static ASTERIXItem_I010_998* GetI010_998(ASTERIXRecord010* t)
	{
		return *(ASTERIXItem_I010_998**)((byte*)t + 128);
	}

	/// <summary>
	/// ASTERIXRecord034 starts its item pointers at offset 20 as well. The returned I034 pointers
	/// feed the item overloads above, for example GetI034_070 into GetRepetitionCount.
	/// </summary>
	internal unsafe static ASTERIXItem_I034_010* GetI034_010(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_010**)((byte*)t + 20);
	}

	internal unsafe static ASTERIXItem_I034_000* GetI034_000(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_000**)((byte*)t + 24);
	}

	internal unsafe static ASTERIXItem_I034_030* GetI034_030(ASTERIXRecord034* t)
	{
		// I034_030 at offset 28 precedes I034_020 at 32, and I034_090 at 64 comes after I034_120,
		// so neighbouring offsets do not imply neighbouring item numbers.
		return *(ASTERIXItem_I034_030**)((byte*)t + 28);
	}

	internal unsafe static ASTERIXItem_I034_020* GetI034_020(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_020**)((byte*)t + 32);
	}

	internal unsafe static ASTERIXItem_I034_041* GetI034_041(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_041**)((byte*)t + 36);
	}

	internal unsafe static ASTERIXItem_I034_050* GetI034_050(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_050**)((byte*)t + 40);
	}

	internal unsafe static ASTERIXItem_I034_060* GetI034_060(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_060**)((byte*)t + 44);
	}

	internal unsafe static ASTERIXItem_I034_070* GetI034_070(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_070**)((byte*)t + 48);
	}

	internal unsafe static ASTERIXItem_I034_100* GetI034_100(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_100**)((byte*)t + 52);
	}

	internal unsafe static ASTERIXItem_I034_110* GetI034_110(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_110**)((byte*)t + 56);
	}

	internal unsafe static ASTERIXItem_I034_120* GetI034_120(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_120**)((byte*)t + 60);
	}

	internal unsafe static ASTERIXItem_I034_090* GetI034_090(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_090**)((byte*)t + 64);
	}

	internal unsafe static ASTERIXItem_I034_998* GetI034_998(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_998**)((byte*)t + 68);
	}

	/// <summary>
	/// I034_999 occupies the last slot read for this record, at offset 72. Its result feeds GetPOS
	/// through GetROT above.
	/// </summary>
	internal unsafe static ASTERIXItem_I034_999* GetI034_999(ASTERIXRecord034* t)
	{
		return *(ASTERIXItem_I034_999**)((byte*)t + 72);
	}

	/// <summary>
	/// ASTERIXRecord240 follows the same scheme from offset 20, with I240_010 before I240_000. Five
	/// getters cover offsets 20 through 36.
	/// </summary>
	internal unsafe static ASTERIXItem_I240_010* GetI240_010(ASTERIXRecord240* t)
	{
		return *(ASTERIXItem_I240_010**)((byte*)t + 20);
	}

	internal unsafe static ASTERIXItem_I240_000* GetI240_000(ASTERIXRecord240* t)
	{
		return *(ASTERIXItem_I240_000**)((byte*)t + 24);
	}

	internal unsafe static ASTERIXItem_I240_020* GetI240_020(ASTERIXRecord240* t)
	{
		return *(ASTERIXItem_I240_020**)((byte*)t + 28);
	}

	internal unsafe static ASTERIXItem_I240_030* GetI240_030(ASTERIXRecord240* t)
	{
		return *(ASTERIXItem_I240_030**)((byte*)t + 32);
	}

	internal unsafe static ASTERIXItem_I240_040* GetI240_040(ASTERIXRecord240* t)
	{
		return *(ASTERIXItem_I240_040**)((byte*)t + 36);
	}
}
