using System.Runtime.CompilerServices;
using System.Security;

// What this managed face of a mixed-mode module names and no file holds: the native functions
// whose bodies live in the module's native half (declared without a body, as the other natives of
// Module are), its constants, and the native types of the standard library (std) and of the
// triangulation that the code reaches only through pointers and offsets (so declared without
// fields).

unsafe partial class Module {
  /// <summary>
  /// Two coordinates closer than ZERO count as equal. The codes are those that ErrorCode reports
  /// for the memory and the internal exception; the files show neither value, so these are chosen.
  /// </summary>
  public const double ZERO = 1.0e-10;
  public const int EX_MEMORY_CODE = 1;
  public const int EX_INTERNAL_CODE = 2;

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void DestroyContainerBase(std.cw* container);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void StringAssign(std.String* text, sbyte* _Ptr, uint _Count);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void ClearList(std.ag* list);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void ClearList(std.ah* list);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void ClearList(std.ap* list);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void ClearList(std.aq* list);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void ClearList(std.bq* list);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void CopyList(std.ap* target, std.ap* source);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void InsertRange(std.ap* list, std.ap.iterator _Where, std.ap.const_iterator _First, std.ap.const_iterator _Last, std.forward_iterator_tag _Cat);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void DestroyFront(HFront* front);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void FillN(HPoint* _First, uint _Count, HPoint* _Val, std.PointAllocator* _Al, std._Nonscalar_ptr_iterator_tag _Cat);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void FillN(HTri* _First, uint _Count, HTri* _Val, std.TriangleAllocator* _Al, std._Nonscalar_ptr_iterator_tag _Cat);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern HPoint* CopyRange(HPoint* _First, HPoint* _Last, HPoint* _Dest, std.PointAllocator* _Al, std._Nonscalar_ptr_iterator_tag _Cat);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern HTri* CopyRange(HTri* _First, HTri* _Last, HTri* _Dest, std.TriangleAllocator* _Al, std._Nonscalar_ptr_iterator_tag _Cat);
}

namespace std {
  public struct _Nonscalar_ptr_iterator_tag { }
  public struct _Scalar_ptr_iterator_tag { }
  public struct _String_base { }
  public struct ag { }
  public struct ah {
    public struct iterator { }
  }
  public struct ap {
    public struct const_iterator { }
    public struct iterator { }
  }
  public struct aq { }
  public struct ar { }
  public struct IntVector { }
  public struct PointVector { }
  public struct String { }
  public struct bg { }
  public struct bl { }
  public struct bo { }
  public struct bq { }
  public struct bw { }
  public struct cl {
    public struct _Node { }
  }
  public struct co {
    public struct _Node { }
  }
  public struct cv {
    public struct _Node { }
  }
  public struct cw { }
  public struct cz { }
  public struct da {
    public struct _Node { }
  }
  public struct dh {
    public struct _Node { }
  }
  public struct dj {
    public struct _Node { }
  }
  public struct em { }
  public struct TriangleVector { }
  public struct PointAllocator { }
  public struct IntAllocator { }
  public struct forward_iterator_tag { }
  public struct TriangleAllocator { }
  public struct logic_error { }
}

/// <summary>A point: two doubles, x then y.</summary>
public struct HPoint { }

/// <summary>A triangle: three 4-byte vertex indices.</summary>
public struct HTri { }

/// <summary>A rectangle: two corners of two doubles each.</summary>
public struct HRect { }

/// <summary>An advancing front, held in a list.</summary>
public struct HFront { }

public struct ExceptMem { }

public struct ExceptInter { }

public struct exception { }

public struct _iobuf { }

public struct _s__ThrowInfo { }
