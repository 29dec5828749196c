/*
 * Wraps a native ASTERIX item with VAL, G and FL fields. Each getter and presence check crosses
 * into native code through AsterixPINVOKE with the stored handle, and nothing is cached on the
 * managed side.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_090 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_090(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_090_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_090 obj) {
    // A null argument yields a zero handle instead of dereferencing obj, so native calls receive a
    // null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_090() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_090(swigCPtr);
        }
        // The handle is zeroed even when this wrapper does not own the native object, so later
        // calls pass a null pointer instead of a stale address.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_090(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_090(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_090_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_090_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    // maxLength is passed through unchanged, and the returned length comes wholly from the native
    // decoder.
    int ret = AsterixPINVOKE.ASTERIXItem_I010_090_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public byte getVAL() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_090_getVAL(swigCPtr);
    return ret;
  }

  public bool hasVAL() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_090_hasVAL(swigCPtr);
    return ret;
  }

  public byte getG() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_090_getG(swigCPtr);
    return ret;
  }

  public bool hasG() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_090_hasG(swigCPtr);
    return ret;
  }

  public short getFL() {
    short ret = AsterixPINVOKE.ASTERIXItem_I010_090_getFL(swigCPtr);
    return ret;
  }

  public bool hasFL() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_090_hasFL(swigCPtr);
    return ret;
  }

  /// <summary>
  /// FLIsValid is a separate native query from hasFL, so whether FL is present and whether it is
  /// valid are reported independently.
  /// </summary>
  public bool FLIsValid() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_090_FLIsValid(swigCPtr);
    return ret;
  }

}

}
