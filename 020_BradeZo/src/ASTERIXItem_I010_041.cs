/*
 * Wraps a native ASTERIXItem_I010_041 object that exposes LATITUDE and LONGITUDE as signed 32-bit
 * ints. Each accessor forwards swigCPtr to its AsterixPINVOKE function and returns the answer
 * unchanged. LATITUDE has get, has and validity queries, while LONGITUDE has get and has only.
 * Built from startPosition, the wrapper owns the native object, which Dispose or the finalizer
 * deletes once before ASTERIXItem.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_041 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_041(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_041_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper yields a zero HandleRef, so native code receives a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ASTERIXItem_I010_041 obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXItem_I010_041() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_041(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_041(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_041(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_041_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_041_getName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The int that native code computes from maxLength is returned without any check in C#.
  /// </summary>
  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_041_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public int getLATITUDE() {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_041_getLATITUDE(swigCPtr);
    return ret;
  }

  public bool hasLATITUDE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_041_hasLATITUDE(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The validity answer comes from its own native call, separate from hasLATITUDE and getLATITUDE.
  /// </summary>
  public bool LATITUDEIsValid() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_041_LATITUDEIsValid(swigCPtr);
    return ret;
  }

  public int getLONGITUDE() {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_041_getLONGITUDE(swigCPtr);
    return ret;
  }

  /// <summary>
  /// LONGITUDE presence is read from native code on every call.
  /// </summary>
  public bool hasLONGITUDE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_041_hasLONGITUDE(swigCPtr);
    return ret;
  }

}
