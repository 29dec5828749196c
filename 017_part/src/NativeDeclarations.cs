/*
 * Declares, for the managed code of Module1, the native functions it calls and the native types
 * those calls pass. Each extern method is marked MethodImplOptions.Unmanaged, so the runtime takes
 * its body from the module's native code. Each is also marked SuppressUnmanagedCodeSecurity, which
 * on the .NET Framework drops the unmanaged-code permission stack walk on each call. The functions
 * chain through the pointer types they return: ASTERIXBlock_GetRecord yields an ASTERIXRecord*,
 * record pointers yield item pointers through their GetItem functions, and item pointers yield
 * values or sub-item pointers. Nothing here holds state or runs managed logic; the rules a caller
 * meets come from the signatures and from the one-byte C# size of the field-free types.
 */
using System.Runtime.CompilerServices;
using System.Security;
using bradezo.nw10;

// What the managed face of this mixed-mode module names and no file holds: the native functions
// whose bodies live in the module's native half (declared as the other natives of Module1 are,
// without a body), and the native types of bradezo.nw10, of the standard library (std) and of the
// C runtime. The code reaches those types only through pointers and offsets, so they are declared
// without fields, but for the one field that the code reads by name.

internal unsafe partial class Module1
{
	/// <summary>
	/// p0 and p2 share the type std.BoolList*, so swapping them still compiles and the order has to
	/// be kept by hand. The three iterators travel by value. p5 is unsigned 32-bit, so an int
	/// argument needs a cast, and an int variable holding -1 becomes 4294967295 under an unchecked
	/// cast rather than failing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void SpliceRange(std.BoolList* p0, std.BoolListConstIterator p1, std.BoolList* p2, std.BoolListConstIterator p3, std.BoolListConstIterator p4, uint p5);

	/// <summary>
	/// The result is typed std.BoolListVal._Node*, a field-free struct one byte wide in C#, so
	/// result + 1 points one byte past the start rather than at a following node. p0 is a uint and
	/// p1 an int, so one variable cannot feed both without a cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.BoolListVal._Node* AllocateNodes(uint p0, int p1);

	/// <summary>
	/// p1 is a pointer to a mutable iterator while p2 is a const iterator passed by value, and the
	/// compiler rejects one in place of the other. p3 is a bool*, and a C# bool occupies one byte,
	/// so the address of a bool local serves: with bool v = true the call passes &amp;v, and a
	/// local needs no fixed statement.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void InsertNode(std.BoolList* p0, std.BoolListIterator* p1, std.BoolListConstIterator p2, bool* p3);

	/// <summary>
	/// Overloaded with the next declaration: C# chooses by the second argument's type, std.String*
	/// here and sbyte* there, so a wrong pointer type fails to compile instead of reaching the
	/// other native function. This form returns void and the other a std.String*, so only the other
	/// can be used inside an expression.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void StringAssign(std.String* p0, std.String* p1, uint p2, uint p3);

	/// <summary>
	/// Narrow characters arrive as sbyte*, one signed byte each. A managed string is held as
	/// UTF-16, so it has to be turned into bytes and pinned or copied before its address can be
	/// passed, and a byte* needs an explicit cast to sbyte*. Bytes above 127 read back negative
	/// through this type, so 0xE9 is -23.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.String* StringAssign(std.String* p0, sbyte* p1, uint p2);

	/// <summary>
	/// Same two-pointer, two-uint shape as the first StringAssign, but over std.WString. WString
	/// and String are unrelated C# types, so a narrow string pointer passed here is a compile
	/// error, not a silent mismatch.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void WStringAssign(std.WString* p0, std.WString* p1, uint p2, uint p3);

	/// <summary>
	/// Returns char*, and a C# char is a two-byte UTF-16 unit, so indexing the result advances two
	/// bytes per element: element 10 begins at byte 20. The uint and int arguments come in the same
	/// order as in AllocateNodes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern char* AllocateWChars(uint p0, int p1);

	/// <summary>
	/// Takes the vector by pointer and a uint; a negative int variable cast to uint in an unchecked
	/// context wraps to a value above 2147483647 instead of raising an error.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RecordVectorReserve(std.RecordVector* p0, uint p1);

	/// <summary>
	/// Returns a pointer to pointers, so unlike the one-byte opaque structs its element stride is
	/// real. Each element is one native pointer, four bytes in a 32-bit process and eight in a
	/// 64-bit one, which puts element 3 at byte 12 or 24. p1 has the same ASTERIXRecord** type as
	/// the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXRecord** AllocateRecordPointers(uint p0, ASTERIXRecord** p1);

	/// <summary>
	/// Like the other item and record _Construct functions, it takes storage of its own type in p0
	/// and a byte* in p1 and returns that same pointer type. The C# struct has no fields, so sizeof
	/// or stackalloc of it gives one byte, and the storage passed in p0 cannot be sized from this
	/// declaration.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSATT* ASTERIXCompoundSubItem034OSATT_Construct(ASTERIXCompoundSubItem034OSATT* p0, byte* p1);

	/// <summary>
	/// A signed 16-bit result, -32768 to 32767; widening to int keeps the sign, so a native value
	/// with all sixteen bits set arrives as -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXCompoundSubItem034OSATT_getOSROLL(ASTERIXCompoundSubItem034OSATT* p0);

	/// <summary>
	/// The has and get functions are separate native calls, so reading a field together with its
	/// presence flag costs two transitions into native code. The bool result is the one-byte C#
	/// type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSATT_hasOSROLL(ASTERIXCompoundSubItem034OSATT* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXCompoundSubItem034OSATT_getOSPITCH(ASTERIXCompoundSubItem034OSATT* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSATT_hasOSPITCH(ASTERIXCompoundSubItem034OSATT* p0);

	/// <summary>
	/// OSCOG has the same construct shape as OSATT. ASTERIXItem_I034_999_GetOSCOG further down
	/// returns this same pointer type, which is how an item of that kind leads to the sub-item read
	/// here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSCOG* ASTERIXCompoundSubItem034OSCOG_Construct(ASTERIXCompoundSubItem034OSCOG* p0, byte* p1);

	/// <summary>
	/// Unsigned 16-bit, 0 to 65535; storing it in a short needs a cast that turns values above
	/// 32767 negative, so 40000 becomes -25536.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXCompoundSubItem034OSCOG_getOSCOG(ASTERIXCompoundSubItem034OSCOG* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSCOG_hasOSCOG(ASTERIXCompoundSubItem034OSCOG* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSPOS* ASTERIXCompoundSubItem034OSPOS_Construct(ASTERIXCompoundSubItem034OSPOS* p0, byte* p1);

	/// <summary>
	/// Signed 32-bit, the widest signed result among the 034 sub-item getters. Converting it to
	/// double is exact for every int value, so no precision is lost before a caller's own
	/// arithmetic.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXCompoundSubItem034OSPOS_getOSLAT(ASTERIXCompoundSubItem034OSPOS* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSPOS_hasOSLAT(ASTERIXCompoundSubItem034OSPOS* p0);

	/// <summary>
	/// A third accessor next to has and get for OSLAT. OSLONG beside it has none, and across
	/// Module1 only some fields get an IsValid function, so its presence cannot be assumed from a
	/// field's name.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSPOS_OSLATIsValid(ASTERIXCompoundSubItem034OSPOS* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXCompoundSubItem034OSPOS_getOSLONG(ASTERIXCompoundSubItem034OSPOS* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSPOS_hasOSLONG(ASTERIXCompoundSubItem034OSPOS* p0);

	/// <summary>
	/// OSROT repeats the construct, get and has pattern with a short result, the same signed 16-bit
	/// range as OSROLL and OSPITCH.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSROT* ASTERIXCompoundSubItem034OSROT_Construct(ASTERIXCompoundSubItem034OSROT* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXCompoundSubItem034OSROT_getOSROT(ASTERIXCompoundSubItem034OSROT* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSROT_hasOSROT(ASTERIXCompoundSubItem034OSROT* p0);

	/// <summary>
	/// OSSOG, and OSTH after it, both return ushort like OSCOG. All three share the 0 to 65535
	/// range and the same sign hazard when narrowed to short.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSSOG* ASTERIXCompoundSubItem034OSSOG_Construct(ASTERIXCompoundSubItem034OSSOG* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXCompoundSubItem034OSSOG_getOSSOG(ASTERIXCompoundSubItem034OSSOG* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSSOG_hasOSSOG(ASTERIXCompoundSubItem034OSSOG* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSTH* ASTERIXCompoundSubItem034OSTH_Construct(ASTERIXCompoundSubItem034OSTH* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXCompoundSubItem034OSTH_getOSTH(ASTERIXCompoundSubItem034OSTH* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXCompoundSubItem034OSTH_hasOSTH(ASTERIXCompoundSubItem034OSTH* p0);

	/// <summary>
	/// Category-010 items start here. Each item type gets a _Construct and get/has pairs, and
	/// ASTERIXRecord010_GetItem_I010_000 near the end of the class returns this same pointer type,
	/// which ties record pointers to item pointers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_000* ASTERIXItem_I010_000_Construct(ASTERIXItem_I010_000* p0, byte* p1);

	/// <summary>
	/// A byte result, 0 to 255; C# arithmetic on two bytes yields int, so storing a sum back in a
	/// byte needs a cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_000_getMSGTYPE(ASTERIXItem_I010_000* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_000_hasMSGTYPE(ASTERIXItem_I010_000* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_010* ASTERIXItem_I010_010_Construct(ASTERIXItem_I010_010* p0, byte* p1);

	/// <summary>
	/// I010_010 carries two byte fields, SAC and SIC, each with its own get/has pair, so four calls
	/// read both fields and their flags.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_010_getSAC(ASTERIXItem_I010_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_010_hasSAC(ASTERIXItem_I010_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_010_getSIC(ASTERIXItem_I010_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_010_hasSIC(ASTERIXItem_I010_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_020* ASTERIXItem_I010_020_Construct(ASTERIXItem_I010_020* p0, byte* p1);

	/// <summary>
	/// I010_020 has ten byte fields, TYP through TOT, each with a get/has pair, so reading all of
	/// them with their flags takes twenty native calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getTYP(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasTYP(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getDCR(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasDCR(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getCHN(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasCHN(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getGBS(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasGBS(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getCRT(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasCRT(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getSIM(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasSIM(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getTST(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasTST(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getRAB(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasRAB(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getLOP(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasLOP(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_020_getTOT(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_020_hasTOT(ASTERIXItem_I010_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_040* ASTERIXItem_I010_040_Construct(ASTERIXItem_I010_040* p0, byte* p1);

	/// <summary>
	/// RHO and THETA both come back as ushort, 0 to 65535, each with a separate has function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I010_040_getRHO(ASTERIXItem_I010_040* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_040_hasRHO(ASTERIXItem_I010_040* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I010_040_getTHETA(ASTERIXItem_I010_040* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_040_hasTHETA(ASTERIXItem_I010_040* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_041* ASTERIXItem_I010_041_Construct(ASTERIXItem_I010_041* p0, byte* p1);

	/// <summary>
	/// LATITUDE and LONGITUDE are signed 32-bit, and only LATITUDE has an IsValid function, as with
	/// OSLAT and OSLONG above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXItem_I010_041_getLATITUDE(ASTERIXItem_I010_041* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_041_hasLATITUDE(ASTERIXItem_I010_041* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_041_LATITUDEIsValid(ASTERIXItem_I010_041* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXItem_I010_041_getLONGITUDE(ASTERIXItem_I010_041* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_041_hasLONGITUDE(ASTERIXItem_I010_041* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_042* ASTERIXItem_I010_042_Construct(ASTERIXItem_I010_042* p0, byte* p1);

	/// <summary>
	/// XCOMPONENT and YCOMPONENT are signed 16-bit, so negative values arrive already signed and
	/// need no sign handling by the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXItem_I010_042_getXCOMPONENT(ASTERIXItem_I010_042* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_042_hasXCOMPONENT(ASTERIXItem_I010_042* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXItem_I010_042_getYCOMPONENT(ASTERIXItem_I010_042* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_042_hasYCOMPONENT(ASTERIXItem_I010_042* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_060* ASTERIXItem_I010_060_Construct(ASTERIXItem_I010_060* p0, byte* p1);

	/// <summary>
	/// I010_060 holds VAL, G and L as bytes, and MODECODE is the only ushort among its four fields.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_060_getVAL(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_060_hasVAL(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_060_getG(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_060_hasG(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_060_getL(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_060_hasL(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I010_060_getMODECODE(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_060_hasMODECODE(ASTERIXItem_I010_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_090* ASTERIXItem_I010_090_Construct(ASTERIXItem_I010_090* p0, byte* p1);

	/// <summary>
	/// I010_090 reuses the field names VAL and G from I010_060, but through separately named
	/// functions that take a different pointer type, so passing an I010_060 pointer here does not
	/// compile.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_090_getVAL(ASTERIXItem_I010_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_090_hasVAL(ASTERIXItem_I010_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_090_getG(ASTERIXItem_I010_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_090_hasG(ASTERIXItem_I010_090* p0);

	/// <summary>
	/// FL is signed 16-bit and, unlike VAL and G of the same item, has an IsValid function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXItem_I010_090_getFL(ASTERIXItem_I010_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_090_hasFL(ASTERIXItem_I010_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_090_FLIsValid(ASTERIXItem_I010_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_091* ASTERIXItem_I010_091_Construct(ASTERIXItem_I010_091* p0, byte* p1);

	/// <summary>
	/// HEIGHT is signed 16-bit, so values below zero come through as negative numbers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXItem_I010_091_getHEIGHT(ASTERIXItem_I010_091* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_091_hasHEIGHT(ASTERIXItem_I010_091* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_131* ASTERIXItem_I010_131_Construct(ASTERIXItem_I010_131* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_131_getPAM(ASTERIXItem_I010_131* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_131_hasPAM(ASTERIXItem_I010_131* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_140* ASTERIXItem_I010_140_Construct(ASTERIXItem_I010_140* p0, byte* p1);

	/// <summary>
	/// TIME is a uint. C# promotes a uint mixed with an int variable to long, so time + i for an
	/// int i gives long, while time + 1 with a literal stays uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint ASTERIXItem_I010_140_getTIME(ASTERIXItem_I010_140* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_140_hasTIME(ASTERIXItem_I010_140* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_161* ASTERIXItem_I010_161_Construct(ASTERIXItem_I010_161* p0, byte* p1);

	/// <summary>
	/// TRACKNB is a ushort, 0 to 65535.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I010_161_getTRACKNB(ASTERIXItem_I010_161* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_161_hasTRACKNB(ASTERIXItem_I010_161* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_170* ASTERIXItem_I010_170_Construct(ASTERIXItem_I010_170* p0, byte* p1);

	/// <summary>
	/// I010_170 has nine byte fields, CNF through MRS, each with a get/has pair, so reading all of
	/// them with their flags takes eighteen native calls.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getCNF(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasCNF(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getTRE(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasTRE(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getCST(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasCST(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getMAH(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasMAH(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getTCC(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasTCC(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getSTH(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasSTH(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getTOM(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasTOM(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getDOU(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasDOU(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_170_getMRS(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_170_hasMRS(ASTERIXItem_I010_170* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_200* ASTERIXItem_I010_200_Construct(ASTERIXItem_I010_200* p0, byte* p1);

	/// <summary>
	/// GROUNDSPEED and TRACKANGLE are both ushort, each with its own has function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I010_200_getGROUNDSPEED(ASTERIXItem_I010_200* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_200_hasGROUNDSPEED(ASTERIXItem_I010_200* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I010_200_getTRACKANGLE(ASTERIXItem_I010_200* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_200_hasTRACKANGLE(ASTERIXItem_I010_200* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_202* ASTERIXItem_I010_202_Construct(ASTERIXItem_I010_202* p0, byte* p1);

	/// <summary>
	/// VX and VY are signed 16-bit, -32768 to 32767.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXItem_I010_202_getVX(ASTERIXItem_I010_202* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_202_hasVX(ASTERIXItem_I010_202* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXItem_I010_202_getVY(ASTERIXItem_I010_202* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_202_hasVY(ASTERIXItem_I010_202* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_210* ASTERIXItem_I010_210_Construct(ASTERIXItem_I010_210* p0, byte* p1);

	/// <summary>
	/// AX and AY come back as sbyte, -128 to 127, so a native byte of 0x80 reads as -128 and 0xFF
	/// as -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte ASTERIXItem_I010_210_getAX(ASTERIXItem_I010_210* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_210_hasAX(ASTERIXItem_I010_210* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte ASTERIXItem_I010_210_getAY(ASTERIXItem_I010_210* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_210_hasAY(ASTERIXItem_I010_210* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_220* ASTERIXItem_I010_220_Construct(ASTERIXItem_I010_220* p0, byte* p1);

	/// <summary>
	/// TARGETADR is a uint, as are TIME and the TOD of I034_030; all three promote to long when
	/// combined with an int variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint ASTERIXItem_I010_220_getTARGETADR(ASTERIXItem_I010_220* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_220_hasTARGETADR(ASTERIXItem_I010_220* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_245* ASTERIXItem_I010_245_Construct(ASTERIXItem_I010_245* p0, byte* p1);

	/// <summary>
	/// I010_245 holds STI and eight character fields, each with its own get/has function. A loop
	/// over positions 1 to 8 cannot index them; it needs eight calls or a switch.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getSTI(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasSTI(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER1(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER1(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER2(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER2(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER3(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER3(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER4(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER4(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER5(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER5(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER6(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER6(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER7(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER7(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_245_getCHARACTER8(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_245_hasCHARACTER8(ASTERIXItem_I010_245* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_250* ASTERIXItem_I010_250_Construct(ASTERIXItem_I010_250* p0, byte* p1);

	/// <summary>
	/// The I010_250 accessors take an extra int p1 that most getters lack. MBDATA returns a 64-bit
	/// ulong, the only one in Module1, and an unchecked cast to long keeps its bit pattern, so
	/// 0xFFFFFFFFFFFFFFFF becomes -1.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ulong ASTERIXItem_I010_250_getMBDATA(ASTERIXItem_I010_250* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_250_hasMBDATA(ASTERIXItem_I010_250* p0, int p1);

	/// <summary>
	/// BDS1 and BDS2 are byte fields that, like MBDATA, take the int p1 alongside the item pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_250_getBDS1(ASTERIXItem_I010_250* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_250_hasBDS1(ASTERIXItem_I010_250* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_250_getBDS2(ASTERIXItem_I010_250* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_250_hasBDS2(ASTERIXItem_I010_250* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_270* ASTERIXItem_I010_270_Construct(ASTERIXItem_I010_270* p0, byte* p1);

	/// <summary>
	/// LENGTH, ORIENTATION and WIDTH are each a byte with its own has function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_270_getLENGTH(ASTERIXItem_I010_270* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_270_hasLENGTH(ASTERIXItem_I010_270* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_270_getORIENTATION(ASTERIXItem_I010_270* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_270_hasORIENTATION(ASTERIXItem_I010_270* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_270_getWIDTH(ASTERIXItem_I010_270* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_270_hasWIDTH(ASTERIXItem_I010_270* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_280* ASTERIXItem_I010_280_Construct(ASTERIXItem_I010_280* p0, byte* p1);

	/// <summary>
	/// DRHO and DTHETA return sbyte and take the same extra int p1 as the I010_250 accessors; their
	/// values span -128 to 127.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte ASTERIXItem_I010_280_getDRHO(ASTERIXItem_I010_280* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_280_hasDRHO(ASTERIXItem_I010_280* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte ASTERIXItem_I010_280_getDTHETA(ASTERIXItem_I010_280* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_280_hasDTHETA(ASTERIXItem_I010_280* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_300* ASTERIXItem_I010_300_Construct(ASTERIXItem_I010_300* p0, byte* p1);

	/// <summary>
	/// VFI is the single byte field of I010_300.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_300_getVFI(ASTERIXItem_I010_300* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_300_hasVFI(ASTERIXItem_I010_300* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_310* ASTERIXItem_I010_310_Construct(ASTERIXItem_I010_310* p0, byte* p1);

	/// <summary>
	/// TRB and MSG are byte fields, each with a separate has function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_310_getTRB(ASTERIXItem_I010_310* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_310_hasTRB(ASTERIXItem_I010_310* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_310_getMSG(ASTERIXItem_I010_310* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_310_hasMSG(ASTERIXItem_I010_310* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_500* ASTERIXItem_I010_500_Construct(ASTERIXItem_I010_500* p0, byte* p1);

	/// <summary>
	/// SIGMAX and SIGMAY are bytes while SIGMAXY is a ushort, so the three fit one variable type
	/// only after the bytes are widened.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_500_getSIGMAX(ASTERIXItem_I010_500* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_500_hasSIGMAX(ASTERIXItem_I010_500* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_500_getSIGMAY(ASTERIXItem_I010_500* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_500_hasSIGMAY(ASTERIXItem_I010_500* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I010_500_getSIGMAXY(ASTERIXItem_I010_500* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_500_hasSIGMAXY(ASTERIXItem_I010_500* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_550* ASTERIXItem_I010_550_Construct(ASTERIXItem_I010_550* p0, byte* p1);

	/// <summary>
	/// I010_550 has five byte fields, NOGO through TTF, each with a get/has pair.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_550_getNOGO(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_550_hasNOGO(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_550_getOVL(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_550_hasOVL(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_550_getTSV(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_550_hasTSV(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_550_getDIV(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_550_hasDIV(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_550_getTTF(ASTERIXItem_I010_550* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I010_550_hasTTF(ASTERIXItem_I010_550* p0);

	/// <summary>
	/// I010_998 has a _Construct and no getter among these declarations.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_998* ASTERIXItem_I010_998_Construct(ASTERIXItem_I010_998* p0, byte* p1);

	/// <summary>
	/// I010_999 is read differently from the other 010 items: its getters below return pointers to
	/// sub-item types instead of values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_999* ASTERIXItem_I010_999_Construct(ASTERIXItem_I010_999* p0, byte* p1);

	/// <summary>
	/// This getter and the nine after it each return a differently typed ASTERIXCompoundSubItem010
	/// pointer, so one result cannot be assigned to a variable meant for another without an
	/// explicit cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010PlotExt* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010PlotExt(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010Kine* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Kine(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010Ident* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Ident(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010TrackQ* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010TrackQ(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010AISASTD* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISASTD(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010AISAEXT* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAEXT(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010AISSAR* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISSAR(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010AISAtoN* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAtoN(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010AISBSTD* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBSTD(ASTERIXItem_I010_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem010AISBEXT* ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBEXT(ASTERIXItem_I010_999* p0);

	/// <summary>
	/// getVersion is a plain byte read with no has function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I010_999_getVersion(ASTERIXItem_I010_999* p0);

	/// <summary>
	/// Category-034 items start here, with the same _Construct shape as the 010 items.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_000* ASTERIXItem_I034_000_Construct(ASTERIXItem_I034_000* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I034_000_getMSGTYPE(ASTERIXItem_I034_000* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_000_hasMSGTYPE(ASTERIXItem_I034_000* p0);

	/// <summary>
	/// MSGTYPE has an IsValid check in 034, where I010_000's MSGTYPE has none.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_000_MSGTYPEIsValid(ASTERIXItem_I034_000* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_010* ASTERIXItem_I034_010_Construct(ASTERIXItem_I034_010* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I034_010_getSAC(ASTERIXItem_I034_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_010_hasSAC(ASTERIXItem_I034_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I034_010_getSIC(ASTERIXItem_I034_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_010_hasSIC(ASTERIXItem_I034_010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_020* ASTERIXItem_I034_020_Construct(ASTERIXItem_I034_020* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I034_020_getSECTORNB(ASTERIXItem_I034_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_020_hasSECTORNB(ASTERIXItem_I034_020* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_030* ASTERIXItem_I034_030_Construct(ASTERIXItem_I034_030* p0, byte* p1);

	/// <summary>
	/// From here on the 034 accessors are spelled Get and Has with capitals, while earlier ones use
	/// get and has. C# names are case-sensitive, so ASTERIXItem_I034_030_getTOD does not exist. TOD
	/// is a uint.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint ASTERIXItem_I034_030_GetTOD(ASTERIXItem_I034_030* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_030_HasTOD(ASTERIXItem_I034_030* p0);

	/// <summary>
	/// TOD has an IsValid function in addition to HasTOD.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_030_TODIsValid(ASTERIXItem_I034_030* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_041* ASTERIXItem_I034_041_Construct(ASTERIXItem_I034_041* p0, byte* p1);

	/// <summary>
	/// ARP comes back as ushort, 0 to 65535.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I034_041_GetARP(ASTERIXItem_I034_041* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_041_HasARP(ASTERIXItem_I034_041* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_050* ASTERIXItem_I034_050_Construct(ASTERIXItem_I034_050* p0, byte* p1);

	/// <summary>
	/// I034_050 returns pointers to the four SCS sub-item types rather than values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemCOMSubfieldSCS* ASTERIXItem_I034_050_GetCOMSubfield(ASTERIXItem_I034_050* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemPSRSubfieldSCS* ASTERIXItem_I034_050_GetPSRSubfield(ASTERIXItem_I034_050* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemSSRSubfieldSCS* ASTERIXItem_I034_050_GetSSRSubfield(ASTERIXItem_I034_050* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemMDSSubfieldSCS* ASTERIXItem_I034_050_GetMDSSubfield(ASTERIXItem_I034_050* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_060* ASTERIXItem_I034_060_Construct(ASTERIXItem_I034_060* p0, byte* p1);

	/// <summary>
	/// I034_060 uses the same four accessor names as I034_050 but returns the SPM types, so code
	/// written for one item does not compile against the other until its variable types change.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemCOMSubfieldSPM* ASTERIXItem_I034_060_GetCOMSubfield(ASTERIXItem_I034_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemPSRSubfieldSPM* ASTERIXItem_I034_060_GetPSRSubfield(ASTERIXItem_I034_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemSSRSubfieldSPM* ASTERIXItem_I034_060_GetSSRSubfield(ASTERIXItem_I034_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItemMDSSubfieldSPM* ASTERIXItem_I034_060_GetMDSSubfield(ASTERIXItem_I034_060* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_070* ASTERIXItem_I034_070_Construct(ASTERIXItem_I034_070* p0, byte* p1);

	/// <summary>
	/// I034_070's TYP accessors, including Has and IsValid, take an int p1 next to the item
	/// pointer, unlike I034_110's GetTYP, which takes none.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I034_070_GetTYP(ASTERIXItem_I034_070* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_070_HasTYP(ASTERIXItem_I034_070* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_070_TYPIsValid(ASTERIXItem_I034_070* p0, int p1);

	/// <summary>
	/// COUNTER is a ushort read with the same extra int p1 as TYP.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I034_070_GetCOUNTER(ASTERIXItem_I034_070* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_070_HasCOUNTER(ASTERIXItem_I034_070* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_090* ASTERIXItem_I034_090_Construct(ASTERIXItem_I034_090* p0, byte* p1);

	/// <summary>
	/// RANGEERROR and AZIMUTHERROR are sbyte, -128 to 127.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte ASTERIXItem_I034_090_GetRANGEERROR(ASTERIXItem_I034_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_090_HasRANGEERROR(ASTERIXItem_I034_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern sbyte ASTERIXItem_I034_090_GetAZIMUTHERROR(ASTERIXItem_I034_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_090_HasAZIMUTHERROR(ASTERIXItem_I034_090* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_100* ASTERIXItem_I034_100_Construct(ASTERIXItem_I034_100* p0, byte* p1);

	/// <summary>
	/// RHOSTART, RHOEND, THETASTART and THETAEND are all ushort, each with its own Has function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I034_100_GetRHOSTART(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_100_HasRHOSTART(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I034_100_GetRHOEND(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_100_HasRHOEND(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I034_100_GetTHETASTART(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_100_HasTHETASTART(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ushort ASTERIXItem_I034_100_GetTHETAEND(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_100_HasTHETAEND(ASTERIXItem_I034_100* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_110* ASTERIXItem_I034_110_Construct(ASTERIXItem_I034_110* p0, byte* p1);

	/// <summary>
	/// This TYP takes only the item pointer, unlike the indexed TYP of I034_070.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I034_110_GetTYP(ASTERIXItem_I034_110* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_110_HasTYP(ASTERIXItem_I034_110* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_110_TYPIsValid(ASTERIXItem_I034_110* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_120* ASTERIXItem_I034_120_Construct(ASTERIXItem_I034_120* p0, byte* p1);

	/// <summary>
	/// HEIGHT is signed 16-bit and LATITUDE and LONGITUDE are signed 32-bit; only LATITUDE has an
	/// IsValid check, as in I010_041.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern short ASTERIXItem_I034_120_GetHEIGHT(ASTERIXItem_I034_120* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_120_HasHEIGHT(ASTERIXItem_I034_120* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXItem_I034_120_GetLATITUDE(ASTERIXItem_I034_120* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_120_HasLATITUDE(ASTERIXItem_I034_120* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_120_LATITUDEIsValid(ASTERIXItem_I034_120* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXItem_I034_120_GetLONGITUDE(ASTERIXItem_I034_120* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXItem_I034_120_HasLONGITUDE(ASTERIXItem_I034_120* p0);

	/// <summary>
	/// I034_998 has a _Construct and no getter among these declarations.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_998* ASTERIXItem_I034_998_Construct(ASTERIXItem_I034_998* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_999* ASTERIXItem_I034_999_Construct(ASTERIXItem_I034_999* p0, byte* p1);

	/// <summary>
	/// The I034_999 getters return the sub-item pointer types whose _Construct, get and has
	/// functions open the class. Reading OSLAT, for instance, takes GetOSPOS on the item, then
	/// ASTERIXCompoundSubItem034OSPOS_getOSLAT on the result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSPOS* ASTERIXItem_I034_999_GetOSPOS(ASTERIXItem_I034_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSSOG* ASTERIXItem_I034_999_GetOSSOG(ASTERIXItem_I034_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSCOG* ASTERIXItem_I034_999_GetOSCOG(ASTERIXItem_I034_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSTH* ASTERIXItem_I034_999_GetOSTH(ASTERIXItem_I034_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSATT* ASTERIXItem_I034_999_GetOSATT(ASTERIXItem_I034_999* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXCompoundSubItem034OSROT* ASTERIXItem_I034_999_GetOSROT(ASTERIXItem_I034_999* p0);

	/// <summary>
	/// GetVersion is capitalised here, against getVersion on I010_999.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXItem_I034_999_GetVersion(ASTERIXItem_I034_999* p0);

	/// <summary>
	/// Unlike the item constructors, this one takes an int p2 beside the byte* p1. A managed byte[]
	/// passed through a fixed statement stays pinned only until that block ends, so nothing keeps
	/// it pinned after that.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXBlock* ASTERIXBlock_Construct(ASTERIXBlock* p0, byte* p1, int p2);

	/// <summary>
	/// Takes the block pointer and an ASTERIXVariant by value, an int-sized enum, and returns bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool ASTERIXBlock_Decode(ASTERIXBlock* p0, ASTERIXVariant p1);

	/// <summary>
	/// The only block function that takes raw bytes and no block pointer, so it can be called
	/// before any ASTERIXBlock storage exists.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXBlock_DecodeLength(byte* p0);

	/// <summary>
	/// DecodeCategory returns nothing while GetCategory below returns an int, so the category is
	/// read through the getter, not from this call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ASTERIXBlock_DecodeCategory(ASTERIXBlock* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXBlock_GetCategory(ASTERIXBlock* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXBlock_GetLength(ASTERIXBlock* p0);

	/// <summary>
	/// GetNbRecords returns an int, and GetRecord below takes an int p1 along with the block
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXBlock_GetNbRecords(ASTERIXBlock* p0);

	/// <summary>
	/// The ASTERIXRecord* it returns is the type ASTERIXRecord_GetLength takes. Using it as an
	/// ASTERIXRecord010* or ASTERIXRecord034* needs an explicit pointer cast, which the compiler
	/// performs without any check.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXRecord* ASTERIXBlock_GetRecord(ASTERIXBlock* p0, int p1);

	/// <summary>
	/// The three GetUAPCAT functions each take an int p1 with the block pointer and return a byte.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXBlock_GetUAPCAT001(ASTERIXBlock* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXBlock_GetUAPCAT007(ASTERIXBlock* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern byte ASTERIXBlock_GetUAPCAT252(ASTERIXBlock* p0, int p1);

	/// <summary>
	/// Takes the generic ASTERIXRecord*, so an ASTERIXRecord010* or ASTERIXRecord034* has to be
	/// cast back to that type first.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int ASTERIXRecord_GetLength(ASTERIXRecord* p0);

	/// <summary>
	/// ASTERIXRecord010 is constructed from a byte* like the items; each of its GetItem functions
	/// below returns a pointer to one 010 item type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXRecord010* ASTERIXRecord010_Construct(ASTERIXRecord010* p0, byte* p1);

	/// <summary>
	/// The GetItem functions are listed in an order that does not follow the item numbers, with 010
	/// before 000 here. Declaration order in C# has no effect on how they are called.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_010* ASTERIXRecord010_GetItem_I010_010(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_000* ASTERIXRecord010_GetItem_I010_000(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_020* ASTERIXRecord010_GetItem_I010_020(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_140* ASTERIXRecord010_GetItem_I010_140(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_041* ASTERIXRecord010_GetItem_I010_041(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_040* ASTERIXRecord010_GetItem_I010_040(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_042* ASTERIXRecord010_GetItem_I010_042(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_200* ASTERIXRecord010_GetItem_I010_200(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_202* ASTERIXRecord010_GetItem_I010_202(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_161* ASTERIXRecord010_GetItem_I010_161(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_170* ASTERIXRecord010_GetItem_I010_170(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_060* ASTERIXRecord010_GetItem_I010_060(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_220* ASTERIXRecord010_GetItem_I010_220(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_245* ASTERIXRecord010_GetItem_I010_245(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_250* ASTERIXRecord010_GetItem_I010_250(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_300* ASTERIXRecord010_GetItem_I010_300(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_090* ASTERIXRecord010_GetItem_I010_090(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_091* ASTERIXRecord010_GetItem_I010_091(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_270* ASTERIXRecord010_GetItem_I010_270(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_550* ASTERIXRecord010_GetItem_I010_550(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_310* ASTERIXRecord010_GetItem_I010_310(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_500* ASTERIXRecord010_GetItem_I010_500(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_280* ASTERIXRecord010_GetItem_I010_280(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_131* ASTERIXRecord010_GetItem_I010_131(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_210* ASTERIXRecord010_GetItem_I010_210(ASTERIXRecord010* p0);

	/// <summary>
	/// This GetItem leads to I010_999, whose own getters return sub-item pointers, so a value there
	/// sits three pointers away from the record.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_999* ASTERIXRecord010_GetItem_I010_999(ASTERIXRecord010* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I010_998* ASTERIXRecord010_GetItem_I010_998(ASTERIXRecord010* p0);

	/// <summary>
	/// ASTERIXRecord034 mirrors ASTERIXRecord010: it is constructed from a byte*, then read through
	/// one GetItem per 034 item type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXRecord034* ASTERIXRecord034_Construct(ASTERIXRecord034* p0, byte* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_010* ASTERIXRecord034_GetItem_I034_010(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_000* ASTERIXRecord034_GetItem_I034_000(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_030* ASTERIXRecord034_GetItem_I034_030(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_020* ASTERIXRecord034_GetItem_I034_020(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_041* ASTERIXRecord034_GetItem_I034_041(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_050* ASTERIXRecord034_GetItem_I034_050(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_060* ASTERIXRecord034_GetItem_I034_060(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_070* ASTERIXRecord034_GetItem_I034_070(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_100* ASTERIXRecord034_GetItem_I034_100(ASTERIXRecord034* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_110* ASTERIXRecord034_GetItem_I034_110(ASTERIXRecord034* p0);

	/// <summary>
	/// GetItem_I034_120 returns the item whose HEIGHT, LATITUDE and LONGITUDE getters appear above.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern ASTERIXItem_I034_120* ASTERIXRecord034_GetItem_I034_120(ASTERIXRecord034* p0);

	/// <summary>
	/// Both arguments are std._Iterator_base12*, so a swapped pair still compiles; the call returns
	/// nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AssignIteratorBase(std._Iterator_base12* p0, std._Iterator_base12* p1);
}

namespace bradezo.nw10
{
	/// <summary>
	/// With no fields this struct is one byte in C#, so ASTERIXBlock* arithmetic steps a byte at a
	/// time: block + 4 is four bytes on, whatever the native object's size. Every field-free type
	/// below behaves the same way.
	/// </summary>
	internal struct ASTERIXBlock { }
	/// <summary>
	/// The ten 010 sub-item types are kept distinct so that each ASTERIXItem_I010_999 getter
	/// returns its own pointer type.
	/// </summary>
	internal struct ASTERIXCompoundSubItem010AISAEXT { }
	internal struct ASTERIXCompoundSubItem010AISASTD { }
	internal struct ASTERIXCompoundSubItem010AISAtoN { }
	internal struct ASTERIXCompoundSubItem010AISBEXT { }
	internal struct ASTERIXCompoundSubItem010AISBSTD { }
	internal struct ASTERIXCompoundSubItem010AISSAR { }
	internal struct ASTERIXCompoundSubItem010Ident { }
	internal struct ASTERIXCompoundSubItem010Kine { }
	internal struct ASTERIXCompoundSubItem010PlotExt { }
	internal struct ASTERIXCompoundSubItem010TrackQ { }
	/// <summary>
	/// The six 034 sub-item types are returned by ASTERIXItem_I034_999's getters and taken by the
	/// _Construct, get and has functions at the top of Module1.
	/// </summary>
	internal struct ASTERIXCompoundSubItem034OSATT { }
	internal struct ASTERIXCompoundSubItem034OSCOG { }
	internal struct ASTERIXCompoundSubItem034OSPOS { }
	internal struct ASTERIXCompoundSubItem034OSROT { }
	internal struct ASTERIXCompoundSubItem034OSSOG { }
	internal struct ASTERIXCompoundSubItem034OSTH { }
	/// <summary>
	/// The COM, MDS, PSR and SSR sub-items each come in separate SCS and SPM types, returned by
	/// I034_050 and I034_060 respectively.
	/// </summary>
	internal struct ASTERIXCompoundSubItemCOMSubfieldSCS { }
	internal struct ASTERIXCompoundSubItemCOMSubfieldSPM { }
	internal struct ASTERIXCompoundSubItemMDSSubfieldSCS { }
	internal struct ASTERIXCompoundSubItemMDSSubfieldSPM { }
	internal struct ASTERIXCompoundSubItemPSRSubfieldSCS { }
	internal struct ASTERIXCompoundSubItemPSRSubfieldSPM { }
	internal struct ASTERIXCompoundSubItemSSRSubfieldSCS { }
	internal struct ASTERIXCompoundSubItemSSRSubfieldSPM { }
	/// <summary>
	/// A pointer to this type and a pointer to any ASTERIXItem_I... type convert into each other
	/// only through an explicit cast, which the compiler does not check.
	/// </summary>
	internal struct ASTERIXItem { }
	/// <summary>
	/// There is one field-free type per 010 item, and each is the p0 type of its own functions.
	/// </summary>
	internal struct ASTERIXItem_I010_000 { }
	internal struct ASTERIXItem_I010_010 { }
	internal struct ASTERIXItem_I010_020 { }
	internal struct ASTERIXItem_I010_040 { }
	internal struct ASTERIXItem_I010_041 { }
	internal struct ASTERIXItem_I010_042 { }
	internal struct ASTERIXItem_I010_060 { }
	internal struct ASTERIXItem_I010_090 { }
	internal struct ASTERIXItem_I010_091 { }
	internal struct ASTERIXItem_I010_131 { }
	internal struct ASTERIXItem_I010_140 { }
	internal struct ASTERIXItem_I010_161 { }
	internal struct ASTERIXItem_I010_170 { }
	internal struct ASTERIXItem_I010_200 { }
	internal struct ASTERIXItem_I010_202 { }
	internal struct ASTERIXItem_I010_210 { }
	internal struct ASTERIXItem_I010_220 { }
	internal struct ASTERIXItem_I010_245 { }
	internal struct ASTERIXItem_I010_250 { }
	internal struct ASTERIXItem_I010_270 { }
	internal struct ASTERIXItem_I010_280 { }
	internal struct ASTERIXItem_I010_300 { }
	internal struct ASTERIXItem_I010_310 { }
	internal struct ASTERIXItem_I010_500 { }
	internal struct ASTERIXItem_I010_550 { }
	internal struct ASTERIXItem_I010_998 { }
	internal struct ASTERIXItem_I010_999 { }
	/// <summary>
	/// There is one field-free type per 034 item, as for the 010 items.
	/// </summary>
	internal struct ASTERIXItem_I034_000 { }
	internal struct ASTERIXItem_I034_010 { }
	internal struct ASTERIXItem_I034_020 { }
	internal struct ASTERIXItem_I034_030 { }
	internal struct ASTERIXItem_I034_041 { }
	internal struct ASTERIXItem_I034_050 { }
	internal struct ASTERIXItem_I034_060 { }
	internal struct ASTERIXItem_I034_070 { }
	internal struct ASTERIXItem_I034_090 { }
	internal struct ASTERIXItem_I034_100 { }
	internal struct ASTERIXItem_I034_110 { }
	internal struct ASTERIXItem_I034_120 { }
	internal struct ASTERIXItem_I034_998 { }
	internal struct ASTERIXItem_I034_999 { }
	/// <summary>
	/// The 240 item types have the same one-byte C# size as the other field-free item types.
	/// </summary>
	internal struct ASTERIXItem_I240_000 { }
	internal struct ASTERIXItem_I240_010 { }
	internal struct ASTERIXItem_I240_020 { }
	internal struct ASTERIXItem_I240_030 { }
	internal struct ASTERIXItem_I240_040 { }
	internal struct ASTERIXItem_I240_041 { }
	internal struct ASTERIXItem_I240_048 { }
	internal struct ASTERIXItem_I240_049 { }
	internal struct ASTERIXItem_I240_050 { }
	internal struct ASTERIXItem_I240_051 { }
	internal struct ASTERIXItem_I240_052 { }
	internal struct ASTERIXItem_I240_140 { }
	internal struct ASTERIXItem_I240_998 { }
	internal struct ASTERIXItem_I240_999 { }
	/// <summary>
	/// The 253 item types follow the same field-free form.
	/// </summary>
	internal struct ASTERIXItem_I253_010 { }
	internal struct ASTERIXItem_I253_015 { }
	internal struct ASTERIXItem_I253_020 { }
	internal struct ASTERIXItem_I253_025 { }
	internal struct ASTERIXItem_I253_030 { }
	internal struct ASTERIXItem_I253_035 { }
	internal struct ASTERIXItem_I253_040 { }
	internal struct ASTERIXItem_I253_050 { }
	internal struct ASTERIXItem_I253_060 { }
	internal struct ASTERIXItem_I253_070 { }
	internal struct ASTERIXItem_I253_080 { }
	internal struct ASTERIXItem_I253_090 { }
	internal struct ASTERIXItem_I253_100 { }
	internal struct ASTERIXItem_I253_110 { }
	/// <summary>
	/// ASTERIXRecord is the type ASTERIXBlock_GetRecord returns and the type that
	/// ASTERIXRecord_GetLength and AllocateRecordPointers deal in.
	/// </summary>
	internal struct ASTERIXRecord { }
	/// <summary>
	/// The per-category record types are separate from ASTERIXRecord, so a record pointer changes
	/// type only through an explicit cast.
	/// </summary>
	internal struct ASTERIXRecord010 { }
	internal struct ASTERIXRecord034 { }
	internal struct ASTERIXRecord240 { }
	internal struct ASTERIXRecord253 { }
	/// <summary>
	/// An enum with no members still has int as its underlying type, so ASTERIXBlock_Decode
	/// receives a four-byte value. Callers write a cast such as (ASTERIXVariant)2, and the compiler
	/// accepts any int.
	/// </summary>
	internal enum ASTERIXVariant { }
}

namespace std
{
	/// <summary>
	/// These are C# declarations in a namespace named std; being field-free, none of them gives C#
	/// code a size or layout to rely on.
	/// </summary>
	internal struct _Container_base0 { }
	internal struct _Exception_ptr { }
	internal struct _Iterator_base0 { }
	/// <summary>
	/// _Iterator_base12 is the type that both arguments of AssignIteratorBase point to.
	/// </summary>
	internal struct _Iterator_base12 { }
	internal struct _Lockit { }
	internal struct _Scalar_ptr_iterator_tag { }
	internal struct aw { }
	/// <summary>
	/// std.String is not System.String; where System is imported and std is also in scope, a bare
	/// String is ambiguous, so signatures spell out std.String.
	/// </summary>
	internal struct String { }
	/// <summary>
	/// WString is the type WStringAssign takes, and it is unrelated to String in C#.
	/// </summary>
	internal struct WString { }
	internal struct CharAllocator { }
	internal struct WCharAllocator { }
	internal struct StringVal { }
	internal struct WStringVal { }
	/// <summary>
	/// Lowercase exception differs from System.Exception because C# names are case-sensitive. Being
	/// a struct, it cannot be thrown or caught in C#.
	/// </summary>
	internal struct exception { }
	/// <summary>
	/// BoolListConstIterator is passed by value to SpliceRange and InsertNode, while
	/// BoolListIterator is passed by pointer; C# keeps the two types apart.
	/// </summary>
	internal struct BoolListConstIterator { }
	/// <summary>
	/// BoolList appears as std.BoolList* in both SpliceRange and InsertNode.
	/// </summary>
	internal struct BoolList { }
	internal struct BoolListIterator { }
	internal struct BoolAllocator { }
	internal struct fh { }
	/// <summary>
	/// BoolListVal is the enclosing type of _Node, which is why AllocateNodes names its result
	/// std.BoolListVal._Node*.
	/// </summary>
	internal struct BoolListVal
	{
		/// <summary>
		/// Being nested, its full name includes BoolListVal, so moving it out would change the type
		/// AllocateNodes returns.
		/// </summary>
		internal struct _Node { }
	}
	internal struct BoolListNodeAllocator { }
	internal struct fk { }
	internal struct RecordConstIterator { }
	/// <summary>
	/// RecordVector is the type RecordVectorReserve takes by pointer.
	/// </summary>
	internal struct RecordVector { }
	internal struct RecordIterator { }
	internal struct RecordAllocator { }
	internal struct RecordVectorVal { }
	internal struct ios_base
	{
		/// <summary>
		/// Nested in ios_base, so its name is std.ios_base.failure.
		/// </summary>
		internal struct failure { }
	}
	/// <summary>
	/// Marked unsafe because its field is a pointer type; outside an unsafe context the pointer
	/// field would not compile.
	/// </summary>
	internal unsafe struct locale
	{
		/// <summary>
		/// facet is nested in locale and is the type _Ptr points to.
		/// </summary>
		internal struct facet { }

		/// <summary>
		/// As the only field, _Ptr sits at offset zero under the default sequential layout of a C#
		/// struct. locale is therefore one pointer wide, four bytes in a 32-bit process and eight
		/// in a 64-bit one, and a locale* and a facet** address the same word.
		/// </summary>
		internal facet* _Ptr;
	}
	/// <summary>
	/// runtime_error and system_error are structs, so like exception they cannot be thrown in C#.
	/// </summary>
	internal struct runtime_error { }
	internal struct system_error { }
}

namespace b
{
	/// <summary>How far a stage of the module's start-up has got.</summary>
	internal class Progress
	{
		/// <summary>
		/// An enum with no members keeps int as its underlying type, so values reach it by cast,
		/// such as (Progress.State)1, and default(Progress.State) is zero.
		/// </summary>
		internal enum State { }
	}
}

/// <summary>The thrown type's description that _CxxThrowException takes.</summary>
internal struct _s__ThrowInfo { }

/// <summary>The exception and context records handed to an exception filter.</summary>
internal struct _EXCEPTION_POINTERS { }
