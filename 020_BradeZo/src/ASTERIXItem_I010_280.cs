/// <summary>
/// Wraps a native item object whose data repeats, exposing a count plus a DRHO value and a DTHETA
/// value for each repetition through AsterixPINVOKE. It implements IDisposable itself instead of
/// deriving from ASTERIXItem, so it tracks ownership in its own field and its name, FRN and length
/// methods are plain methods rather than overrides. Callers take the count from getNbRep and then
/// pass a repetition number to the get and has methods; each call goes straight to native code.
/// </summary>
public class ASTERIXItem_I010_280 : global::System.IDisposable {
  private global::System.Runtime.InteropServices.HandleRef swigCPtr;
  /// <summary>
  /// Records whether this wrapper must delete the native object, and Dispose clears it before
  /// deleting.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// There is no base class to upcast to, so the raw pointer is stored as it is.
  /// </summary>
  internal ASTERIXItem_I010_280(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new global::System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static global::System.Runtime.InteropServices.HandleRef getCPtr(ASTERIXItem_I010_280 obj) {
    if (obj != null)
      return obj.swigCPtr;
    else
      return new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
  }

  ~ASTERIXItem_I010_280() {
    Dispose();
  }

  /// <summary>
  /// Virtual so a subclass can extend cleanup; as there is no base class, nothing else is released
  /// here.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared first, so a second Dispose, whether explicit or from the
          // finalizer, performs no second delete.
          swigCMemOwn = false;
          AsterixPINVOKE.delete_ASTERIXItem_I010_280(swigCPtr);
        }
        swigCPtr = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
      }
      global::System.GC.SuppressFinalize(this);
    }
  }

  public ASTERIXItem_I010_280(SWIGTYPE_p_unsigned_char startPosition) : this(AsterixPINVOKE.new_ASTERIXItem_I010_280(SWIGTYPE_p_unsigned_char.getCPtr(startPosition)), true) {
  }

  public SWIGTYPE_p_std__string getFRN() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_280_getFRN(swigCPtr), true);
    return ret;
  }

  public SWIGTYPE_p_std__string getName() {
    SWIGTYPE_p_std__string ret = new SWIGTYPE_p_std__string(AsterixPINVOKE.ASTERIXItem_I010_280_getName(swigCPtr), true);
    return ret;
  }

  public int decodeLength(int maxLength) {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_280_decodeLength(swigCPtr, maxLength);
    return ret;
  }

  public int getNbRep() {
    int ret = AsterixPINVOKE.ASTERIXItem_I010_280_getNbRep(swigCPtr);
    return ret;
  }

  /// <summary>
  /// DRHO and DTHETA are returned as the C# char type, a 16-bit unsigned value, for the repetition
  /// given by numRep.
  /// </summary>
  public char getDRHO(int numRep) {
    char ret = AsterixPINVOKE.ASTERIXItem_I010_280_getDRHO(swigCPtr, numRep);
    return ret;
  }

  /// <summary>
  /// numRep is forwarded without any range check on the managed side.
  /// </summary>
  public bool hasDRHO(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_280_hasDRHO(swigCPtr, numRep);
    return ret;
  }

  public char getDTHETA(int numRep) {
    char ret = AsterixPINVOKE.ASTERIXItem_I010_280_getDTHETA(swigCPtr, numRep);
    return ret;
  }

  public bool hasDTHETA(int numRep) {
    bool ret = AsterixPINVOKE.ASTERIXItem_I010_280_hasDTHETA(swigCPtr, numRep);
    return ret;
  }

}
