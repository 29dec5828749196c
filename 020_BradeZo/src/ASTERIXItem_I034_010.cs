/// <summary>
/// Wraps a native item object with two fields, SAC and SIC, each read through its own has/get pair
/// that forwards to AsterixPINVOKE. FRN, name and decodeLength override the ASTERIXItem members
/// using this class's handle, while the base holds an upcast copy of the same pointer. Dispose
/// frees the native object only when owned, then calls base.Dispose.
/// </summary>
public class ASTERIXItem_I034_010 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ASTERIXItem_I034_010(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_010_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of a NullReferenceException.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I034_010 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, since Dispose suppresses finalization. It reuses the
  /// same locked path.
  /// </summary>
  ~ASTERIXItem_I034_010() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_010(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I034_010(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_010(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_010_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_010_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_010_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public byte getSAC() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I034_010_getSAC(swigCPtr);
    return ret;
  }

  /// <summary>
  /// hasSAC is a separate native call from getSAC, and nothing here checks one before the other.
  /// The SIC pair works the same way.
  /// </summary>
  public bool hasSAC() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_010_hasSAC(swigCPtr);
    return ret;
  }

  public byte getSIC() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I034_010_getSIC(swigCPtr);
    return ret;
  }

  public bool hasSIC() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_010_hasSIC(swigCPtr);
    return ret;
  }

}
