/// <summary>
/// Wraps a native item object that adds nothing beyond the ASTERIXItem members: FRN, name and
/// decodeLength forward to AsterixPINVOKE through this class's own handle. The constructor hands an
/// upcast copy of the pointer to the base. Dispose deletes the native object only when owned,
/// zeroes the handle, then calls base.Dispose.
/// </summary>
public class ASTERIXItem_I010_998 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ASTERIXItem_I010_998(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_998_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_998 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_998() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A zero handle means Dispose already ran, so the body is skipped and only SuppressFinalize
      // and base.Dispose repeat.
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_998(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_998(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_998(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_998_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_998_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    // maxLength is passed through unchanged, and the returned length comes wholly from the native
    // decodeLength.
    int ret = AsterixPINVOKE.ASTERIXItem_I010_998_decodeLength(swigCPtr, maxLength);
    return ret;
  }

}
