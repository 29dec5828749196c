/// <summary>
/// Wraps a native item object with five fields (NOGO, OVL, TSV, DIV and TTF), each read through a
/// has/get pair that forwards to AsterixPINVOKE. FRN, name and decodeLength override the
/// ASTERIXItem members using this class's own handle. The base receives an upcast copy of the same
/// pointer. Dispose frees the native object only when owned, then hands over to base.Dispose.
/// </summary>
public class ASTERIXItem_I010_550 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ASTERIXItem_I010_550(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_550_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for a null wrapper, so a null argument reaches native code as a null
  /// pointer rather than throwing here.
  /// </summary>
  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_550 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_550() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_550(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      // Runs whether or not a pointer was still held, so after any Dispose the finalizer is no
      // longer queued. base.Dispose then follows this class's own delete.
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public ASTERIXItem_I010_550(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_550(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    // Each call wraps the returned native pointer in a new string wrapper, so repeated calls give
    // distinct wrapper objects.
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_550_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_550_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_550_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public byte getNOGO() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_550_getNOGO(swigCPtr);
    return ret;
  }

  /// <summary>
  /// hasNOGO and getNOGO are separate native calls with nothing linking them here. Callers test
  /// presence with hasNOGO themselves, and the same applies to OVL, TSV, DIV and TTF.
  /// </summary>
  public bool hasNOGO() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_550_hasNOGO(swigCPtr);
    return ret;
  }

  public byte getOVL() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_550_getOVL(swigCPtr);
    return ret;
  }

  public bool hasOVL() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_550_hasOVL(swigCPtr);
    return ret;
  }

  public byte getTSV() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_550_getTSV(swigCPtr);
    return ret;
  }

  public bool hasTSV() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_550_hasTSV(swigCPtr);
    return ret;
  }

  public byte getDIV() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_550_getDIV(swigCPtr);
    return ret;
  }

  public bool hasDIV() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_550_hasDIV(swigCPtr);
    return ret;
  }

  public byte getTTF() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_550_getTTF(swigCPtr);
    return ret;
  }

  public bool hasTTF() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_550_hasTTF(swigCPtr);
    return ret;
  }

}
