/*
 * Wraps a native ASTERIXItem_I034_060 object as an IDisposable that does not derive from
 * ASTERIXItem, so it tracks ownership in its own field. Each call forwards the stored handle to
 * AsterixPINVOKE. The four sub-item getters can return null whenever the native pointer is zero,
 * and they hand back wrappers created with a false flag.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_060 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native object. The public constructor sets it to true,
  /// while the internal one takes whatever the caller passes.
  /// </summary>
  protected bool swigCMemOwn;

  internal ASTERIXItem_I034_060(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I034_060 obj) {
    // Returns a zero handle for a null argument, so passing null reaches native code as a null
    // pointer rather than raising an exception here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_060() {
    Dispose();
  }

  public virtual void Dispose() {
    // Serialised on the instance so that an explicit Dispose and the finalizer cannot both reach
    // the delete. After the first run the handle is zero and the body skips straight to
    // SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_060(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The native constructor reads from startPosition, and the true flag makes this wrapper the one
  /// that deletes the result.
  /// </summary>
  public ASTERIXItem_I034_060(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_060(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_060_getFRN(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_060_getName(swigCPtr), true);
    return ret;
  }

  public int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_060_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSPM getASTERIXCompoundSubItemCOMSubfieldSPM() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_060_getASTERIXCompoundSubItemCOMSubfieldSPM(swigCPtr);
    // A zero pointer becomes null here, so check for null before dereferencing the result.
    SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSPM ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSPM(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSPM getASTERIXCompoundSubItemPSRSubfieldSPM() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_060_getASTERIXCompoundSubItemPSRSubfieldSPM(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSPM ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSPM(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSPM getASTERIXCompoundSubItemSSRSubfieldSPM() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_060_getASTERIXCompoundSubItemSSRSubfieldSPM(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSPM ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSPM(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSPM getASTERIXCompoundSubItemMDSSubfieldSPM() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_060_getASTERIXCompoundSubItemMDSSubfieldSPM(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSPM ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSPM(cPtr, false);
    return ret;
  }

}

}
