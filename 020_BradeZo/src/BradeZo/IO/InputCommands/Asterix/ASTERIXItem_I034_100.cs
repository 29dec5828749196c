/*
 * Wraps a native ASTERIXItem_I034_100 object as a subclass of ASTERIXItem. Beyond the base
 * overrides, it exposes four ushort values for RHO and THETA start and end, each paired with a
 * presence query. All calls forward the stored handle to AsterixPINVOKE. Disposal releases this
 * class's handle before calling the base Dispose, which runs inside the same lock.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_100 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer and this class keeps the original one. Both point at the same
  /// native object.
  /// </summary>
  internal ASTERIXItem_I034_100(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_100_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so a native call receives a null pointer rather than a
  /// managed exception being thrown.
  /// </summary>
  internal static HandleRef getCPtr(ASTERIXItem_I034_100 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_100() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The inherited ownership flag is cleared before deletion, so neither a repeat Dispose nor
        // base.Dispose sees it as true.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_100(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_100(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_100(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_100_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_100_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_100_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public ushort getRHOSTART() {
    // The raw ushort from native code is returned with no scaling or range check applied here.
    ushort ret = AsterixPINVOKE.ASTERIXItem_I034_100_getRHOSTART(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A separate native call from getRHOSTART, with no caching between the two on this side.
  /// </summary>
  public bool hasRHOSTART() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_100_hasRHOSTART(swigCPtr);
    return ret;
  }

  public ushort getRHOEND() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I034_100_getRHOEND(swigCPtr);
    return ret;
  }

  public bool hasRHOEND() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_100_hasRHOEND(swigCPtr);
    return ret;
  }

  public ushort getTHETASTART() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I034_100_getTHETASTART(swigCPtr);
    return ret;
  }

  public bool hasTHETASTART() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_100_hasTHETASTART(swigCPtr);
    return ret;
  }

  public ushort getTHETAEND() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I034_100_getTHETAEND(swigCPtr);
    return ret;
  }

  public bool hasTHETAEND() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_100_hasTHETAEND(swigCPtr);
    return ret;
  }

}

}
