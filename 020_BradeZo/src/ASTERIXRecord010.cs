/*
 * Extends ASTERIXRecord with its own native pointer, kept beside the upcast pointer that the base
 * class stores. The public constructor builds a record from a byte position and takes ownership of
 * it. The record's items are then fetched through per-item getters, which return null when the
 * native side yields no item. decodeLength is overridden, so calls made through an ASTERIXRecord
 * reference reach the 010 entry point. Disposal deletes through the 010 entry point first, then
 * lets the base class zero its own handle.
 */
using System;
using System.Runtime.InteropServices;
using BradeZo.StandardPlugIn;

public class ASTERIXRecord010 : ASTERIXRecord {
  /// <summary>
  /// Holds the pointer exactly as passed in, separate from the base class's upcast pointer. Methods
  /// declared here use this pointer, while inherited ones such as getLength use the base one.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base constructor receives the result of ASTERIXRecord010_SWIGUpcast, so the base handle is
  /// that converted value and can differ from cPtr.
  /// </summary>
  internal ASTERIXRecord010(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXRecord010_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXRecord010 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Dispose is virtual, so a finalizer at either level runs this override, and this override then
  /// runs the base one.
  /// </summary>
  ~ASTERIXRecord010() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is shared with the base class. Clearing it here means base.Dispose only
        // zeroes its handle and never calls delete_ASTERIXRecord on the same record.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXRecord010(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs inside the lock after this handle is already zero. A repeated Dispose therefore skips
      // the delete and only re-runs the base cleanup, which is guarded the same way.
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes true as cMemoryOwn, so this wrapper, not the caller, deletes the native record on
  /// Dispose. A null startPosition is sent as a zero handle.
  /// </summary>
  public ASTERIXRecord010(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXRecord010(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  /// <summary>
  /// Uses this class's pointer rather than the base upcast one, and replaces the base decodeLength
  /// for every call made through an ASTERIXRecord reference.
  /// </summary>
  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXRecord010_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// A zero native pointer means no item and becomes null, so callers must check the result.
  /// Otherwise the pointer is wrapped with false as the second argument, unlike the true that the
  /// public constructor passes.
  /// </summary>
  public ASTERIXItem_I010_010 getASTERIXItem_I010_010() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_010(swigCPtr);
    ASTERIXItem_I010_010 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_010(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Every call builds a new wrapper object, so two results are never the same reference, even when
  /// they wrap one pointer.
  /// </summary>
  public ASTERIXItem_I010_000 getASTERIXItem_I010_000() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_000(swigCPtr);
    ASTERIXItem_I010_000 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_000(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Like the other getters, this queries the native record on every call; nothing is cached on the
  /// managed side.
  /// </summary>
  public ASTERIXItem_I010_020 getASTERIXItem_I010_020() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_020(swigCPtr);
    ASTERIXItem_I010_020 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_020(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_140 getASTERIXItem_I010_140() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_140(swigCPtr);
    ASTERIXItem_I010_140 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_140(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_041 getASTERIXItem_I010_041() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_041(swigCPtr);
    ASTERIXItem_I010_041 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_041(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_040 getASTERIXItem_I010_040() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_040(swigCPtr);
    ASTERIXItem_I010_040 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_040(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_042 getASTERIXItem_I010_042() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_042(swigCPtr);
    ASTERIXItem_I010_042 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_042(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_200 getASTERIXItem_I010_200() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_200(swigCPtr);
    ASTERIXItem_I010_200 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_200(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_202 getASTERIXItem_I010_202() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_202(swigCPtr);
    ASTERIXItem_I010_202 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_202(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_161 getASTERIXItem_I010_161() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_161(swigCPtr);
    ASTERIXItem_I010_161 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_161(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_170 getASTERIXItem_I010_170() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_170(swigCPtr);
    ASTERIXItem_I010_170 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_170(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_060 getASTERIXItem_I010_060() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_060(swigCPtr);
    ASTERIXItem_I010_060 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_060(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_220 getASTERIXItem_I010_220() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_220(swigCPtr);
    ASTERIXItem_I010_220 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_220(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The getters are independent of one another; on the managed side, none needs another to be
  /// called first.
  /// </summary>
  public ASTERIXItem_I010_245 getASTERIXItem_I010_245() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_245(swigCPtr);
    ASTERIXItem_I010_245 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_245(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_250 getASTERIXItem_I010_250() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_250(swigCPtr);
    ASTERIXItem_I010_250 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_250(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_300 getASTERIXItem_I010_300() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_300(swigCPtr);
    ASTERIXItem_I010_300 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_300(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_090 getASTERIXItem_I010_090() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_090(swigCPtr);
    ASTERIXItem_I010_090 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_090(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_091 getASTERIXItem_I010_091() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_091(swigCPtr);
    ASTERIXItem_I010_091 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_091(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_270 getASTERIXItem_I010_270() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_270(swigCPtr);
    ASTERIXItem_I010_270 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_270(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns null rather than throwing when the native call gives a zero pointer.
  /// </summary>
  public ASTERIXItem_I010_550 getASTERIXItem_I010_550() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_550(swigCPtr);
    ASTERIXItem_I010_550 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_550(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_310 getASTERIXItem_I010_310() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_310(swigCPtr);
    ASTERIXItem_I010_310 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_310(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_500 getASTERIXItem_I010_500() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_500(swigCPtr);
    ASTERIXItem_I010_500 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_500(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_280 getASTERIXItem_I010_280() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_280(swigCPtr);
    ASTERIXItem_I010_280 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_280(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_131 getASTERIXItem_I010_131() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_131(swigCPtr);
    ASTERIXItem_I010_131 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_131(cPtr, false);
    return ret;
  }

  public ASTERIXItem_I010_210 getASTERIXItem_I010_210() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_210(swigCPtr);
    ASTERIXItem_I010_210 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_210(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Calling this or any other getter after Dispose passes a zero handle to the native entry point,
  /// because Dispose replaced swigCPtr.
  /// </summary>
  public ASTERIXItem_I010_999 getASTERIXItem_I010_999() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_999(swigCPtr);
    ASTERIXItem_I010_999 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_999(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Follows the same pattern: null for a zero pointer, otherwise a fresh wrapper built with false.
  /// </summary>
  public ASTERIXItem_I010_998 getASTERIXItem_I010_998() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXRecord010_getASTERIXItem_I010_998(swigCPtr);
    ASTERIXItem_I010_998 ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXItem_I010_998(cPtr, false);
    return ret;
  }

}
