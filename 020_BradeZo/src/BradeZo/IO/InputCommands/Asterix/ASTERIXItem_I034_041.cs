/*
 * Wraps a native ASTERIXItem_I034_041 object so managed code can use it, passing the stored handle
 * to AsterixPINVOKE on every call. The handle stays valid until Dispose or the finalizer releases
 * it. At that point the wrapper clears its own handle and then hands off to the base class's
 * cleanup.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_041 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer while this class keeps the original one, so both levels
  /// hold a handle to the same native object.
  /// </summary>
  internal ASTERIXItem_I034_041(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_041_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I034_041 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_041() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          // Ownership is cleared before the native delete, so a second Dispose, or the finalizer
          // after it, cannot delete twice.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_041(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_041(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_041(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_041_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_041_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_041_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public ushort getARP() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I034_041_getARP(swigCPtr);
    return ret;
  }

  public bool hasARP() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_041_hasARP(swigCPtr);
    return ret;
  }

}

}
