/*
 * Wraps a native ASTERIXItem_I010_020 object that exposes ten byte fields: TYP, DCR, CHN, GBS,
 * CRT, SIM, TST, RAB, LOP and TOT. Each field has a get and a has method, and every one forwards
 * swigCPtr to a matching AsterixPINVOKE function and returns its result unchanged. No field value
 * is stored or combined in C#, so each read crosses into native code again. The wrapper owns the
 * native object when built from startPosition. Dispose, called directly or by the finalizer,
 * deletes that object at most once and then runs ASTERIXItem.Dispose.
 */
using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_020 : ASTERIXItem {
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_020(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_020_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_020 obj) {
    if (obj != null) {
		return obj.swigCPtr;
	} else {
      return new HandleRef(null, IntPtr.Zero);
    }
  }

  ~ASTERIXItem_I010_020() {
    Dispose();
  }

  /// <summary>
  /// The lock serialises concurrent Dispose calls on this instance. Zeroing swigCPtr afterwards
  /// means later calls skip the native delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_020(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native constructor receives the startPosition pointer, and ownership is set to true so
  /// this wrapper frees the result.
  /// </summary>
  public ASTERIXItem_I010_020(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_020(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_020_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_020_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_020_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// Each get returns a byte straight from native code. Nothing here limits its range beyond the 0
  /// to 255 of the type.
  /// </summary>
  public byte getTYP() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getTYP(swigCPtr);
    return ret;
  }

  public bool hasTYP() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasTYP(swigCPtr);
    return ret;
  }

  public byte getDCR() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getDCR(swigCPtr);
    return ret;
  }

  public bool hasDCR() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasDCR(swigCPtr);
    return ret;
  }

  public byte getCHN() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getCHN(swigCPtr);
    return ret;
  }

  public bool hasCHN() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasCHN(swigCPtr);
    return ret;
  }

  public byte getGBS() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getGBS(swigCPtr);
    return ret;
  }

  public bool hasGBS() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasGBS(swigCPtr);
    return ret;
  }

  /// <summary>
  /// CRT and the fields after it follow the same pattern: one native call per read, with no
  /// caching.
  /// </summary>
  public byte getCRT() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getCRT(swigCPtr);
    return ret;
  }

  public bool hasCRT() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasCRT(swigCPtr);
    return ret;
  }

  public byte getSIM() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getSIM(swigCPtr);
    return ret;
  }

  public bool hasSIM() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasSIM(swigCPtr);
    return ret;
  }

  public byte getTST() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getTST(swigCPtr);
    return ret;
  }

  public bool hasTST() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasTST(swigCPtr);
    return ret;
  }

  public byte getRAB() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getRAB(swigCPtr);
    return ret;
  }

  public bool hasRAB() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasRAB(swigCPtr);
    return ret;
  }

  public byte getLOP() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getLOP(swigCPtr);
    return ret;
  }

  public bool hasLOP() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasLOP(swigCPtr);
    return ret;
  }

  /// <summary>
  /// TOT is the last of the ten byte fields. Like the others, its value and presence come from two
  /// independent native calls.
  /// </summary>
  public byte getTOT() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_020_getTOT(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns native presence for TOT; getTOT does not consult it.
  /// </summary>
  public bool hasTOT() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_020_hasTOT(swigCPtr);
    return ret;
  }

}
