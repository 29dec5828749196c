/*
 * Wraps a native ASTERIX item behind a HandleRef and forwards every method to AsterixPINVOKE with
 * that stored pointer. The public constructor builds the native object from a start position and
 * takes ownership, so Dispose or the finalizer deletes it. String and bool-list results come back
 * as wrappers that own their native memory. Compound sub-item getters return non-owning wrappers,
 * or null for a zero pointer.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_999 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object. It is set false before deleting, so a later
  /// Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ASTERIXItem_I034_999(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I034_999 obj) {
    // A null wrapper maps to a zero handle, so native calls get a null pointer instead of the code
    // throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_999() {
    Dispose();
  }

  public virtual void Dispose() {
    // Locking on the instance keeps an explicit Dispose and the finalizer from running the delete
    // at the same time.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_999(swigCPtr);
        }
        // The handle is zeroed even for non-owning wrappers, so later calls to Dispose skip this
        // block.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ASTERIXItem_I034_999(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_999(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public SWIGTYPE_p_std__string getFRN() {
    // Ownership true: disposing the returned wrapper frees the native string that this call
    // produced.
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_999_getFRN(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_999_getName(swigCPtr), true);
    return ret;
  }

  public int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_999_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public ASTERIXCompoundSubItem034OSPOS getASTERIXCompoundSubItem034OSPOS() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSPOS(swigCPtr);
    // Ownership false: disposing this sub-item wrapper never deletes the native sub-item.
    ASTERIXCompoundSubItem034OSPOS ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXCompoundSubItem034OSPOS(cPtr, false);
    return ret;
  }

  public ASTERIXCompoundSubItem034OSSOG getASTERIXCompoundSubItem034OSSOG() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSSOG(swigCPtr);
    ASTERIXCompoundSubItem034OSSOG ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXCompoundSubItem034OSSOG(cPtr, false);
    return ret;
  }

  public ASTERIXCompoundSubItem034OSCOG getASTERIXCompoundSubItem034OSCOG() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSCOG(swigCPtr);
    ASTERIXCompoundSubItem034OSCOG ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXCompoundSubItem034OSCOG(cPtr, false);
    return ret;
  }

  public ASTERIXCompoundSubItem034OSTH getASTERIXCompoundSubItem034OSTH() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSTH(swigCPtr);
    ASTERIXCompoundSubItem034OSTH ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXCompoundSubItem034OSTH(cPtr, false);
    return ret;
  }

  public ASTERIXCompoundSubItem034OSATT getASTERIXCompoundSubItem034OSATT() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSATT(swigCPtr);
    ASTERIXCompoundSubItem034OSATT ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXCompoundSubItem034OSATT(cPtr, false);
    return ret;
  }

  public ASTERIXCompoundSubItem034OSROT getASTERIXCompoundSubItem034OSROT() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSROT(swigCPtr);
    ASTERIXCompoundSubItem034OSROT ret = (cPtr == IntPtr.Zero) ? null : new ASTERIXCompoundSubItem034OSROT(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The returned list wrapper owns its native memory. maxLength is passed to the native call
  /// unchanged.
  /// </summary>
  public SWIGTYPE_p_std__listT_bool_t readSPFFSPEC(int maxLength) {
    SWIGTYPE_p_std__listT_bool_t ret = new SWIGTYPE_p_std__listT_bool_t(AsterixPINVOKE.ASTERIXItem_I034_999_readSPFFSPEC(swigCPtr, maxLength), true);
    return ret;
  }

  public byte getVersion() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I034_999_getVersion(swigCPtr);
    return ret;
  }

}
