/// <summary>
/// Wraps a native item object that holds an STI value and eight CHARACTER values, each read through
/// its own AsterixPINVOKE call. The class derives from ASTERIXItem, and getFRN, getName and
/// decodeLength override the base members, so code holding the base type still reaches these native
/// functions. Every value has a get and a has method, nine pairs in all. The pairs read native
/// state independently and keep nothing on the managed side. Objects built from a start position
/// own their native object, which Dispose deletes once before the base part is released.
/// </summary>
public class ASTERIXItem_I010_245 : ASTERIXItem {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// ASTERIXItem gets the pointer converted by the upcast call, while this class stores the
  /// original pointer for its own calls.
  /// </summary>
  internal ASTERIXItem_I010_245(global::System.IntPtr cPtr, bool cMemoryOwn) : base(AsterixPINVOKE.ASTERIXItem_I010_245_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument gives a zero handle instead of a null reference error.
  /// </summary>
  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_245 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_245() {
    Dispose();
  }

  /// <summary>
  /// Locks the wrapper so concurrent Dispose calls, or Dispose racing the finalizer, cannot both
  /// reach the delete.
  /// </summary>
  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is turned off before deleting, so a later call, for instance from the
          // finalizer, never deletes twice.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_245(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
      // The base releases its own pointer only after this class has zeroed its handle.
      base.Dispose();
    }
  }

  /// <summary>
  /// Ownership is true, so this wrapper deletes the native object created from startPosition.
  /// </summary>
  public ASTERIXItem_I010_245(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_245(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public override SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_245_getFRN(swigCPtr), true);
    return ret;
  }

  public override SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_245_getName(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The length is worked out entirely in native code, and maxLength is forwarded unchanged.
  /// </summary>
  public override int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_245_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  /// <summary>
  /// STI comes back as one unsigned byte, with no conversion on the managed side.
  /// </summary>
  public byte getSTI() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getSTI(swigCPtr);
    return ret;
  }

  public bool hasSTI() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasSTI(swigCPtr);
    return ret;
  }

  /// <summary>
  /// CHARACTER1 through CHARACTER8 are eight separate byte getters, each making its own native
  /// call; reading all eight takes eight calls.
  /// </summary>
  public byte getCHARACTER1() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER1(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each has method asks native code on its own, so a true result for one character says nothing
  /// about the others.
  /// </summary>
  public bool hasCHARACTER1() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER1(swigCPtr);
    return ret;
  }

  public byte getCHARACTER2() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER2(swigCPtr);
    return ret;
  }

  public bool hasCHARACTER2() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER2(swigCPtr);
    return ret;
  }

  public byte getCHARACTER3() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER3(swigCPtr);
    return ret;
  }

  public bool hasCHARACTER3() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER3(swigCPtr);
    return ret;
  }

  public byte getCHARACTER4() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER4(swigCPtr);
    return ret;
  }

  public bool hasCHARACTER4() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER4(swigCPtr);
    return ret;
  }

  public byte getCHARACTER5() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER5(swigCPtr);
    return ret;
  }

  public bool hasCHARACTER5() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER5(swigCPtr);
    return ret;
  }

  public byte getCHARACTER6() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER6(swigCPtr);
    return ret;
  }

  public bool hasCHARACTER6() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER6(swigCPtr);
    return ret;
  }

  public byte getCHARACTER7() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER7(swigCPtr);
    return ret;
  }

  public bool hasCHARACTER7() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER7(swigCPtr);
    return ret;
  }

  public byte getCHARACTER8() {
    byte ret = AsterixPINVOKE.ASTERIXItem_I010_245_getCHARACTER8(swigCPtr);
    return ret;
  }

  public bool hasCHARACTER8() {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_245_hasCHARACTER8(swigCPtr);
    return ret;
  }

}
