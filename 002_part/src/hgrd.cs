/*
 * Declares native routines for memory moves, allocation and freeing, string error raising, the C++
 * exception runtime, file open and close, strlen and clock, and builds on them helpers that read
 * and write raw native objects through fixed byte offsets. A string keeps its inline buffer or
 * heap pointer at offset 4, its length at 20 and its capacity at 24, and a capacity of 16 or more
 * means the text lives in a separate block. A vector keeps first, last and end pointers as 32-bit
 * values at offsets 4, 8 and 12. Sizing, fill and copy helpers derive element counts and end
 * pointers from these fields, while teardown helpers free owned blocks and reset the fields to the
 * empty state.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

unsafe partial class Module {
  /// <summary>
  /// Moves count bytes from source to destination; the Copy and CopyRange helpers below add count
  /// to its returned pointer to get the end of the written range.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void* memmove(void* destination, void* source, uint count);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void delete(void* pointer);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void* @new(uint size);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void ThrowLengthError(std._String_base* stringBase);

  /// <summary>
  /// This declaration and the five that follow it are entry points into the C++ exception runtime,
  /// letting native exception objects be raised, registered, filtered and unregistered from this
  /// code.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void __CxxUnregisterExceptionObject(void* exceptionObject, int state);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern int __CxxQueryExceptionSize();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern int __CxxDetectRethrow(void* exceptionPointers);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buffer);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void ThrowRangeError(std._String_base* stringBase);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void FreeBlock(void* pointer);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern uint strlen(sbyte* text);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern void DestroyException(exception* target);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SpecialName]
  [SuppressUnmanagedCodeSecurity]
  public static extern exception* ConstructException(exception* target, exception* source);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SpecialName]
  [SuppressUnmanagedCodeSecurity]
  public static extern exception* ConstructException(exception* target);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern int fclose(_iobuf* stream);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern _iobuf* fopen(sbyte* fileName, sbyte* mode);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern int clock();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  public static extern int NativeHelper(void* pointer, uint count, void* argument);

  /// <summary>
  /// Returns a string to its empty inline state. The heap block is freed only when the capacity at
  /// offset 24 is 16 or more. Otherwise offset 4 holds the inline characters rather than a pointer,
  /// and freeing it would be wrong. The capacity, length and first byte are reset afterwards so
  /// that the string reads as empty with 15 inline slots.
  /// </summary>
  public static void TidyString(std.String* f) {
    if (16U <= (uint)(*((int*)unchecked((nint)f + 24L))))
      delete((void*)*((int*)unchecked((nint)f + 4L)));
    *((int*)unchecked((nint)f + 24L)) = 15;
    *((int*)unchecked((nint)f + 20L)) = 0;
    *((sbyte*)unchecked((nint)f + 4L)) = 0;
  }

  /// <summary>
  /// Picks the character pointer by capacity. With a capacity of 16 or more, the stored 32-bit
  /// pointer at offset 4 is returned; otherwise the address of offset 4 itself is returned, since
  /// the text is stored in place there.
  /// </summary>
  public static sbyte* StringData(std.String* f) {
    long i;
    if (16U <= (uint)(*((int*)unchecked((nint)f + 24L)))) {
      i = *((int*)unchecked((nint)f + 4L));
    }
    else {
      i = unchecked((long)f + 4L);
    }
    return (sbyte*)unchecked((long)i);
  }

  /// <summary>
  /// Matching delete for placement new: the memory at place is not owned here, so nothing is
  /// released.
  /// </summary>
  public static void delete(void* pointer, void* place) {
  }

  /// <summary>
  /// The message string of a logic_error sits at offset 12, and StringData resolves whether it is
  /// inline or heap-allocated.
  /// </summary>
  public static sbyte* What(std.logic_error* f) {
    return StringData(unchecked((std.String*)unchecked((long)f + 12L)));
  }

  public static int ErrorCode(ExceptMem* f) {
    return EX_MEMORY_CODE;
  }

  public static int ErrorCode(ExceptInter* f) {
    return EX_INTERNAL_CODE;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  public static bool  PointLess(HPoint* c1, HPoint* c2) {
    if (unchecked(global::System.Math.Abs(*((double*)unchecked((long)c1))-*((double*)unchecked((long)c2))))>ZERO) {
      if (unchecked(*((double*)unchecked((long)c1))+ZERO<*((double*)unchecked((long)c2))))  {
        return true;
      }
      return false;
    }
    if (unchecked(global::System.Math.Abs(*((double*)unchecked((nint)c1+8L))-*((double*)unchecked((nint)c2+8L))))>ZERO) {
      if (unchecked(*((double*)unchecked((nint)c1+8L))+ZERO<*((double*)unchecked((nint)c2+8L))))  {
        return true;
      }
      return false;
    }
    return false;
  }

  public static void DestroyContainer(std.bw* f) {
    DestroyContainerBase(unchecked((std.cw*)unchecked((long)f)));
  }

  [SpecialName]
  public static std.String* ConstructString(std.String* f, sbyte* _Ptr) {
    *((int*)unchecked((nint)f + 24L)) = 15;
    *((int*)unchecked((nint)f + 20L)) = 0;
    *((sbyte*)unchecked((nint)f + 4L)) = 0;
    uint _Count= strlen(_Ptr);
    StringAssign(f, _Ptr, _Count);
    return f;
  }

  /// <summary>
  /// Clears the list's elements, frees the block whose pointer sits at offset 4, then zeroes that
  /// field so the object no longer refers to the freed block. The overloads below repeat this
  /// sequence for the other list types.
  /// </summary>
  public static void DestroyList(std.ag* f) {
    ClearList(f);
    delete((void*)*((int*)unchecked((long)f + 4L)));
    *((int*)unchecked((long)f + 4L)) = 0;
  }

  public static void DestroyList(std.ah* f) {
    ClearList(f);
    delete((void*)*((int*)unchecked((long)f + 4L)));
    *((int*)unchecked((long)f + 4L)) = 0;
  }

  public static void DestroyList(std.ap* f) {
    ClearList(f);
    delete((void*)*((int*)unchecked((long)f + 4L)));
    *((int*)unchecked((long)f + 4L)) = 0;
  }

  public static void DestroyList(std.aq* f) {
    ClearList(f);
    delete((void*)*((int*)unchecked((long)f + 4L)));
    *((int*)unchecked((long)f + 4L)) = 0;
  }

  /// <summary>
  /// A zero first pointer means no storage and gives 0. Otherwise the byte distance from first
  /// (offset 4) to last (offset 8) is shifted right by 2, because each element is 4 bytes; for
  /// example, 0x1000 to 0x1010 gives 16 bytes, which is 4 elements.
  /// </summary>
  public static uint VectorSize(std.IntVector* f) {
    int _First= *((int*)unchecked((long)f + 4L));
    int i;
    if (_First == 0) {
      i = 0;
    }
    else {
      i = unchecked((*((int*)unchecked((long)f + 8L))-_First)>>2);
    }
    return unchecked((uint)i);
  }

  public static void DestroyList(std.bq* f) {
    ClearList(f);
    delete((void*)*((int*)unchecked((long)f + 4L)));
    *((int*)unchecked((long)f + 4L)) = 0;
  }

  /// <summary>
  /// Performs the same clear, free and zero sequence as DestroyList for this list type.
  /// </summary>
  public static void ReleaseList(std.ap* f) {
    ClearList(f);
    delete((void*)*((int*)unchecked((long)f + 4L)));
    *((int*)unchecked((long)f + 4L)) = 0;
  }

  [SpecialName]
  public static unsafe std.dh._Node* ConstructNode(std.dh._Node* f, std.dh._Node* _Nextarg, std.dh._Node* _Prevarg, HFront* _Myvalarg) {
    *((std.dh._Node**)unchecked((long)f)) = _Nextarg;
    *((std.dh._Node**)unchecked((nint)f+4L)) = _Prevarg;
    std.dh._Node* i = unchecked((std.dh._Node*)unchecked((nint)f + 8L));
    CopyList(unchecked((std.ap*)unchecked((long)i)), unchecked((std.ap*)unchecked((long)_Myvalarg)));
    return f;
  }

  /// <summary>
  /// Frees every node of a subtree. The function recurses into the child linked at offset 8 and
  /// walks iteratively along the link at offset 0, so recursion depth follows only one side. The
  /// flag byte at offset 41 stops the walk: a node whose flag is nonzero is neither visited nor
  /// freed. The next link is read before the current node is deleted, because the node's memory is
  /// not valid after deletion.
  /// </summary>
  public static void EraseSubtree(std.ar* f, std.cl._Node* _Rootnode) {
    std.cl._Node* i = _Rootnode;
    if (*((sbyte*)unchecked((nint)_Rootnode + 1L * 41L)) == 0)  {
      do {
        EraseSubtree(f, unchecked(*((std.cl._Node**)unchecked((long)i + 8L))));
        i = *((std.cl._Node**)unchecked((long)i));
        delete(unchecked((void*)unchecked((long)_Rootnode)));
        _Rootnode = i;
      } while(*((sbyte*)unchecked((nint)i + 1L * 41L)) == 0) ;
    }
  }

  /// <summary>
  /// Uses the same erase walk as the overload above; in this node type the stop flag is at offset
  /// 21.
  /// </summary>
  public static void EraseSubtree(std.bg* f, std.co._Node* _Rootnode) {
    std.co._Node* i = _Rootnode;
    if (*((sbyte*)unchecked((nint)_Rootnode + 1L * 21L)) == 0)  {
      do {
        EraseSubtree(f, unchecked(*((std.co._Node**)unchecked((long)i + 8L))));
        i = *((std.co._Node**)unchecked((long)i));
        delete(unchecked((void*)unchecked((long)_Rootnode)));
        _Rootnode = i;
      } while(*((sbyte*)unchecked((nint)i + 1L * 21L)) == 0) ;
    }
  }

  /// <summary>
  /// Uses the same erase walk; the stop flag is at offset 33.
  /// </summary>
  public static void EraseSubtree(std.bl* f, std.dj._Node* _Rootnode) {
    std.dj._Node* i = _Rootnode;
    if (*((sbyte*)unchecked((nint)_Rootnode + 1L * 33L)) == 0)  {
      do {
        EraseSubtree(f, unchecked(*((std.dj._Node**)unchecked((long)i + 8L))));
        i = *((std.dj._Node**)unchecked((long)i));
        delete(unchecked((void*)unchecked((long)_Rootnode)));
        _Rootnode = i;
      } while(*((sbyte*)unchecked((nint)i + 1L * 33L)) == 0) ;
    }
  }

  public static void EraseSubtree(std.bo* f, std.cv._Node* _Rootnode) {
    std.cv._Node* i = _Rootnode;
    if (*((sbyte*)unchecked((nint)_Rootnode + 1L * 21L)) == 0)  {
      do {
        EraseSubtree(f, unchecked(*((std.cv._Node**)unchecked((long)i + 8L))));
        i = *((std.cv._Node**)unchecked((long)i));
        delete(unchecked((void*)unchecked((long)_Rootnode)));
        _Rootnode = i;
      } while(*((sbyte*)unchecked((nint)i + 1L * 21L)) == 0) ;
    }
  }

  public static void EraseSubtree(std.cz* f, std.da._Node* _Rootnode) {
    std.da._Node* i = _Rootnode;
    if (*((sbyte*)unchecked((nint)_Rootnode + 1L * 21L)) == 0)  {
      do {
        EraseSubtree(f, unchecked(*((std.da._Node**)unchecked((long)i + 8L))));
        i = *((std.da._Node**)unchecked((long)i));
        delete(unchecked((void*)unchecked((long)_Rootnode)));
        _Rootnode = i;
      } while(*((sbyte*)unchecked((nint)i + 1L * 21L)) == 0) ;
    }
  }

  /// <summary>
  /// Copies two doubles (16 bytes) from vec into f. _Src holds the distance from f to vec, so _Src
  /// plus the moving destination pointer always addresses the matching source double.
  /// </summary>
  public static unsafe HPoint* CopyPoint(HPoint* f, HPoint* vec) {
    HPoint* i = f;
    int _Count=2;
    HPoint* _Src = unchecked((HPoint*)unchecked((long)vec-(long)f));
    while (_Count != 0) {
      *((double*)unchecked((long)i)) = *((double*)unchecked((long)_Src+(long)i));
      i = (HPoint*)unchecked((long)i+8L);
      _Count = unchecked(_Count-1);
    }
    return f;
  }

  /// <summary>
  /// Passes a forward_iterator_tag so that the call selects the InsertRange overload meant for
  /// forward iterators.
  /// </summary>
  public static void InsertRange(std.ap* f, std.ap.iterator _Where, std.ap.const_iterator _First, std.ap.const_iterator _Last) {
    std.forward_iterator_tag _Cat = default(std.forward_iterator_tag);
    InsertRange(f, _Where, _First, _Last, _Cat);
  }

  /// <summary>
  /// The stored value begins at offset 8, after the next and prev links, and DestroyFront tears it
  /// down there.
  /// </summary>
  public static void DestroyNodeValue(std.dh._Node* f) {
    DestroyFront(unchecked((HFront*)unchecked((long)f + 8L)));
  }

  public static std.ah.iterator** Copy(std.ah.iterator** _First, std.ah.iterator** _Last, std.ah.iterator** _Dest, std.em* _Al, std._Scalar_ptr_iterator_tag _Cat) {
    // The byte span is rounded down to a whole number of 4-byte slots before memmove; for example,
    // 13 bytes become 12. The return value is the destination end, _Dest plus that count.
    uint _Count= unchecked((uint)(((int)((int)unchecked((nint)_Last-(nint)_First))>>2)*4));
    return (std.ah.iterator**)unchecked((long)memmove(unchecked((void*)unchecked((long)_Dest)), unchecked((void*)unchecked((long)_First)), _Count)+_Count);
  }

  /// <summary>
  /// Writes the 4-byte value at _Val into _Count consecutive slots starting at _First. A count of
  /// zero writes nothing.
  /// </summary>
  public static void FillN(std.ah.iterator** _First, uint _Count, std.ah.iterator** _Val, std.em* _Al, std._Scalar_ptr_iterator_tag _Cat) {
    uint _Number;
    std.ah.iterator** _Next = _First;
    if (_Count > 0)  {
      _Number = _Count;
      while (_Number != 0) {
        *((int*)unchecked((nint)_Next)) = *((int*)unchecked((nint)_Val));
        _Next = (std.ah.iterator**)unchecked((long)_Next+4L);
        _Number = unchecked(_Number-1);
      }
    }
  }

  [SpecialName]
  public static unsafe HRect* ConstructRect(HRect* f) {
    int i;
    int _Idx = 0;
    while (_Idx < 2) {
      *((double*)unchecked((nint)f+_Idx*8)) = 0;
      _Idx = unchecked(_Idx+1);
    }
    HRect* corner = unchecked((HRect*)unchecked((nint)f + 16L));
    i = 0;
    while (i < 2) {
      *((double*)unchecked((nint)corner+i*8)) = 0;
      i = unchecked(i+1);
    }
    return f;
  }

  public static uint VectorSize(std.PointVector* f) {
    int _First= *((int*)unchecked((long)f + 4L));
    int i;
    if (_First == 0) {
      i = 0;
    }
    else {
      // Point elements are 16 bytes, so the byte span is shifted right by 4; for example, a span
      // of 48 bytes gives 3 points.
      i = unchecked((*((int*)unchecked((long)f + 8L))-_First)>>4);
    }
    return unchecked((uint)i);
  }

  public static uint VectorSize(std.TriangleVector* f) {
    int _First= *((int*)unchecked((long)f + 4L));
    int i;
    if (_First == 0) {
      i = 0;
    }
    else {
      // Triangle elements are 12 bytes, so the byte span is divided by 12; for example, a span of
      // 36 bytes gives 3 triangles.
      i = unchecked((*((int*)unchecked((long)f + 8L))-_First)/12);
    }
    return unchecked((uint)i);
  }

  public static unsafe HPoint* UninitializedFill(std.PointVector* f, HPoint* _Ptr, uint _Count, HPoint* _Val) {
    std._Nonscalar_ptr_iterator_tag _Cat = default(std._Nonscalar_ptr_iterator_tag);
    FillN(_Ptr, _Count, _Val, unchecked((std.PointAllocator*)unchecked((long)f)), _Cat);
    // Returns the end of the filled range: with 3 points, that is _Ptr plus 48 bytes.
    return (HPoint*)unchecked((long)((int)(_Count*16))+(long)_Ptr);
  }

  public static HTri* UninitializedFill(std.TriangleVector* f, HTri* _Ptr, uint _Count, HTri* _Val) {
    std._Nonscalar_ptr_iterator_tag _Cat = default(std._Nonscalar_ptr_iterator_tag);
    FillN(_Ptr, _Count, _Val, unchecked((std.TriangleAllocator*)unchecked((long)f)), _Cat);
    return (HTri*)unchecked((long)((int)(_Count*12))+(long)_Ptr);
  }

  public static int* UninitializedFill(std.IntVector* f, int* _Ptr, uint _Count, int* _Val) {
    std._Scalar_ptr_iterator_tag _Cat = default(std._Scalar_ptr_iterator_tag);
    FillN(_Ptr, _Count, _Val, unchecked((std.IntAllocator*)unchecked((long)f)), _Cat);
    return (int*)unchecked((long)((int)(_Count*4))+(long)_Ptr);
  }

  public static unsafe HPoint* UninitializedCopy(std.PointVector* f, HPoint* _First, HPoint* _Last, HPoint* _Ptr) {
    std._Nonscalar_ptr_iterator_tag _Cat = default(std._Nonscalar_ptr_iterator_tag);
    return CopyRange(_First, _Last, _Ptr, unchecked((std.PointAllocator*)unchecked((long)f)), _Cat);
  }

  /// <summary>
  /// Copies the point at _Val into each 16-byte slot from _First up to _Last. _Src starts as _Val
  /// minus _First and drops by 16 as _First rises by 16. Therefore _Src plus the write pointer
  /// always lands back on _Val, and every slot receives the same source point.
  /// </summary>
  public static void FillPoints(HPoint* _First, HPoint* _Last, HPoint* _Val) {
    if (_First != _Last)  {
      HPoint* _Src = unchecked((HPoint*)unchecked((long)_Val-(long)_First));
      do {
        HPoint* _Next = _First;
        int _Count=2;
        while (_Count != 0) {
          *((double*)unchecked((long)_Next)) = *((double*)unchecked((long)_Src+(long)_Next));
          _Next = (HPoint*)unchecked((long)_Next+8L);
          _Count = unchecked(_Count-1);
        }
        _First = _Next;
        _Src = unchecked((HPoint*)unchecked((long)_Src-16L));
      } while(_First != _Last) ;
    }
  }

  public static unsafe HTri* UninitializedCopy(std.TriangleVector* f, HTri* _First, HTri* _Last, HTri* _Ptr) {
    std._Nonscalar_ptr_iterator_tag _Cat = default(std._Nonscalar_ptr_iterator_tag);
    return CopyRange(_First, _Last, _Ptr, unchecked((std.TriangleAllocator*)unchecked((long)f)), _Cat);
  }

  public static unsafe int* UninitializedCopy(std.IntVector* f, int* _First, int* _Last, int* _Ptr) {
    std._Scalar_ptr_iterator_tag _Cat = default(std._Scalar_ptr_iterator_tag);
    return CopyRange(_First, _Last, _Ptr, unchecked((std.IntAllocator*)unchecked((long)f)), _Cat);
  }

  /// <summary>
  /// Copies points from the back of the range toward the front. Both ends step down 16 bytes before
  /// each two-double copy, so a destination that overlaps the source at a higher address is written
  /// without overwriting points not yet read. Returns the start of the written destination range.
  /// </summary>
  public static HPoint* CopyBackward(HPoint* _First, HPoint* _Last, HPoint* _Dest, std._Nonscalar_ptr_iterator_tag _Cat) {
    if (_First!=_Last) {
      do {
        _Last = (HPoint*)unchecked((long)_Last-16L);
        _Dest = (HPoint*)unchecked((long)_Dest-16L);
        HPoint* _Next = _Dest;
        int _Count=2;
        HPoint* _Src = unchecked((HPoint*)unchecked((long)_Last-(long)_Dest));
        while(_Count!=0)  {
          *((double*)unchecked((long)_Next)) = *((double*)unchecked((long)_Src+(long)_Next));
          _Next = (HPoint*)unchecked((long)_Next+8L);
          _Count = unchecked(_Count-1);
        }
      }while(_Last!=_First)  ;
    }
    return _Dest;
  }

  public static int* Copy(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag _Cat) {
    uint _Count= unchecked((uint)(((int)((int)unchecked((long)_Last-(long)_First))>>2)*4));
    return (int*)unchecked((long)memmove(unchecked((void*)unchecked((long)_Dest)), unchecked((void*)unchecked((long)_First)), _Count)+_Count);
  }

  /// <summary>
  /// Computes the same rounded byte count as Copy, then moves the bytes so that they end at _Dest;
  /// it returns the start of the moved block.
  /// </summary>
  public static unsafe int* CopyBackward(int* _First, int* _Last, int* _Dest, std._Scalar_ptr_iterator_tag _Cat) {
    uint _Count= unchecked((uint)(((int)((int)unchecked((long)_Last-(long)_First))>>2)*4));
    return unchecked((int*)memmove(unchecked((void*)unchecked((long)((int)_Dest-_Count))), unchecked((void*)unchecked((long)_First)), _Count));
  }

  public static void FillN(int* _First, uint _Count, int* _Val, std.IntAllocator* _Al, std._Scalar_ptr_iterator_tag _Cat) {
    uint _Number;
    int* _Next = _First;
    if (_Count > 0)  {
      _Number = _Count;
      while (_Number != 0) {
        *((int*)unchecked((long)_Next)) = *((int*)unchecked((long)_Val));
        _Next = unchecked(_Next+1);
        _Number = unchecked(_Number-1);
      }
    }
  }

  /// <summary>
  /// Copies ints with one memmove and returns _Dest advanced by the copied byte count, which is the
  /// end of the new range.
  /// </summary>
  public static int* CopyRange(int* _First, int* _Last, int* _Dest, std.IntAllocator* _Al, std._Scalar_ptr_iterator_tag _Cat) {
    uint _Count= unchecked((uint)(((int)((int)unchecked((long)_Last-(long)_First))>>2)*4));
    return (int*)unchecked((long)memmove(unchecked((void*)unchecked((long)_Dest)), unchecked((void*)unchecked((long)_First)), _Count)+_Count);
  }

  /// <summary>
  /// Frees the storage at the first pointer only when it is nonzero, then zeroes first, last and
  /// end so the vector reads as empty with no capacity.
  /// </summary>
  public static void TidyVector(std.PointVector* f) {
    int i = *((int*)unchecked((long)f + 4L));
    if (i!=0)  {
      delete((void*)unchecked((uint)i));
    }
    *((int*)unchecked((long)f + 4L)) = 0;
    *((int*)unchecked((long)f + 8L)) = 0;
    *((int*)unchecked((long)f + 12L)) = 0;
  }

  /// <summary>
  /// Performs the same release and reset as the point version, applied to an int vector.
  /// </summary>
  public static void TidyVector(std.IntVector* f) {
    int i = *((int*)unchecked((long)f + 4L));
    if (i!=0)  {
      delete((void*)unchecked((uint)i));
    }
    *((int*)unchecked((long)f + 4L)) = 0;
    *((int*)unchecked((long)f + 8L)) = 0;
    *((int*)unchecked((long)f + 12L)) = 0;
  }
}

/// <summary>
/// Holds no state, and its only member is an empty parameterless constructor.
/// </summary>
public class Triangulator {
  public Triangulator() {
  }
}
