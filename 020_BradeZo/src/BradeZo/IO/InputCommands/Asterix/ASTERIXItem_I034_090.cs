/*
 * Wraps a native ASTERIXItem_I034_090 object as a subclass of ASTERIXItem. It overrides the FRN,
 * name and length calls and adds two char values, each with a presence query. Every call forwards
 * the stored handle to AsterixPINVOKE. Disposal releases this class's handle first and then calls
 * the base Dispose.
 */
namespace BradeZo.IO.InputCommands.Asterix {

using System;
using System.Runtime.InteropServices;

public class ASTERIXItem_I034_090 : ASTERIXItem {
  private HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base, and the original pointer is kept here for the calls that
  /// belong to this type.
  /// </summary>
  internal ASTERIXItem_I034_090(IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_090_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ASTERIXItem_I034_090 obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_090() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is inherited, so clearing it here also means it is already false by the time
        // base.Dispose runs.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_090(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs even when this handle was already zero, so the base's cleanup is reached on every
      // call.
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_090(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_090(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_090_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_090_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_090_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public char getRANGEERROR() {
    // The native result arrives as a char and is returned without conversion.
    char ret = AsterixPINVOKE.ASTERIXItem_I034_090_getRANGEERROR(swigCPtr);
    return ret;
  }

  public bool hasRANGEERROR() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_090_hasRANGEERROR(swigCPtr);
    return ret;
  }

  public char getAZIMUTHERROR() {
    char ret = AsterixPINVOKE.ASTERIXItem_I034_090_getAZIMUTHERROR(swigCPtr);
    return ret;
  }

  public bool hasAZIMUTHERROR() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_090_hasAZIMUTHERROR(swigCPtr);
    return ret;
  }

}

}
