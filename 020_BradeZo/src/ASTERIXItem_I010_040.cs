/*
 * Wraps a native ASTERIXItem_I010_040 object that exposes RHO and THETA as unsigned 16-bit values,
 * each with a presence query. Every accessor calls AsterixPINVOKE with swigCPtr and passes the
 * result back unchanged. A wrapper built from startPosition owns the native object. Dispose or the
 * finalizer deletes it once and then runs the base cleanup.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_040 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_040(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_040_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_040 obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXItem_I010_040() {
    Dispose();
  }

  /// <summary>
  /// For an owned handle, the first call deletes the object and zeroes the handle. A repeat call
  /// skips straight to SuppressFinalize and base.Dispose.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_040(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_040(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_040(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_040_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_040_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_040_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// RHO is returned as a ushort, so it ranges from 0 to 65535 as native code supplies it.
  /// </summary>
  public ushort getRHO() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I010_040_getRHO(swigCPtr);
    return ret;
  }

  public bool hasRHO() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_040_hasRHO(swigCPtr);
    return ret;
  }

  public ushort getTHETA() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I010_040_getTHETA(swigCPtr);
    return ret;
  }

  /// <summary>
  /// THETA presence is read from native code separately from RHO's.
  /// </summary>
  public bool hasTHETA() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_040_hasTHETA(swigCPtr);
    return ret;
  }

}
