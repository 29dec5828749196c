/*
 * Wraps an ASTERIXRecord034 native record on top of ASTERIXRecord, holding its own pointer
 * alongside the upcast one that the base keeps. The public constructor creates the native record
 * from a byte position and owns it. Per-item getters then read items and return null when none is
 * present. Dispose deletes through the 034 entry point, clears the shared ownership flag and hands
 * off to base.Dispose, which then only zeroes its handle.
 */
using System;
using System.Runtime.InteropServices;
using BradeZo.IO.InputCommands.Asterix;

public class ASTERIXRecord034 : ASTERIXRecord {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the result of ASTERIXRecord034_SWIGUpcast, while swigCPtr below keeps cPtr
  /// unchanged for the 034-specific calls.
  /// </summary>
  internal ASTERIXRecord034(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXRecord034_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXRecord034 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXRecord034() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Clearing swigCMemOwn here is what stops base.Dispose from also calling
        // delete_ASTERIXRecord for this record.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXRecord034(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Called within the same lock. The base class locks the same object again, which C# lock
      // allows on the same thread without blocking.
      base.Dispose();
    }
  }

  /// <summary>
  /// The ownership flag is true, so the native record made from startPosition lives until Dispose
  /// or finalization deletes it.
  /// </summary>
  public ASTERIXRecord034(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXRecord034(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  /// <summary>
  /// Overrides the base length decoding, so a record seen as an ASTERIXRecord still uses the 034
  /// entry point and pointer.
  /// </summary>
  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXRecord034_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// Returns null when the native call gives a zero pointer. Otherwise it returns a new wrapper on
  /// each call, built with false as its second argument.
  /// </summary>
  public ASTERIXItem_I034_010 getASTERIXItem_I034_010() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_010(swigCPtr);
    ASTERIXItem_I034_010 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_010(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_000 getASTERIXItem_I034_000() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_000(swigCPtr);
    ASTERIXItem_I034_000 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_000(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_030 getASTERIXItem_I034_030() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_030(swigCPtr);
    ASTERIXItem_I034_030 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_030(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_020 getASTERIXItem_I034_020() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_020(swigCPtr);
    ASTERIXItem_I034_020 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_020(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_041 getASTERIXItem_I034_041() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_041(swigCPtr);
    ASTERIXItem_I034_041 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_041(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_050 getASTERIXItem_I034_050() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_050(swigCPtr);
    ASTERIXItem_I034_050 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_050(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_060 getASTERIXItem_I034_060() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_060(swigCPtr);
    ASTERIXItem_I034_060 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_060(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_070 getASTERIXItem_I034_070() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_070(swigCPtr);
    ASTERIXItem_I034_070 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_070(cPtr, false);
    return ret;
  }

  /// <summary>
  /// There is no caching: repeating a getter repeats the native call and allocates another wrapper.
  /// </summary>
  public ASTERIXItem_I034_100 getASTERIXItem_I034_100() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_100(swigCPtr);
    ASTERIXItem_I034_100 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_100(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_110 getASTERIXItem_I034_110() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_110(swigCPtr);
    ASTERIXItem_I034_110 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_110(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_120 getASTERIXItem_I034_120() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_120(swigCPtr);
    ASTERIXItem_I034_120 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_120(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I034_090 getASTERIXItem_I034_090() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_090(swigCPtr);
    ASTERIXItem_I034_090 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_090(cPtr, false);
    return ret;
  }

  /// <summary>
  /// After Dispose this sends a zero handle, because swigCPtr was reset to IntPtr.Zero.
  /// </summary>
  public ASTERIXItem_I034_998 getASTERIXItem_I034_998() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_998(swigCPtr);
    ASTERIXItem_I034_998 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_998(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same pattern as the other getters; callers must null-check the result before use.
  /// </summary>
  public ASTERIXItem_I034_999 getASTERIXItem_I034_999() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord034_getASTERIXItem_I034_999(swigCPtr);
    ASTERIXItem_I034_999 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I034_999(cPtr, false);
    return ret;
  }

}
