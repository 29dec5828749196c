/*
 * Holds process-wide state in pinned static fields, declares the native entry points the rest of
 * the program calls, and supplies small pointer-level helpers for strings, exceptions, locales and
 * iterators. The character helpers count or move raw memory, turning wide-character counts into
 * byte counts before calling memmove. Copy and destroy helpers work directly on native object
 * layouts by pointer: each destroy helper casts to std.exception* and calls DestroyException, and
 * locale copying shares one facet pointer between locales. The last group reports a fixed 53-byte
 * length for a compound sub-item and runs 58 validity checks that each return true.
 */
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal unsafe partial class Module1
{
	/// <summary>
	/// FixedAddressValueType pins a static field so its address stays the same for the life of the
	/// program, which lets native code keep a raw pointer to it; the attribute covers only one
	/// field, so every field below repeats it.
	/// </summary>
	[FixedAddressValueType]
	internal static int Initialized;

	/// <summary>
	/// InitializedVtables, InitializedNative, InitializedPerProcess and InitializedPerAppDomain
	/// share the b.Progress.State type, while Initialized and Uninitialized are plain ints.
	/// </summary>
	[FixedAddressValueType]
	internal static b.Progress.State InitializedVtables;

	[FixedAddressValueType]
	internal static bool IsDefaultDomain;

	[FixedAddressValueType]
	internal static b.Progress.State InitializedNative;

	[FixedAddressValueType]
	internal static int Uninitialized;

	[FixedAddressValueType]
	internal static b.Progress.State InitializedPerProcess;

	[FixedAddressValueType]
	internal static b.Progress.State InitializedPerAppDomain;

	/// <summary>
	/// An unsigned count kept next to the two pointers below, which point into storage whose
	/// entries are parameterless function pointers.
	/// </summary>
	[FixedAddressValueType]
	internal static uint __exit_list_size_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType]
	internal static unsafe delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// atExitLock is an untyped pointer and atExitLockRefCount is an int counter kept beside it.
	/// </summary>
	[FixedAddressValueType]
	internal static void* atExitLock;

	[FixedAddressValueType]
	internal static int atExitLockRefCount;

	/// <summary>
	/// DecodePointer and EncodePointer are the kernel32 pair that remove and apply a per-process
	/// encoding of a pointer value, so a stored encoded value must be passed back through
	/// DecodePointer before it is used as an address.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public static extern void* DecodePointer(void* Ptr);

	/// <summary>
	/// Unlike the two kernel32 imports, which use the default calling convention, this C runtime
	/// import is bound with Cdecl.
	/// </summary>
	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public static extern void* _encoded_null();

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	public static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// Every declaration from here through terminate has MethodImplOptions.Unmanaged and no body,
	/// so its code lives outside managed code; SuppressUnmanagedCodeSecurity removes the runtime's
	/// security stack walk on each call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void IncrementFacetRef(std.locale.facet* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void RaiseLengthError(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void RaiseOutOfRange(sbyte* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxDetectRethrow(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* @new(uint p0);

	/// <summary>
	/// ConstructException has two overloads. This one takes a second exception as its source, and
	/// the one further down takes a pointer to a C string pointer; both return an exception
	/// pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* ConstructException(std.exception* p0, std.exception* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ReleaseLock(std._Lockit* p0);

	/// <summary>
	/// AcquireLock takes a std._Lockit pointer and an int and returns a std._Lockit pointer, which
	/// is the type ReleaseLock accepts.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std._Lockit* AcquireLock(std._Lockit* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void FreeMemory(void* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* memmove(void* p0, void* p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __ExceptionPtrCopy(void* p0, void* p1);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void delete(void* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void DestroyException(std.exception* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern std.exception* ConstructException(std.exception* p0, sbyte** p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void OrphanAllIterators(std._Container_base0* p0);

	/// <summary>
	/// _getFiberPtrId and __security_init_cookie also set PreserveSig alongside Unmanaged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void* _getFiberPtrId();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern void _cexit();

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Assignment for std._Exception_ptr, done entirely by the native __ExceptionPtrCopy.
	/// </summary>
	[SpecialName]
	internal static std._Exception_ptr* AssignExceptionPtr(std._Exception_ptr* t, std._Exception_ptr* _Rhs)
	{
		// The target comes first and the source second; t is then returned so the call can serve
		// as the value of an assignment expression.
		__ExceptionPtrCopy(t, _Rhs);
		return t;
	}

	/// <summary>
	/// The count is in 2-byte characters, not bytes.
	/// </summary>
	internal static char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		// Shifting left by one doubles the count into bytes, so 5 characters become 10 bytes;
		// because the shift is done on a uint, counts from 0x80000000 up lose their top bit, and
		// 0x80000001 becomes 2.
		return (char*)memmove(_S1, _S2, _N << 1);
	}

	/// <summary>
	/// Same conversion as wmemmove: _Count characters are moved as _Count &lt;&lt; 1 bytes, and the
	/// destination pointer that memmove returns is cast back to char*.
	/// </summary>
	internal static char* MoveWideChars(char* _First1, char* _First2, uint _Count)
	{
		return (char*)memmove(_First1, _First2, _Count << 1);
	}

	/// <summary>
	/// Copies exactly one 16-bit character by reinterpreting both pointers as ushort*; it writes no
	/// terminator and checks no length.
	/// </summary>
	internal static void AssignWideChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// Counts the bytes before the first zero byte, so the terminator itself is not included.
	/// </summary>
	internal static uint CharLength(sbyte* _First)
	{
		sbyte* ptr = _First;
		// On an empty string the first byte is already zero, the loop is skipped, and the result
		// is 0.
		if (*_First != 0)
		{
			// For "abc" ptr steps to offsets 1, 2 and 3, stops on the zero at offset 3, and the
			// length is 3.
			do
			{
				ptr++;
			}
			while (*ptr != 0);
		}
		// The pointer difference is narrowed to int before it becomes uint, so only lengths that
		// fit in 32 bits come back intact.
		return (uint)(int)(ptr - _First);
	}

	/// <summary>
	/// Narrow-character counterpart of MoveWideChars, where one character is one byte, so _Count
	/// goes to memmove unchanged.
	/// </summary>
	internal static sbyte* MoveChars(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	/// <summary>
	/// Copies one byte from _Right to _Left.
	/// </summary>
	internal static void AssignChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Copy construction for std._Iterator_base12: the first two 32-bit words of the target (8
	/// bytes) are zeroed, and then the rest is handed to AssignIteratorBase.
	/// </summary>
	[SpecialName]
	internal static std._Iterator_base12* CopyIteratorBase(std._Iterator_base12* t, std._Iterator_base12* _Right)
	{
		*(int*)t = 0;
		((int*)t)[1] = 0;
		// This runs after the zeroing, so AssignIteratorBase always receives a target whose first
		// two words are 0, whatever the memory held before.
		AssignIteratorBase(t, _Right);
		return t;
	}

	/// <summary>
	/// Destruction of std._Iterator_base12 has nothing to release here.
	/// </summary>
	internal static void DestroyIteratorBase(std._Iterator_base12* t)
	{
	}

	[SpecialName]
	internal static std.aw* AssignAw(std.aw* t, std.aw* @as)
	{
		return t;
	}

	/// <summary>
	/// Each destroy helper here relies on the derived object starting with its std.exception part,
	/// because the cast only reinterprets the pointer before DestroyException runs.
	/// </summary>
	internal static void DestroyRuntimeError(std.runtime_error* t)
	{
		DestroyException((std.exception*)t);
	}

	[SpecialName]
	internal static std.locale* CopyLocale(std.locale* t, std.locale* _Right)
	{
		// The copy shares the source's facet rather than duplicating it. The pointer is stored in
		// t first, and then IncrementFacetRef is called on that same facet.
		std.locale.facet* ptr = _Right->_Ptr;
		t->_Ptr = ptr;
		IncrementFacetRef(ptr);
		return t;
	}

	/// <summary>
	/// Same pattern as DestroyRuntimeError, applied to std.system_error.
	/// </summary>
	internal static void DestroySystemError(std.system_error* t)
	{
		DestroyException((std.exception*)t);
	}

	/// <summary>
	/// Same pattern again, for std.ios_base.failure.
	/// </summary>
	internal static void DestroyIosFailure(std.ios_base.failure* t)
	{
		DestroyException((std.exception*)t);
	}

	/// <summary>
	/// The result does not depend on t: it is 53 whenever at least 53 units are allowed, and -1
	/// otherwise.
	/// </summary>
	internal static int GetRequiredLength(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t, int maxLength)
	{
		int length = 53;
		// With maxLength 60 the result is 53; with exactly 53 it is still 53, since only a
		// strictly smaller limit fails; with 40 it is -1.
		if (53 > maxLength)
		{
			length = -1;
		}
		return length;
	}

	/// <summary>
	/// IsSubItemValid01 through IsSubItemValid58 all return true without reading t, and MarshalAs
	/// U1 makes each result marshal as a one-byte boolean.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid01(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid02(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid03(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid04(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid05(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid06(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid07(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid08(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid09(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid10(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid11(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid12(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid13(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid14(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid15(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid16(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid17(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid18(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid19(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid20(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid21(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid22(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid23(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid24(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid25(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid26(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid27(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid28(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid29(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid30(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid31(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid32(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid33(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid34(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid35(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid36(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid37(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid38(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid39(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid40(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid41(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid42(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid43(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid44(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid45(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid46(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid47(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid48(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid49(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid50(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid51(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid52(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid53(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid54(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid55(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid56(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid57(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}

	/// <summary>
	/// The last check in the run, IsSubItemValid58, also returns true for any t.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsSubItemValid58(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* t)
	{
		return true;
	}
}
