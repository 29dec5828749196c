/*
 * Wraps a native ASTERIXItem_I034_120 object as a subclass of ASTERIXItem. It adds HEIGHT as a
 * signed short and LATITUDE and LONGITUDE as ints, each with a presence query, plus a
 * LATITUDEIsValid call. All calls forward the stored handle to AsterixPINVOKE, and disposal ends
 * by calling the base Dispose inside the same lock.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_120 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class holds the upcast pointer and this class keeps the original, both referring to
  /// one native object.
  /// </summary>
  internal ASTERIXItem_I034_120(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_120_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I034_120 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_120() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited flag is cleared before the delete, so a second Dispose, the finalizer or
        // base.Dispose does not find it set.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_120(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_120(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_120(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_120_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_120_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_120_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// HEIGHT is signed, unlike the ushort values in sibling items, and is returned exactly as the
  /// native layer gives it.
  /// </summary>
  public short getHEIGHT() {
    short ret = AsterixPINVOKE.ASTERIXItem_I034_120_getHEIGHT(swigCPtr);
    return ret;
  }

  public bool hasHEIGHT() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_120_hasHEIGHT(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The raw int from native code is returned with no unit conversion on the managed side.
  /// </summary>
  public int getLATITUDE() {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_120_getLATITUDE(swigCPtr);
    return ret;
  }

  public bool hasLATITUDE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_120_hasLATITUDE(swigCPtr);
    return ret;
  }

  public bool LATITUDEIsValid() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_120_LATITUDEIsValid(swigCPtr);
    return ret;
  }

  public int getLONGITUDE() {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_120_getLONGITUDE(swigCPtr);
    return ret;
  }

  public bool hasLONGITUDE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_120_hasLONGITUDE(swigCPtr);
    return ret;
  }

}

}
