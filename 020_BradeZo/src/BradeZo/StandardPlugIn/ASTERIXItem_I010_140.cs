/*
 * Wraps a native ASTERIX item that carries one TIME value as an unsigned 32-bit integer. getTIME
 * and hasTIME both forward to AsterixPINVOKE.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_140 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer to the base, so calls made by the base class address the right
  /// native subobject.
  /// </summary>
  internal ASTERIXItem_I010_140(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_140_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_140 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_140() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_140(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // base.Dispose runs after this class has cleared its own handle, so the base releases its
      // handle last.
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is taken from the start, so the native object is deleted when this wrapper is
  /// disposed or finalized.
  /// </summary>
  public ASTERIXItem_I010_140(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_140(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_140_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_140_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_140_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// TIME is exposed as uint, so a value beyond the int range stays positive.
  /// </summary>
  public uint getTIME() {
    uint ret = AsterixPINVOKE.ASTERIXItem_I010_140_getTIME(swigCPtr);
    return ret;
  }

  public bool hasTIME() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_140_hasTIME(swigCPtr);
    return ret;
  }

}

}
