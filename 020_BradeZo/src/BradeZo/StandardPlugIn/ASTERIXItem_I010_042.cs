/*
 * Wraps a native ASTERIX item object behind the managed ASTERIXItem type and forwards every call
 * through AsterixPINVOKE with the stored native handle. An instance is built either from a native
 * pointer with an ownership flag, or from a start position, which creates a new native object that
 * this wrapper owns. Dispose releases that native object at most once and then clears the handle,
 * so any later call passes a zero handle.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_042 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while this class keeps the
  /// unconverted one for its own native calls. cMemoryOwn decides whether Dispose deletes the
  /// native object.
  /// </summary>
  internal ASTERIXItem_I010_042(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_042_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_042 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_042() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_042(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_042(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_042(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_042_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_042_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_042_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public short getXCOMPONENT() {
    short ret = AsterixPINVOKE.ASTERIXItem_I010_042_getXCOMPONENT(swigCPtr);
    return ret;
  }

  public bool hasXCOMPONENT() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_042_hasXCOMPONENT(swigCPtr);
    return ret;
  }

  public short getYCOMPONENT() {
    short ret = AsterixPINVOKE.ASTERIXItem_I010_042_getYCOMPONENT(swigCPtr);
    return ret;
  }

  public bool hasYCOMPONENT() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_042_hasYCOMPONENT(swigCPtr);
    return ret;
  }

}

}
