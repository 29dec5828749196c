/// <summary>
/// Wraps a native item object with one field, MSGTYPE, reached through three independent native
/// calls: hasMSGTYPE, getMSGTYPE and MSGTYPEIsValid. The ASTERIXItem base receives an upcast copy
/// of the pointer, while this class keeps its own handle for its calls. Dispose deletes the native
/// object only when it owns it, before calling base.Dispose.
/// </summary>
public class ASTERIXItem_I034_000 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ASTERIXItem_I034_000(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I034_000_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I034_000 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I034_000() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I034_000(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// The native object made from startPosition is owned by this wrapper, since true is passed as
  /// cMemoryOwn.
  /// </summary>
  public ASTERIXItem_I034_000(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I034_000(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_000_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I034_000_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I034_000_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public byte getMSGTYPE() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I034_000_getMSGTYPE(swigCPtr);
    return ret;
  }

  public bool hasMSGTYPE() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_000_hasMSGTYPE(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A third native check, separate from presence. getMSGTYPE reads the value whatever this
  /// returns, so callers needing a checked value call hasMSGTYPE and MSGTYPEIsValid first.
  /// </summary>
  public bool MSGTYPEIsValid() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I034_000_MSGTYPEIsValid(swigCPtr);
    return ret;
  }

}
