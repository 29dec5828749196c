/*
 * Works on native string objects through raw byte offsets: a buffer or heap pointer at offset 0,
 * the length at offset 16 and the capacity at offset 20. There is one layout for 1-byte characters
 * and one for 2-byte characters. The construct methods reset these three fields to an empty inline
 * string and then pass the copy to the assign methods. The destruct methods free any heap buffer
 * and restore that same empty state, while the size, inside and end-of-string helpers read or
 * write the same fields. Alongside these are allocator shims that forward or free memory,
 * fixed-length checks for three compound sub-item types, and field validators that all return
 * true.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using System.Security;
using bradezo.nw10;

internal partial class Module1
{

	/// <summary>
	/// Each IsValidAISAEXT method here returns true without reading self, so none of them ever
	/// rejects a sub-item; MarshalAs U1 passes the bool across the native boundary as a single
	/// byte.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAEXT59(ASTERIXCompoundSubItem010AISAEXT* self) {
		return true;
	}

	/// <summary>
	/// Accepts any input, null included, because self is never dereferenced.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAEXT60(ASTERIXCompoundSubItem010AISAEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAEXT61(ASTERIXCompoundSubItem010AISAEXT* self) {
		return true;
	}

	/// <summary>
	/// Offset 20 holds the capacity and offset 16 the length. While the capacity is 15, the
	/// characters sit inline at offset 0; from 16 upward, offset 0 holds a heap pointer instead.
	/// Resetting to an empty inline string first gives StringAssign a valid target to copy into.
	/// </summary>
	[SpecialName]
	internal unsafe static std.String* StringConstruct(std.String* self, std.String* _Right) {
		*((int*)((int)self + 20)) = 15;
		*((int*)((int)self + 16)) = 0;
		*((sbyte*)self) = 0;
		// Passes position 0 and uint.MaxValue, the largest value a uint holds, as the count, not
		// the size of _Right.
		StringAssign(self, _Right, 0u, uint.MaxValue);
		// Returns self whatever StringAssign returns, unlike the sbyte-pointer StringAssign
		// further down.
		return self;
	}

	/// <summary>
	/// Builds the string from a zero-terminated byte string: it resets to an empty inline string,
	/// counts bytes up to the terminator, then copies that many with the counted StringAssign. _Ptr
	/// must not be null, because its first byte is read unconditionally.
	/// </summary>
	internal unsafe static std.String* StringConstruct(std.String* self, sbyte* _Ptr) {
		*((int*)((int)self + 20)) = 15;
		*((int*)((int)self + 16)) = 0;
		*((sbyte*)self) = 0;
		// end walks forward from the first byte until it lands on the zero terminator.
		sbyte* end = _Ptr;
		// An empty input skips the loop and gives length 0; otherwise the do-while steps past the
		// first byte before testing, which is fine because that byte is already known to be
		// nonzero.
		if (*(_Ptr) != 0)
		{
			do
			{
				// 1 / sizeof(sbyte) evaluates to 1, so the pointer moves one byte per pass.
				end += 1 / sizeof(sbyte);
			}
			while (*(end) != 0);
		}
		// Worked example: for "abc", end stops on the terminator at index 3, so length is 3 and
		// the terminator is not counted.
		int length = (int)(end - _Ptr);
		StringAssign(self, _Ptr, (uint)length);
		return self;
	}

	/// <summary>
	/// Frees the heap buffer only when the capacity shows one is in use, then restores the empty
	/// inline state (capacity 15, length 0, first byte 0). Because of that reset, a second call
	/// finds capacity 15 and frees nothing.
	/// </summary>
	internal unsafe static void StringDestruct(std.String* self) {
		// The comparison is unsigned: capacity 15 means inline storage, so delete is skipped;
		// capacity 31 means offset 0 holds a heap pointer, which is freed.
		if (16u <= (uint)(*((int*)((int)self + 20))))
		{
			delete(*((void**)self));
		}
		*((int*)((int)self + 20)) = 15;
		*((int*)((int)self + 16)) = 0;
		*((sbyte*)self) = 0;
	}

	/// <summary>
	/// Follows the same pattern as the byte version but for 2-byte characters: the inline capacity
	/// is 7 instead of 15, and the empty marker is a 16-bit zero written at offset 0.
	/// </summary>
	[SpecialName]
	internal unsafe static std.WString* WStringConstruct(std.WString* self, std.WString* _Right) {
		*((int*)((int)self + 20)) = 7;
		*((int*)((int)self + 16)) = 0;
		*((short*)self) = 0;
		WStringAssign(self, _Right, 0u, uint.MaxValue);
		return self;
	}

	/// <summary>
	/// Heap storage starts at capacity 8 here rather than 16; the check and the reset mirror
	/// StringDestruct, so a repeated call frees nothing.
	/// </summary>
	internal unsafe static void WStringDestruct(std.WString* self) {
		if (8u <= (uint)(*((int*)((int)self + 20))))
		{
			delete(*((void**)self));
		}
		*((int*)((int)self + 20)) = 7;
		*((int*)((int)self + 16)) = 0;
		*((short*)self) = 0;
	}

	/// <summary>
	/// Measures _Ptr up to its terminator the same way the sbyte-pointer constructor does and
	/// passes that count on. An empty _Ptr gives a count of 0, and _Ptr must be non-null because
	/// its first byte is read.
	/// </summary>
	internal unsafe static std.String* StringAssign(std.String* self, sbyte* _Ptr) {
		sbyte* end = _Ptr;
		if (*(_Ptr) != 0)
		{
			do
			{
				end += 1 / sizeof(sbyte);
			}
			while (*(end) != 0);
		}
		// The difference between the pointers is the number of bytes before the terminator.
		int length = (int)(end - _Ptr);
		// This returns whatever the counted StringAssign returns rather than self.
		return StringAssign(self, _Ptr, (uint)length);
	}

	/// <summary>
	/// Reads the stored length at offset 16 and reinterprets it as unsigned; nothing is scanned, so
	/// the result is only as current as the last write to that field.
	/// </summary>
	internal unsafe static uint StringSize(std.String* self) {
		return (uint)(*((int*)((int)self + 16)));
	}

	/// <summary>
	/// Like the other allocator and value-holder constructors and destructors here, this writes
	/// nothing and returns self unchanged; the allocator argument is not read.
	/// </summary>
	internal unsafe static std.StringVal* StringValConstruct(std.StringVal* self, std.CharAllocator* _Al) {
		return self;
	}

	internal unsafe static void StringValDestruct(std.StringVal* self) {
	}

	internal unsafe static std.CharAllocator* CharAllocatorConstruct(std.CharAllocator* self) {
		return self;
	}

	/// <summary>
	/// The copy form ignores other and returns self, just as the parameterless
	/// CharAllocatorConstruct does.
	/// </summary>
	[SpecialName]
	internal unsafe static std.CharAllocator* CharAllocatorConstruct(std.CharAllocator* self, std.CharAllocator* other) {
		return self;
	}

	/// <summary>
	/// Reads the same field as StringSize, but here the value counts 2-byte characters, not bytes,
	/// which is why WStringEos scales it by 2.
	/// </summary>
	internal unsafe static uint WStringSize(std.WString* self) {
		return (uint)(*((int*)((int)self + 16)));
	}

	internal unsafe static std.WStringVal* WStringValConstruct(std.WStringVal* self, std.WCharAllocator* _Al) {
		return self;
	}

	internal unsafe static void WStringValDestruct(std.WStringVal* self) {
	}

	[SpecialName]
	internal unsafe static std.WCharAllocator* WCharAllocatorConstruct(std.WCharAllocator* self, std.WCharAllocator* other) {
		return self;
	}

	/// <summary>
	/// Releases _Ptr with delete; count is not read.
	/// </summary>
	internal unsafe static void CharAllocatorDeallocate(std.CharAllocator* self, sbyte* _Ptr, uint count) {
		delete(_Ptr);
	}

	/// <summary>
	/// Sets the length to _Newsize and writes a 16-bit zero terminator immediately after the last
	/// character. It chooses heap or inline storage using the same capacity-8 threshold as
	/// WStringDestruct. _Newsize must be within the current capacity, because the terminator is
	/// written at index _Newsize.
	/// </summary>
	internal unsafe static void WStringEos(std.WString* self, uint _Newsize) {
		*((int*)((int)self + 16)) = (int)_Newsize;
		char* buffer;
		// Example: with capacity 7 and _Newsize 3, the terminator goes at byte 6 of the inline
		// area; with capacity 20, it goes at byte 6 of the heap buffer.
		if (8u <= (uint)(*((int*)((int)self + 20))))
		{
			// At capacity 8 and above, offset 0 holds a pointer to the heap characters.
			buffer = *((char**)self);
		}
		else
		{
			// Below capacity 8, the characters start at self itself.
			buffer = (char*)(self);
		}
		*((short*)((int)(_Newsize * 2u) + (int)buffer)) = 0;
	}

	/// <summary>
	/// Frees _Ptr with delete; count is unused here, as in the byte version.
	/// </summary>
	internal unsafe static void WCharAllocatorDeallocate(std.WCharAllocator* self, char* _Ptr, uint count) {
		delete(_Ptr);
	}

	/// <summary>
	/// Returns a fixed cap of 4294967294, one below uint.MaxValue; no field of self is read.
	/// </summary>
	internal unsafe static uint StringMaxSize(std.String* self) {
		return 4294967294u;
	}

	/// <summary>
	/// Reports whether _Ptr points into the live characters of self, meaning the range from the
	/// start of the buffer up to, but not including, start plus length. A null pointer returns
	/// false immediately.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StringInside(std.String* self, sbyte* _Ptr) {
		if (_Ptr != null)
		{
			sbyte* end, begin;
			uint capacity = (uint)(*((int*)((int)self + 20)));
			// Uses the heap pointer at offset 0 for capacity 16 and up, otherwise the inline area
			// itself.
			if (16u <= capacity)
			{
				begin = *((sbyte**)self);
			}
			else
			{
				begin = (sbyte*)self;
			}
			// A pointer below the start of the buffer fails here and falls through to false.
			if (_Ptr >= begin)
			{
				// The start is fetched again by the same rule, using the same capacity with no
				// write in between, so it always equals begin.
				if (16u <= capacity)
				{
					end = *((sbyte**)self);
				}
				else
				{
					end = (sbyte*)self;
				}
				// Example: with length 5 and inline storage, self+0 through self+4 count as inside
				// and self+5 does not; with length 0, no pointer is inside.
				if (*((int*)((int)self + 16)) + end > _Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// Returns int.MaxValue minus one; like StringMaxSize, it ignores self.
	/// </summary>
	internal unsafe static uint WStringMaxSize(std.WString* self) {
		return 2147483646u;
	}

	/// <summary>
	/// The byte allocator reports uint.MaxValue and does not read self.
	/// </summary>
	internal unsafe static uint CharAllocatorMaxSize(std.CharAllocator* self) {
		return uint.MaxValue;
	}

	/// <summary>
	/// Forwards the count unchanged to AllocateWChars with 0 as its second argument; the allocator
	/// object is not read.
	/// </summary>
	internal unsafe static char* WCharAllocatorAllocate(std.WCharAllocator* self, uint _Count) {
		return AllocateWChars(_Count, 0);
	}

	/// <summary>
	/// 2147483647 is uint.MaxValue divided by 2 and rounded down, compared with uint.MaxValue for
	/// the byte allocator.
	/// </summary>
	internal unsafe static uint WCharAllocatorMaxSize(std.WCharAllocator* self) {
		return 2147483647u;
	}

	/// <summary>
	/// Gives the fixed encoded length 21 when maxLength leaves room for it, and -1 otherwise:
	/// maxLength 20 gives -1, and 21 or more gives 21. self is not read, so the result depends on
	/// maxLength alone.
	/// </summary>
	internal unsafe static int AISASTDLength(ASTERIXCompoundSubItem010AISASTD* self, int maxLength) {
		int length = 21;
		if (21 > maxLength)
		{
			// -1 signals that the fixed 21 does not fit in the space allowed; a zero or negative
			// maxLength also ends up here.
			length = -1;
		}
		return length;
	}

	/// <summary>
	/// The AISASTD validators, numbered 1 to 15, all return true without reading self, so every
	/// field of this sub-item passes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD1(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD2(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD3(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD4(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD5(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD6(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD7(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD8(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD9(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD10(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD11(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD12(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD13(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD14(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	/// <summary>
	/// The last AISASTD validator; like the others it accepts any input.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISASTD15(ASTERIXCompoundSubItem010AISASTD* self) {
		return true;
	}

	/// <summary>
	/// Applies the same rule as AISASTDLength with a fixed length of 45: maxLength 44 gives -1, 45
	/// or more gives 45, and a negative maxLength also gives -1.
	/// </summary>
	internal unsafe static int AISAtoNLength(ASTERIXCompoundSubItem010AISAtoN* self, int maxLength) {
		int length = 45;
		if (45 > maxLength)
		{
			length = -1;
		}
		return length;
	}

	/// <summary>
	/// The AISAtoN validators, numbered 1 through 50, each accept unconditionally, so a caller that
	/// gates on them never sees false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN1(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN2(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN3(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN4(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN5(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN6(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN7(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN8(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN9(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN10(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN11(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN12(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN13(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN14(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN15(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	/// <summary>
	/// Returns true with self unread, the same as every AISAtoN validator around it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN16(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN17(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN18(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN19(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN20(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN21(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN22(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN23(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN24(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN25(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN26(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN27(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN28(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN29(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN30(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN31(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN32(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN33(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN34(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN35(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN36(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN37(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN38(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN39(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN40(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN41(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN42(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN43(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN44(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN45(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN46(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN47(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN48(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN49(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	/// <summary>
	/// The last AISAtoN validator; self is never dereferenced, so even a null pointer passes.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISAtoN50(ASTERIXCompoundSubItem010AISAtoN* self) {
		return true;
	}

	/// <summary>
	/// Uses the same rule with a fixed length of 39: maxLength 38 gives -1, and any value from 39
	/// up gives 39.
	/// </summary>
	internal unsafe static int AISBEXTLength(ASTERIXCompoundSubItem010AISBEXT* self, int maxLength) {
		int length = 39;
		if (39 > maxLength)
		{
			length = -1;
		}
		return length;
	}

	/// <summary>
	/// The AISBEXT validators, numbered 1 to 34, return true with self unread, so for this sub-item
	/// only the length check above can report a failure.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT1(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT2(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT3(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT4(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT5(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT6(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT7(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT8(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT9(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT10(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT11(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT12(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT13(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT14(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT15(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT16(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT17(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT18(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT19(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT20(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT21(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT22(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT23(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	/// <summary>
	/// Returns true unconditionally, like the other AISBEXT validators.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT24(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT25(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT26(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT27(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT28(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT29(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT30(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT31(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT32(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT33(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}

	/// <summary>
	/// The last AISBEXT validator; like the rest it accepts any sub-item, null included, because
	/// self is never dereferenced.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool IsValidAISBEXT34(ASTERIXCompoundSubItem010AISBEXT* self) {
		return true;
	}
}
