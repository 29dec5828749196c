/*
 * Wraps a native ASTERIX item that holds a TRACKNB value as an unsigned 16-bit number. Queries go
 * straight through AsterixPINVOKE using the stored handle.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_161 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_161(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_161_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used when this wrapper is passed to native calls. A null wrapper becomes a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ASTERIXItem_I010_161 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_161() {
    Dispose();
  }

  public override void Dispose() {
    // lock(this) serialises an explicit Dispose with the finalizer thread, so the native delete
    // runs at most once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_161(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_161(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_161(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    // Each call returns a fresh wrapper that owns its native string and frees it when disposed.
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_161_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_161_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_161_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// TRACKNB fits in 16 bits, so as a ushort it ranges from 0 to 65535.
  /// </summary>
  public ushort getTRACKNB() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I010_161_getTRACKNB(swigCPtr);
    return ret;
  }

  public bool hasTRACKNB() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_161_hasTRACKNB(swigCPtr);
    return ret;
  }

}

}
