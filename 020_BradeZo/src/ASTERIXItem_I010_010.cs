/*
 * Wraps a native ASTERIXItem_I010_010 object with two byte fields, SAC and SIC, each offered as a
 * get and has pair. Each accessor forwards swigCPtr to its AsterixPINVOKE function and returns the
 * result unchanged. When built from startPosition the wrapper owns the native object. Dispose, or
 * the finalizer, frees it once and then calls ASTERIXItem.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_010 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_010(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_010_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero HandleRef for a null wrapper, so null reaches native code as a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ASTERIXItem_I010_010 obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXItem_I010_010() {
    Dispose();
  }

  /// <summary>
  /// Clearing the flag before the delete means a second call, finding Handle zero, does no native
  /// work.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_010(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_010(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_010(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_010_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_010_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_010_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// Reads SAC as a byte on every call; no value is cached.
  /// </summary>
  public byte getSAC() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_010_getSAC(swigCPtr);
    return ret;
  }

  public bool hasSAC() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_010_hasSAC(swigCPtr);
    return ret;
  }

  public byte getSIC() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_010_getSIC(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SIC presence is queried separately from SAC's, each through its own native function.
  /// </summary>
  public bool hasSIC() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_010_hasSIC(swigCPtr);
    return ret;
  }

}
