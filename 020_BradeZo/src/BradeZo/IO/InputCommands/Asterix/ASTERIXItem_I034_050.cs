/*
 * Wraps a native ASTERIXItem_I034_050 object as a standalone IDisposable rather than an
 * ASTERIXItem, so it keeps its own ownership flag and its Dispose calls no base. Every method
 * passes the stored handle to AsterixPINVOKE. Four getters return sub-item wrappers and give null
 * when the native side returns a zero pointer, so callers must test the result before using it.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_050 : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object; it is set through the internal
  /// constructor.
  /// </summary>
  protected bool swigCMemOwn;

  internal ASTERIXItem_I034_050(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I034_050 obj) {
    // A null wrapper maps to a zero handle instead of throwing, so the native call receives a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_050() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock makes an explicit Dispose and the finalizer take turns. Clearing the flag and then
    // the handle turns any later call into a no-op apart from SuppressFinalize.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_050(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passing true makes this wrapper responsible for deleting the native object built from
  /// startPosition.
  /// </summary>
  public ASTERIXItem_I034_050(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_050(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_050_getFRN(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_050_getName(swigCPtr), true);
    return ret;
  }

  public int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_050_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSCS getASTERIXCompoundSubItemCOMSubfieldSCS() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_050_getASTERIXCompoundSubItemCOMSubfieldSCS(swigCPtr);
    // Non-zero results are wrapped with false, unlike the true given to the string results of
    // getFRN and getName.
    SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSCS ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemCOMSubfieldSCS(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSCS getASTERIXCompoundSubItemPSRSubfieldSCS() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_050_getASTERIXCompoundSubItemPSRSubfieldSCS(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSCS ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemPSRSubfieldSCS(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSCS getASTERIXCompoundSubItemSSRSubfieldSCS() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_050_getASTERIXCompoundSubItemSSRSubfieldSCS(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSCS ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemSSRSubfieldSCS(cPtr, false);
    return ret;
  }

  public SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSCS getASTERIXCompoundSubItemMDSSubfieldSCS() {
    IntPtr cPtr = AsterixPINVOKE.ASTERIXItem_I034_050_getASTERIXCompoundSubItemMDSSubfieldSCS(swigCPtr);
    SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSCS ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_ASTERIXCompoundSubItemMDSSubfieldSCS(cPtr, false);
    return ret;
  }

}

}
