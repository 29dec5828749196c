/*
 * Reports fixed sizes for a set of compound sub-item types and gives each type a group of
 * per-field checks. Each length method compares one constant with the caller's maxLength,
 * returning the constant when it fits and -1 when it does not, so -1 is the only "too small"
 * signal. The checks follow the length method of the sub-item type they take, and none of them
 * ever rejects a sub-item. No method here dereferences its pointer or touches shared state, so the
 * methods can be called in any order, any number of times, with any pointer value.
 */
using System.Runtime.InteropServices;
using bradezo.nw10;

internal partial class Module1 
{
	
/// <summary>
/// Every validator in this part returns true without reading t, so a null pointer or any field value
/// is accepted. MarshalAs U1 gives native callers a one-byte bool instead of the four-byte default.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISAtoN49(ASTERIXCompoundSubItem010AISAtoN* t)
{
	// The result is a constant, so the check has no side effects, and repeated calls on the same
	// record or on different records always agree.
	return true;
}

/// <summary>
/// The pointer parameter only shapes the signature. The body never dereferences it, so the address
/// of a partly filled or stale sub-item still produces true.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISAtoN50(ASTERIXCompoundSubItem010AISAtoN* t)
{
	return true;
}

/// <summary>
/// Returns 39 whenever maxLength is 39 or more, and -1 otherwise. The answer depends on maxLength
/// alone, because t is never read. Example: maxLength 40 gives 39, and maxLength 38 gives -1.
/// </summary>
internal static unsafe int AISBEXTLength(ASTERIXCompoundSubItem010AISBEXT* t, int maxLength)
{
	// The size is a fixed value, not one read from the sub-item, so every
	// ASTERIXCompoundSubItem010AISBEXT gets the same answer regardless of its contents.
	int length = 39;
	int result;
	// The test is strictly greater-than, so a size exactly equal to maxLength still fits:
	// maxLength 39 yields 39. A zero or negative maxLength always yields -1.
	if (length > maxLength)
	{
		// -1 cannot be mistaken for a real size, because every constant returned in this part is
		// positive.
		result = -1;
	}
	else
	{
		result = length;
	}
	// result is assigned on both branches before this single return, so the method yields exactly
	// one of two values: the constant or -1.
	return result;
}

/// <summary>
/// Each extended AIS B field validator returns true for every input, so no field value is rejected at
/// this level.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT1(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

/// <summary>
/// IsValidAISBEXT2 through IsValidAISBEXT34 share one shape, a single return of true, and differ
/// only in the number in their names.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT2(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT3(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT4(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT5(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT6(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT7(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT8(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT9(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT10(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT11(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT12(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT13(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT14(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT15(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT16(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT17(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT18(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT19(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT20(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT21(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT22(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT23(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT24(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT25(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT26(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT27(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT28(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT29(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT30(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT31(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT32(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT33(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool IsValidAISBEXT34(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

/// <summary>
/// From field 35 on, the names switch to the Validate010AISBEXTFieldN pattern. These methods take
/// the same AISBEXT pointer and give the same result as IsValidAISBEXT1 to IsValidAISBEXT34.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBEXTField35(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBEXTField36(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBEXTField37(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBEXTField38(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBEXTField39(ASTERIXCompoundSubItem010AISBEXT* t)
{
	return true;
}

/// <summary>
/// Same check as AISBEXTLength but with the constant 21. Example: maxLength 21 gives 21, and
/// maxLength 20 gives -1.
/// </summary>
internal static unsafe int GetLength010AISBSTD(ASTERIXCompoundSubItem010AISBSTD* t, int maxLength)
{
	int length = 21;
	int result;
	// Only a lower bound matters, with no upper limit on maxLength, so even int.MaxValue yields
	// 21.
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

/// <summary>
/// Each standard AIS B field validator returns true for every input, so range checks have no effect
/// here.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField1(ASTERIXCompoundSubItem010AISBSTD* t)
{
	// Field 1 of the standard AIS B group returns its verdict without touching t. Callers that
	// short-circuit on false will therefore always go on to field 2.
	return true;
}

/// <summary>
/// Fields 2 through 18 repeat field 1. Eighteen validators exist for this type, and the field
/// number in the name is the only thing that tells them apart.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField2(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField3(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField4(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField5(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField6(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField7(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField8(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField9(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField10(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField11(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField12(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField13(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField14(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField15(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField16(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField17(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISBSTDField18(ASTERIXCompoundSubItem010AISBSTD* t)
{
	return true;
}

/// <summary>
/// Uses the same constant 21 as GetLength010AISBSTD but takes the AIS SAR sub-item type. The two
/// methods therefore return identical results for every maxLength, even though their parameter
/// types differ.
/// </summary>
internal static unsafe int GetLength010AISSAR(ASTERIXCompoundSubItem010AISSAR* t, int maxLength)
{
	int length = 21;
	int result;
	// The comparison cannot overflow: the constant is fixed, and maxLength is only compared, never
	// added to or multiplied.
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

/// <summary>
/// Each AIS SAR field validator returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField1(ASTERIXCompoundSubItem010AISSAR* t)
{
	// Field 1 of the SAR group returns true directly, so its result does not depend on which SAR
	// sub-item t points at, or whether it points anywhere.
	return true;
}

/// <summary>
/// Sixteen SAR validators follow this form. If one of them is changed to read through t, it becomes
/// the first in the group that needs t to be a valid address.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField2(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField3(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField4(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField5(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField6(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField7(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField8(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField9(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField10(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField11(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField12(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField13(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField14(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField15(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010AISSARField16(ASTERIXCompoundSubItem010AISSAR* t)
{
	return true;
}

/// <summary>
/// Returns 12 when maxLength is at least 12. Examples: maxLength 11 gives -1, and maxLength 100
/// gives 12.
/// </summary>
internal static unsafe int GetLength010Ident(ASTERIXCompoundSubItem010Ident* t, int maxLength)
{
	int length = 12;
	int result;
	// As in the other length methods, equality counts as a fit, so maxLength 12 returns 12 rather
	// than -1.
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

/// <summary>
/// Each identity field validator returns true for every input, including a null t.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField1(ASTERIXCompoundSubItem010Ident* t)
{
	// Identity field 1 returns true without any branch, so a null t causes no dereference and no
	// exception here.
	return true;
}

/// <summary>
/// Identity fields 2 through 16 repeat field 1 unchanged.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField2(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField3(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField4(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField5(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField6(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField7(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField8(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField9(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField10(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField11(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField12(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField13(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField14(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField15(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010IdentField16(ASTERIXCompoundSubItem010Ident* t)
{
	return true;
}

/// <summary>
/// 52 is the largest constant in this part, so this method is the first to fail as maxLength
/// shrinks. At maxLength 51 it returns -1 while the types with sizes 39, 21, 12, 8, 4 and 2 still
/// fit.
/// </summary>
internal static unsafe int GetLength010Kine(ASTERIXCompoundSubItem010Kine* t, int maxLength)
{
	// Traced: with maxLength 52 the test 52 > 52 is false and the method returns 52. With
	// maxLength 30 the test is true and the method returns -1.
	int length = 52;
	int result;
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

/// <summary>
/// Each kinematics field validator returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField1(ASTERIXCompoundSubItem010Kine* t)
{
	// Kinematics field 1 returns a constant true, with no range check on any value inside the
	// sub-item.
	return true;
}

/// <summary>
/// Kinematics validators 2 through 14 repeat the first, one per field number.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField2(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField3(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField4(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField5(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField6(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField7(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField8(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField9(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField10(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField11(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField12(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField13(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010KineField14(ASTERIXCompoundSubItem010Kine* t)
{
	return true;
}

/// <summary>
/// Uses the same constant 12 as GetLength010Ident, so the two always agree. Example: maxLength 12
/// gives 12, and 11 gives -1.
/// </summary>
internal static unsafe int GetLength010PlotExt(ASTERIXCompoundSubItem010PlotExt* t, int maxLength)
{
	int length = 12;
	int result;
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

/// <summary>
/// Each plot extension field validator returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010PlotExtField1(ASTERIXCompoundSubItem010PlotExt* t)
{
	// Plot extension field 1 yields true whatever t holds.
	return true;
}

/// <summary>
/// Fields 2 to 5 keep the same unconditional result as field 1.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010PlotExtField2(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010PlotExtField3(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010PlotExtField4(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010PlotExtField5(ASTERIXCompoundSubItem010PlotExt* t)
{
	return true;
}

/// <summary>
/// This is the smallest constant in the 010 group. Any maxLength of 2 or more returns 2, while 1, 0
/// or a negative value returns -1.
/// </summary>
internal static unsafe int GetLength010TrackQ(ASTERIXCompoundSubItem010TrackQ* t, int maxLength)
{
	int length = 2;
	int result;
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

/// <summary>
/// The single track quality validator returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate010TrackQField1(ASTERIXCompoundSubItem010TrackQ* t)
{
	// This is the only field check for the track quality type here, and it returns true directly.
	return true;
}

/// <summary>
/// Returns 4 when maxLength is 4 or more and -1 below that. Example: maxLength 3 gives -1.
/// </summary>
internal static unsafe int GetLength034OSATT(ASTERIXCompoundSubItem034OSATT* t, int maxLength)
{
	// The own-ship attitude sub-item takes 4 bytes. Its two validators below accept any value.
	int length = 4;
	int result;
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate034OSATTField1(ASTERIXCompoundSubItem034OSATT* t)
{
	// OSATT field 1 returns true without reading t.
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate034OSATTField2(ASTERIXCompoundSubItem034OSATT* t)
{
	return true;
}

/// <summary>
/// The course sub-item uses the constant 2. Example: maxLength 2 gives 2, and maxLength 1 gives -1.
/// </summary>
internal static unsafe int GetLength034OSCOG(ASTERIXCompoundSubItem034OSCOG* t, int maxLength)
{
	int length = 2;
	int result;
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

/// <summary>
/// The single own-ship course validator returns true for every input.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate034OSCOGField1(ASTERIXCompoundSubItem034OSCOG* t)
{
	// This single course check yields true for null and non-null t alike.
	return true;
}

internal static unsafe int GetLength034OSPOS(ASTERIXCompoundSubItem034OSPOS* t, int maxLength)
{
	// The own-ship position sub-item takes 8 bytes, shared by its two validators below. With
	// maxLength 7 the result is -1.
	int length = 8;
	// result is set on exactly one branch before the final return, so the caller sees either 8 or
	// -1 and nothing else.
	int result;
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	return result;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate034OSPOSField1(ASTERIXCompoundSubItem034OSPOS* t)
{
	// Both position validators return true, so a caller combining them with && always gets true.
	return true;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool Validate034OSPOSField2(ASTERIXCompoundSubItem034OSPOS* t)
{
	return true;
}

/// <summary>
/// Uses the constant 2, as GetLength034OSCOG does, so the two return the same value for every
/// maxLength: 2 when maxLength is 2 or more, -1 otherwise.
/// </summary>
internal static unsafe int GetLength034OSROT(ASTERIXCompoundSubItem034OSROT* t, int maxLength)
{
	int length = 2;
	int result;
	// Example: maxLength 0 makes 2 > 0 true and returns -1, and maxLength 2 makes the test false
	// and returns 2.
	if (length > maxLength)
	{
		result = -1;
	}
	else
	{
		result = length;
	}
	// As in every length method here, the return value is either the constant or -1. No other
	// value is possible.
	return result;
}
}
