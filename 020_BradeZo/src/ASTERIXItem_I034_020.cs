/// <summary>
/// Wraps a native item object with a single field, SECTORNB, exposed as a has/get pair forwarded to
/// AsterixPINVOKE alongside the overridden FRN, name and decodeLength. The base receives an upcast
/// copy of the pointer. Dispose deletes the native object only when owned, zeroes this class's
/// handle, then calls base.Dispose.
/// </summary>
public class ASTERIXItem_I034_020 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// Two handles to one native object: the base receives the upcast pointer, and this class stores
  /// the original for its own calls.
  /// </summary>
  internal ASTERIXItem_I034_020(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_020_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I034_020 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_020() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance means two threads calling Dispose cannot both pass the ownership
    // check and delete twice.
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_020(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_020(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_020(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_020_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_020_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_020_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public byte getSECTORNB() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I034_020_getSECTORNB(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Separate from getSECTORNB, and presence is reported only through this call.
  /// </summary>
  public bool hasSECTORNB() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_020_hasSECTORNB(swigCPtr);
    return ret;
  }

}
