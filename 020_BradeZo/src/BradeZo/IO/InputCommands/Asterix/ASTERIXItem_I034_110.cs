/*
 * Wraps a native ASTERIXItem_I034_110 object as a subclass of ASTERIXItem. It overrides the FRN,
 * name and length calls and adds a TYP byte with presence and validity queries. Every call passes
 * the stored handle to AsterixPINVOKE.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_110 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer feeds the base, while the original pointer is kept here for the calls
  /// specific to this type.
  /// </summary>
  internal ASTERIXItem_I034_110(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_110_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I034_110 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_110() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_110(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // By now the inherited swigCMemOwn is false whenever this class deleted the object, and
      // base.Dispose runs on every call.
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_110(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_110(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_110_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_110_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_110_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// getTYP, hasTYP and TYPIsValid are three independent native calls. Nothing here links their
  /// results or stops getTYP being called first.
  /// </summary>
  public byte getTYP() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I034_110_getTYP(swigCPtr);
    return ret;
  }

  public bool hasTYP() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_110_hasTYP(swigCPtr);
    return ret;
  }

  public bool TYPIsValid() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_110_TYPIsValid(swigCPtr);
    return ret;
  }

}

}
