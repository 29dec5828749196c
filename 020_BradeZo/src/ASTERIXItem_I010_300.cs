/// <summary>
/// Wraps a native item object holding one VFI value, read through AsterixPINVOKE by a get and a has
/// method. The class overrides the ASTERIXItem name, FRN and length members, so it can be used
/// through the base type. Built from a start position, it owns its native object. Dispose frees
/// that object once, then disposes the base.
/// </summary>
public class ASTERIXItem_I010_300 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer, and this class keeps the original pointer for the VFI calls.
  /// </summary>
  internal ASTERIXItem_I010_300(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_300_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null yields a zero handle instead of an exception.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_300 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_300() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete, so repeated Dispose calls free the object only
          // once.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_300(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base is disposed after this class's handle is zeroed.
      base.Dispose();
    }
  }

  /// <summary>
  /// The wrapper owns the new native object and deletes it on Dispose.
  /// </summary>
  public ASTERIXItem_I010_300(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_300(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_300_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_300_getName(swigCPtr), true);
    return ret;
  }

  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_300_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// VFI comes back as one unsigned byte, unconverted.
  /// </summary>
  public byte getVFI() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_300_getVFI(swigCPtr);
    return ret;
  }

  public bool hasVFI() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_300_hasVFI(swigCPtr);
    return ret;
  }

}
