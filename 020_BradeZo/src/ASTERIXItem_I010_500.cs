/// <summary>
/// Wraps a native item object created from a byte pointer and exposes its name, its FRN, a length
/// decode and three fields (SIGMAX, SIGMAY, SIGMAXY). Each field is a has/get pair forwarded to
/// AsterixPINVOKE. The constructor passes an upcast copy of the pointer to the ASTERIXItem base and
/// keeps the original for this class's own calls. Dispose runs this class's delete first and then
/// base.Dispose. The finalizer falls back to the same path.
/// </summary>
public class ASTERIXItem_I010_500 : ASTERIXItem {
  /// <summary>
  /// Pointer for this type, kept apart from the upcast one given to the base. HandleRef keeps this
  /// wrapper reachable while each native call that receives it runs.
  /// </summary>
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  internal ASTERIXItem_I010_500(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_500_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal new static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_500 obj) {
    return (obj == null) ? new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  ~ASTERIXItem_I010_500() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete and the handle is zeroed after it, so a repeat
          // Dispose skips the delete.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_500(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  /// <summary>
  /// Passes true as cMemoryOwn, so the native object this call creates belongs to the wrapper and
  /// is deleted in Dispose.
  /// </summary>
  public ASTERIXItem_I010_500(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_500(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_500_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_500_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_500_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public byte getSIGMAX() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_500_getSIGMAX(swigCPtr);
    return ret;
  }

  /// <summary>
  /// hasSIGMAX and getSIGMAX are separate native calls, and the getter does no check of its own.
  /// The same holds for SIGMAY and SIGMAXY.
  /// </summary>
  public bool hasSIGMAX() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_500_hasSIGMAX(swigCPtr);
    return ret;
  }

  public byte getSIGMAY() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_500_getSIGMAY(swigCPtr);
    return ret;
  }

  public bool hasSIGMAY() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_500_hasSIGMAY(swigCPtr);
    return ret;
  }

  public ushort getSIGMAXY() {
    ushort ret = AsterixPINVOKE.ASTERIXItem_I010_500_getSIGMAXY(swigCPtr);
    return ret;
  }

  public bool hasSIGMAXY() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_500_hasSIGMAXY(swigCPtr);
    return ret;
  }

}
