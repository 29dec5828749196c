/*
 * Wraps a native ASTERIX item made of nine byte-valued fields, each read through a get method and
 * checked through a has method. Every call forwards to AsterixPINVOKE with the stored handle, so
 * each value is fetched from the native object at the moment of the call and none is cached here.
 * When built from a start position, the wrapper owns its native counterpart and releases it in
 * Dispose; when built from a pointer, the ownership flag decides.
 */
namespace BradeZo.StandardPlugIn {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I010_170 : ASTERIXItem {
  /// <summary>
  /// Points at the native object in its own type. This pointer is distinct from the upcast pointer
  /// held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  internal ASTERIXItem_I010_170(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_170_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I010_170 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_170() {
    Dispose();
  }

  /// <summary>
  /// Handles three cases. If the handle is live and owned, the native object is deleted. If it is
  /// live but not owned, only the handle is cleared. If it is already cleared, only base.Dispose
  /// runs.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_170(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The pointer inside startPosition goes to the native constructor, and the wrapper then owns the
  /// new object because of the true flag.
  /// </summary>
  public ASTERIXItem_I010_170(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_170(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_170_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_170_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    // maxLength goes to the native decoder unchanged, and the returned length is used as is.
    int ret = AsterixPINVOKE.ASTERIXItem_I010_170_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// Each byte field has its own getter and its own presence check. The two methods in each pair
  /// are independent native calls.
  /// </summary>
  public byte getCNF() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getCNF(swigCPtr);
    return ret;
  }

  public bool hasCNF() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasCNF(swigCPtr);
    return ret;
  }

  public byte getTRE() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getTRE(swigCPtr);
    return ret;
  }

  public bool hasTRE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasTRE(swigCPtr);
    return ret;
  }

  public byte getCST() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getCST(swigCPtr);
    return ret;
  }

  public bool hasCST() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasCST(swigCPtr);
    return ret;
  }

  public byte getMAH() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getMAH(swigCPtr);
    return ret;
  }

  public bool hasMAH() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasMAH(swigCPtr);
    return ret;
  }

  public byte getTCC() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getTCC(swigCPtr);
    return ret;
  }

  public bool hasTCC() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasTCC(swigCPtr);
    return ret;
  }

  public byte getSTH() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getSTH(swigCPtr);
    return ret;
  }

  public bool hasSTH() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasSTH(swigCPtr);
    return ret;
  }

  public byte getTOM() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getTOM(swigCPtr);
    return ret;
  }

  public bool hasTOM() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasTOM(swigCPtr);
    return ret;
  }

  public byte getDOU() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getDOU(swigCPtr);
    return ret;
  }

  public bool hasDOU() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasDOU(swigCPtr);
    return ret;
  }

  public byte getMRS() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_170_getMRS(swigCPtr);
    return ret;
  }

  public bool hasMRS() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_170_hasMRS(swigCPtr);
    return ret;
  }

}

}
