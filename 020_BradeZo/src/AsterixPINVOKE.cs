/* ----------------------------------------------------------------------------
 * The P/Invoke class of the SWIG wrappers of this folder, in SWIG's own form: one extern
 * declaration per native entry point CSharp_<name> of AsterixDLL (see stubs/AsterixDLL/ for the
 * stand-in of that native decoder).
 * ----------------------------------------------------------------------------- */

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Declares the AsterixDLL entry points that the ASTERIX proxy classes call, one static extern per
/// CSharp_ symbol, with no managed logic of its own. Except for the SWIGUpcast entries and
/// convertFrom2sComplement, each one takes the native object as a HandleRef, which keeps the owning
/// proxy reachable until the call returns so the garbage collector cannot finalize it mid-call.
/// Native objects are created through new_ entries, which return raw pointers, and freed through
/// the delete_ entry of the same class. The SWIGUpcast entries turn a derived-class pointer into a
/// pointer to its base class. The fields of an item are read through get entries, most paired with
/// a bool has entry of the same field name.
/// </summary>
class AsterixPINVOKE {
  /// <summary>
  /// Frees the native block behind the handle. After this call, the pointer inside the HandleRef no
  /// longer refers to a live object, so the proxy must not pass it to any entry point here again.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXBlock")]
  public static extern void delete_ASTERIXBlock(HandleRef jarg1);

  /// <summary>
  /// Builds a native block from a handle and an int and returns a raw pointer to the new object. No
  /// CallingConvention is set, so this and every other import here use the platform default, and
  /// the native exports must be built to match it.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXBlock")]
  public static extern IntPtr new_ASTERIXBlock(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes are SWIG's names for two native overloads of one decode
  /// method: this one takes an extra int, and the next takes only the handle. With no MarshalAs
  /// attribute, the bool result is read as a four-byte Win32 BOOL, so any nonzero value means true.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_decodeASTERIXBlock__SWIG_0")]
  public static extern bool ASTERIXBlock_decodeASTERIXBlock__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_decodeASTERIXBlock__SWIG_1")]
  public static extern bool ASTERIXBlock_decodeASTERIXBlock__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns an int worked out by the native side from the block. Like the other decode entries, it
  /// takes only the handle, so any state it needs must already be in the native object.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_decodeASTERIXBlockLength")]
  public static extern int ASTERIXBlock_decodeASTERIXBlockLength(HandleRef jarg1);

  /// <summary>
  /// Returns nothing, so a category it works out can be read back only through
  /// getASTERIXBlockCategory.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_decodeASTERIXBlockCategory")]
  public static extern void ASTERIXBlock_decodeASTERIXBlockCategory(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getASTERIXBlockCategory")]
  public static extern int ASTERIXBlock_getASTERIXBlockCategory(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getASTERIXBlockLength")]
  public static extern int ASTERIXBlock_getASTERIXBlockLength(HandleRef jarg1);

  /// <summary>
  /// Returns the record count as an int. getRecord below takes an int next to the handle and
  /// returns a raw pointer to a record object, which the caller reads through the ASTERIXRecord
  /// entries.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getASTERIXBlockNbRecords")]
  public static extern int ASTERIXBlock_getASTERIXBlockNbRecords(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getRecord")]
  public static extern IntPtr ASTERIXBlock_getRecord(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The three UAP entries, for categories 001, 007 and 252, each take an int next to the handle
  /// and return one byte, 0 to 255.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getUAPCAT001")]
  public static extern byte ASTERIXBlock_getUAPCAT001(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getUAPCAT007")]
  public static extern byte ASTERIXBlock_getUAPCAT007(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getUAPCAT252")]
  public static extern byte ASTERIXBlock_getUAPCAT252(HandleRef jarg1, int jarg2);

  /// <summary>
  /// setFlag, clearFlag and hasFlag each take one byte next to the handle, and getFlags returns the
  /// whole flag byte. The ASTERIXRecord flag entries further down have the same shape.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_setFlag")]
  public static extern void ASTERIXBlock_setFlag(HandleRef jarg1, byte jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_clearFlag")]
  public static extern void ASTERIXBlock_clearFlag(HandleRef jarg1, byte jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_hasFlag")]
  public static extern bool ASTERIXBlock_hasFlag(HandleRef jarg1, byte jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXBlock_getFlags")]
  public static extern byte ASTERIXBlock_getFlags(HandleRef jarg1);

  /// <summary>
  /// The category 034 compound sub-items come in six classes, OSPOS, OSSOG, OSCOG, OSTH, OSATT and
  /// OSROT, each reached through a get entry of ASTERIXItem_I034_999. A SWIGUpcast entry takes a
  /// plain IntPtr rather than a HandleRef because it only converts a pointer value. It returns the
  /// address of the same native object seen as its base class, which under C++ inheritance need not
  /// equal the input.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_SWIGUpcast")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSATT_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Frees the native sub-item behind the handle. Only a pointer the caller owns, such as one
  /// returned by the new_ entry below, should reach it, or the same object is freed twice.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXCompoundSubItem034OSATT")]
  public static extern void delete_ASTERIXCompoundSubItem034OSATT(HandleRef jarg1);

  /// <summary>
  /// Takes one handle and returns a raw pointer to a newly built sub-item. Each sub-item class
  /// below has a new_ entry with this same one-handle shape.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXCompoundSubItem034OSATT")]
  public static extern IntPtr new_ASTERIXCompoundSubItem034OSATT(HandleRef jarg1);

  /// <summary>
  /// getFRN and getName both return raw native pointers, not managed strings, so turning them into
  /// usable values is left to the proxy layer.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_getFRN")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSATT_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_getName")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSATT_getName(HandleRef jarg1);

  /// <summary>
  /// Each class has its own decodeLength symbol, taking an int next to the handle and returning an
  /// int, so the call goes straight to that class's native method.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_decodeLength")]
  public static extern int ASTERIXCompoundSubItem034OSATT_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// OSROLL, like OSPITCH below, comes back as a signed 16-bit short, -32768 to 32767. A raw value
  /// with the top bit set, such as 0xFF9C, reads as -100.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_getOSROLL")]
  public static extern short ASTERIXCompoundSubItem034OSATT_getOSROLL(HandleRef jarg1);

  /// <summary>
  /// Each field has its own bool has entry, so a caller can tell a field that is present with value
  /// 0 from a field that is absent.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_hasOSROLL")]
  public static extern bool ASTERIXCompoundSubItem034OSATT_hasOSROLL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_getOSPITCH")]
  public static extern short ASTERIXCompoundSubItem034OSATT_getOSPITCH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSATT_hasOSPITCH")]
  public static extern bool ASTERIXCompoundSubItem034OSATT_hasOSPITCH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSCOG_SWIGUpcast")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSCOG_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXCompoundSubItem034OSCOG")]
  public static extern void delete_ASTERIXCompoundSubItem034OSCOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXCompoundSubItem034OSCOG")]
  public static extern IntPtr new_ASTERIXCompoundSubItem034OSCOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSCOG_getFRN")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSCOG_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSCOG_getName")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSCOG_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSCOG_decodeLength")]
  public static extern int ASTERIXCompoundSubItem034OSCOG_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// OSCOG comes back as an unsigned 16-bit ushort, 0 to 65535, with no negative values. Any
  /// scaling to degrees is left to the caller.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSCOG_getOSCOG")]
  public static extern ushort ASTERIXCompoundSubItem034OSCOG_getOSCOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSCOG_hasOSCOG")]
  public static extern bool ASTERIXCompoundSubItem034OSCOG_hasOSCOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_SWIGUpcast")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSPOS_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXCompoundSubItem034OSPOS")]
  public static extern void delete_ASTERIXCompoundSubItem034OSPOS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXCompoundSubItem034OSPOS")]
  public static extern IntPtr new_ASTERIXCompoundSubItem034OSPOS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_getFRN")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSPOS_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_getName")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSPOS_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_decodeLength")]
  public static extern int ASTERIXCompoundSubItem034OSPOS_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// OSLAT and OSLONG are signed 32-bit ints. OSLAT alone has an IsValid entry next to its has
  /// entry, so presence and validity are asked for separately for it.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_getOSLAT")]
  public static extern int ASTERIXCompoundSubItem034OSPOS_getOSLAT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_hasOSLAT")]
  public static extern bool ASTERIXCompoundSubItem034OSPOS_hasOSLAT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_OSLATIsValid")]
  public static extern bool ASTERIXCompoundSubItem034OSPOS_OSLATIsValid(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_getOSLONG")]
  public static extern int ASTERIXCompoundSubItem034OSPOS_getOSLONG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSPOS_hasOSLONG")]
  public static extern bool ASTERIXCompoundSubItem034OSPOS_hasOSLONG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSROT_SWIGUpcast")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSROT_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXCompoundSubItem034OSROT")]
  public static extern void delete_ASTERIXCompoundSubItem034OSROT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXCompoundSubItem034OSROT")]
  public static extern IntPtr new_ASTERIXCompoundSubItem034OSROT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSROT_getFRN")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSROT_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSROT_getName")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSROT_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSROT_decodeLength")]
  public static extern int ASTERIXCompoundSubItem034OSROT_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// OSROT is a signed short like OSROLL, so a rotation in either direction keeps its sign through
  /// marshalling.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSROT_getOSROT")]
  public static extern short ASTERIXCompoundSubItem034OSROT_getOSROT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSROT_hasOSROT")]
  public static extern bool ASTERIXCompoundSubItem034OSROT_hasOSROT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSSOG_SWIGUpcast")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSSOG_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXCompoundSubItem034OSSOG")]
  public static extern void delete_ASTERIXCompoundSubItem034OSSOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXCompoundSubItem034OSSOG")]
  public static extern IntPtr new_ASTERIXCompoundSubItem034OSSOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSSOG_getFRN")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSSOG_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSSOG_getName")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSSOG_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSSOG_decodeLength")]
  public static extern int ASTERIXCompoundSubItem034OSSOG_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// OSSOG is an unsigned ushort, 0 to 65535, read with the same get/has pair as the other
  /// sub-items.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSSOG_getOSSOG")]
  public static extern ushort ASTERIXCompoundSubItem034OSSOG_getOSSOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSSOG_hasOSSOG")]
  public static extern bool ASTERIXCompoundSubItem034OSSOG_hasOSSOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSTH_SWIGUpcast")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSTH_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXCompoundSubItem034OSTH")]
  public static extern void delete_ASTERIXCompoundSubItem034OSTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXCompoundSubItem034OSTH")]
  public static extern IntPtr new_ASTERIXCompoundSubItem034OSTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSTH_getFRN")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSTH_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSTH_getName")]
  public static extern IntPtr ASTERIXCompoundSubItem034OSTH_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSTH_decodeLength")]
  public static extern int ASTERIXCompoundSubItem034OSTH_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// OSTH is an unsigned ushort, like OSCOG. OSTH is the last of the six category 034 sub-item
  /// classes.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSTH_getOSTH")]
  public static extern ushort ASTERIXCompoundSubItem034OSTH_getOSTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXCompoundSubItem034OSTH_hasOSTH")]
  public static extern bool ASTERIXCompoundSubItem034OSTH_hasOSTH(HandleRef jarg1);

  /// <summary>
  /// ASTERIXItem is the base item class. Base item pointers come from record get entries or from
  /// the SWIGUpcast entries of the derived item classes, and this entry frees one the caller owns.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem")]
  public static extern void delete_ASTERIXItem(HandleRef jarg1);

  /// <summary>
  /// This is the base class's decodeLength, with the same int-in, int-out shape that each derived
  /// item class repeats under its own symbol.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_decodeLength")]
  public static extern int ASTERIXItem_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_getName")]
  public static extern IntPtr ASTERIXItem_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_getFRN")]
  public static extern IntPtr ASTERIXItem_getFRN(HandleRef jarg1);

  /// <summary>
  /// Takes two ints and no handle, so it is a native static helper with no object behind it. For
  /// two's-complement fields in general, a 16-bit field holding 0xFFFE stands for -2, because
  /// values with the top bit set count down from 2^16 = 65536.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_convertFrom2sComplement")]
  public static extern int ASTERIXItem_convertFrom2sComplement(int jarg1, int jarg2);

  /// <summary>
  /// Returns a raw pointer to the item's bytes. Its length is not returned with it, so the caller
  /// must get the length from a decode or length entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_getBytes")]
  public static extern IntPtr ASTERIXItem_getBytes(HandleRef jarg1);

  /// <summary>
  /// The category 010 item classes start here. Each has its own SWIGUpcast, delete_, new_, getFRN,
  /// getName and decodeLength entries, plus get entries for its fields. I010/000 is the standard's
  /// message type item, and MSGTYPE comes back as one byte.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_000_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_000_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_000")]
  public static extern void delete_ASTERIXItem_I010_000(HandleRef jarg1);

  /// <summary>
  /// As with the other item classes, the new_ entry takes one handle and returns a raw pointer that
  /// the caller frees through the matching delete_ entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_000")]
  public static extern IntPtr new_ASTERIXItem_I010_000(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_000_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_000_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_000_getName")]
  public static extern IntPtr ASTERIXItem_I010_000_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_000_decodeLength")]
  public static extern int ASTERIXItem_I010_000_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_000_getMSGTYPE")]
  public static extern byte ASTERIXItem_I010_000_getMSGTYPE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_000_hasMSGTYPE")]
  public static extern bool ASTERIXItem_I010_000_hasMSGTYPE(HandleRef jarg1);

  /// <summary>
  /// I010/010 names the data source through two one-byte fields, SAC and SIC. Each has its own has
  /// entry, so one can be present without the other.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_010_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_010")]
  public static extern void delete_ASTERIXItem_I010_010(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_010")]
  public static extern IntPtr new_ASTERIXItem_I010_010(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_010_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_getName")]
  public static extern IntPtr ASTERIXItem_I010_010_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_decodeLength")]
  public static extern int ASTERIXItem_I010_010_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_getSAC")]
  public static extern byte ASTERIXItem_I010_010_getSAC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_hasSAC")]
  public static extern bool ASTERIXItem_I010_010_hasSAC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_getSIC")]
  public static extern byte ASTERIXItem_I010_010_getSIC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_010_hasSIC")]
  public static extern bool ASTERIXItem_I010_010_hasSIC(HandleRef jarg1);

  /// <summary>
  /// I010/020 is the target report descriptor. Its ten fields, TYP through TOT, are each read as a
  /// byte whatever their bit width in the item, so a one-bit field comes back as 0 or 1.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_020_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_020")]
  public static extern void delete_ASTERIXItem_I010_020(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_020")]
  public static extern IntPtr new_ASTERIXItem_I010_020(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_020_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getName")]
  public static extern IntPtr ASTERIXItem_I010_020_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_decodeLength")]
  public static extern int ASTERIXItem_I010_020_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getTYP")]
  public static extern byte ASTERIXItem_I010_020_getTYP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasTYP")]
  public static extern bool ASTERIXItem_I010_020_hasTYP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getDCR")]
  public static extern byte ASTERIXItem_I010_020_getDCR(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasDCR")]
  public static extern bool ASTERIXItem_I010_020_hasDCR(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getCHN")]
  public static extern byte ASTERIXItem_I010_020_getCHN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasCHN")]
  public static extern bool ASTERIXItem_I010_020_hasCHN(HandleRef jarg1);

  /// <summary>
  /// GBS, CRT, SIM and TST follow the same byte get and bool has pattern as TYP, DCR and CHN above.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getGBS")]
  public static extern byte ASTERIXItem_I010_020_getGBS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasGBS")]
  public static extern bool ASTERIXItem_I010_020_hasGBS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getCRT")]
  public static extern byte ASTERIXItem_I010_020_getCRT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasCRT")]
  public static extern bool ASTERIXItem_I010_020_hasCRT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getSIM")]
  public static extern byte ASTERIXItem_I010_020_getSIM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasSIM")]
  public static extern bool ASTERIXItem_I010_020_hasSIM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getTST")]
  public static extern byte ASTERIXItem_I010_020_getTST(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasTST")]
  public static extern bool ASTERIXItem_I010_020_hasTST(HandleRef jarg1);

  /// <summary>
  /// RAB, LOP and TOT close the descriptor's fields. Their has entries let a caller skip fields
  /// that are absent.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getRAB")]
  public static extern byte ASTERIXItem_I010_020_getRAB(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasRAB")]
  public static extern bool ASTERIXItem_I010_020_hasRAB(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getLOP")]
  public static extern byte ASTERIXItem_I010_020_getLOP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasLOP")]
  public static extern bool ASTERIXItem_I010_020_hasLOP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_getTOT")]
  public static extern byte ASTERIXItem_I010_020_getTOT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_020_hasTOT")]
  public static extern bool ASTERIXItem_I010_020_hasTOT(HandleRef jarg1);

  /// <summary>
  /// I010/040 holds a measured position in polar co-ordinates. RHO and THETA are unsigned 16-bit
  /// ushorts, so both run from 0 to 65535 before any scaling.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_040_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_040")]
  public static extern void delete_ASTERIXItem_I010_040(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_040")]
  public static extern IntPtr new_ASTERIXItem_I010_040(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_040_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_getName")]
  public static extern IntPtr ASTERIXItem_I010_040_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_decodeLength")]
  public static extern int ASTERIXItem_I010_040_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_getRHO")]
  public static extern ushort ASTERIXItem_I010_040_getRHO(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_hasRHO")]
  public static extern bool ASTERIXItem_I010_040_hasRHO(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_getTHETA")]
  public static extern ushort ASTERIXItem_I010_040_getTHETA(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_040_hasTHETA")]
  public static extern bool ASTERIXItem_I010_040_hasTHETA(HandleRef jarg1);

  /// <summary>
  /// I010/041 holds a WGS-84 position as two signed 32-bit ints. As with OSLAT, only LATITUDE has
  /// an IsValid entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_041_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_041")]
  public static extern void delete_ASTERIXItem_I010_041(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_041")]
  public static extern IntPtr new_ASTERIXItem_I010_041(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_041_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_getName")]
  public static extern IntPtr ASTERIXItem_I010_041_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_decodeLength")]
  public static extern int ASTERIXItem_I010_041_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_getLATITUDE")]
  public static extern int ASTERIXItem_I010_041_getLATITUDE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_hasLATITUDE")]
  public static extern bool ASTERIXItem_I010_041_hasLATITUDE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_LATITUDEIsValid")]
  public static extern bool ASTERIXItem_I010_041_LATITUDEIsValid(HandleRef jarg1);

  /// <summary>
  /// LONGITUDE has get and has entries but no IsValid entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_getLONGITUDE")]
  public static extern int ASTERIXItem_I010_041_getLONGITUDE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_041_hasLONGITUDE")]
  public static extern bool ASTERIXItem_I010_041_hasLONGITUDE(HandleRef jarg1);

  /// <summary>
  /// I010/202 carries a velocity in Cartesian co-ordinates. VX and VY are signed shorts, so a
  /// component pointing the negative way keeps its sign.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_202_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_202")]
  public static extern void delete_ASTERIXItem_I010_202(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_202")]
  public static extern IntPtr new_ASTERIXItem_I010_202(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_202_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_getName")]
  public static extern IntPtr ASTERIXItem_I010_202_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_decodeLength")]
  public static extern int ASTERIXItem_I010_202_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_getVX")]
  public static extern short ASTERIXItem_I010_202_getVX(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_hasVX")]
  public static extern bool ASTERIXItem_I010_202_hasVX(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_getVY")]
  public static extern short ASTERIXItem_I010_202_getVY(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_202_hasVY")]
  public static extern bool ASTERIXItem_I010_202_hasVY(HandleRef jarg1);

  /// <summary>
  /// I010/210 carries acceleration, and AX and AY come back as char. Under the default ANSI
  /// character set, the native value is marshalled as a one-byte char and arrives as a C# char, an
  /// unsigned 16-bit type, so a caller that wants a number must cast it.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_210_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_210")]
  public static extern void delete_ASTERIXItem_I010_210(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_210")]
  public static extern IntPtr new_ASTERIXItem_I010_210(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_210_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_getName")]
  public static extern IntPtr ASTERIXItem_I010_210_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_decodeLength")]
  public static extern int ASTERIXItem_I010_210_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_getAX")]
  public static extern char ASTERIXItem_I010_210_getAX(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_hasAX")]
  public static extern bool ASTERIXItem_I010_210_hasAX(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_getAY")]
  public static extern char ASTERIXItem_I010_210_getAY(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_210_hasAY")]
  public static extern bool ASTERIXItem_I010_210_hasAY(HandleRef jarg1);

  /// <summary>
  /// I010/220 holds the target address, read as an unsigned 32-bit uint, 0 to 4294967295.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_220_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_220_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_220")]
  public static extern void delete_ASTERIXItem_I010_220(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_220")]
  public static extern IntPtr new_ASTERIXItem_I010_220(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_220_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_220_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_220_getName")]
  public static extern IntPtr ASTERIXItem_I010_220_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_220_decodeLength")]
  public static extern int ASTERIXItem_I010_220_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_220_getTARGETADR")]
  public static extern uint ASTERIXItem_I010_220_getTARGETADR(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_220_hasTARGETADR")]
  public static extern bool ASTERIXItem_I010_220_hasTARGETADR(HandleRef jarg1);

  /// <summary>
  /// I010/245 is target identification: STI plus eight character fields, CHARACTER1 to CHARACTER8.
  /// Each is read as a separate byte with its own has entry, so a caller that wants the whole
  /// identification calls the eight get entries in order and joins the results.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_245_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_245")]
  public static extern void delete_ASTERIXItem_I010_245(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_245")]
  public static extern IntPtr new_ASTERIXItem_I010_245(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_245_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getName")]
  public static extern IntPtr ASTERIXItem_I010_245_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_decodeLength")]
  public static extern int ASTERIXItem_I010_245_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getSTI")]
  public static extern byte ASTERIXItem_I010_245_getSTI(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasSTI")]
  public static extern bool ASTERIXItem_I010_245_hasSTI(HandleRef jarg1);

  /// <summary>
  /// CHARACTER1 is the first of the eight character fields, each returning one byte.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER1")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER1(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER1")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER1(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER2")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER2(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER2")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER2(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER3")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER3(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER3")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER3(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER4")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER4(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER4")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER4(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER5")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER5(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER5")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER5(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER6")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER6(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER6")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER6(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER7")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER7(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER7")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER7(HandleRef jarg1);

  /// <summary>
  /// CHARACTER8 is the last character field of the item.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_getCHARACTER8")]
  public static extern byte ASTERIXItem_I010_245_getCHARACTER8(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_245_hasCHARACTER8")]
  public static extern bool ASTERIXItem_I010_245_hasCHARACTER8(HandleRef jarg1);

  /// <summary>
  /// I010/250 is a repetitive item: getNbRep returns the number of repetitions as an int, and each
  /// field entry takes an int next to the handle, unlike the single-value items above.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_250")]
  public static extern void delete_ASTERIXItem_I010_250(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_250")]
  public static extern IntPtr new_ASTERIXItem_I010_250(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_250_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_getName")]
  public static extern IntPtr ASTERIXItem_I010_250_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_decodeLength")]
  public static extern int ASTERIXItem_I010_250_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_getNbRep")]
  public static extern int ASTERIXItem_I010_250_getNbRep(HandleRef jarg1);

  /// <summary>
  /// MBDATA comes back as a 64-bit ulong, while BDS1 and BDS2 come back as bytes. Each takes the
  /// same int argument as its has entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_getMBDATA")]
  public static extern ulong ASTERIXItem_I010_250_getMBDATA(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_hasMBDATA")]
  public static extern bool ASTERIXItem_I010_250_hasMBDATA(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_getBDS1")]
  public static extern byte ASTERIXItem_I010_250_getBDS1(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_hasBDS1")]
  public static extern bool ASTERIXItem_I010_250_hasBDS1(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_getBDS2")]
  public static extern byte ASTERIXItem_I010_250_getBDS2(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_250_hasBDS2")]
  public static extern bool ASTERIXItem_I010_250_hasBDS2(HandleRef jarg1, int jarg2);

  /// <summary>
  /// I010/270 describes target size and orientation. LENGTH, ORIENTATION and WIDTH each come back
  /// as one byte, 0 to 255, before any scaling.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_270_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_270")]
  public static extern void delete_ASTERIXItem_I010_270(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_270")]
  public static extern IntPtr new_ASTERIXItem_I010_270(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_270_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_getName")]
  public static extern IntPtr ASTERIXItem_I010_270_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_decodeLength")]
  public static extern int ASTERIXItem_I010_270_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_getLENGTH")]
  public static extern byte ASTERIXItem_I010_270_getLENGTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_hasLENGTH")]
  public static extern bool ASTERIXItem_I010_270_hasLENGTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_getORIENTATION")]
  public static extern byte ASTERIXItem_I010_270_getORIENTATION(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_hasORIENTATION")]
  public static extern bool ASTERIXItem_I010_270_hasORIENTATION(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_getWIDTH")]
  public static extern byte ASTERIXItem_I010_270_getWIDTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_270_hasWIDTH")]
  public static extern bool ASTERIXItem_I010_270_hasWIDTH(HandleRef jarg1);

  /// <summary>
  /// I010/280 is repetitive like I010/250: getNbRep gives the count, and DRHO and DTHETA each take
  /// an int next to the handle.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_280")]
  public static extern void delete_ASTERIXItem_I010_280(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_280")]
  public static extern IntPtr new_ASTERIXItem_I010_280(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_280_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_getName")]
  public static extern IntPtr ASTERIXItem_I010_280_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_decodeLength")]
  public static extern int ASTERIXItem_I010_280_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_getNbRep")]
  public static extern int ASTERIXItem_I010_280_getNbRep(HandleRef jarg1);

  /// <summary>
  /// DRHO and DTHETA come back as char, marshalled as one byte under the default ANSI character
  /// set, so a caller that wants numbers must cast them.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_getDRHO")]
  public static extern char ASTERIXItem_I010_280_getDRHO(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_hasDRHO")]
  public static extern bool ASTERIXItem_I010_280_hasDRHO(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_getDTHETA")]
  public static extern char ASTERIXItem_I010_280_getDTHETA(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_280_hasDTHETA")]
  public static extern bool ASTERIXItem_I010_280_hasDTHETA(HandleRef jarg1, int jarg2);

  /// <summary>
  /// I010/300 holds one field, VFI, read as a byte.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_300_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_300_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_300")]
  public static extern void delete_ASTERIXItem_I010_300(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_300")]
  public static extern IntPtr new_ASTERIXItem_I010_300(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_300_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_300_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_300_getName")]
  public static extern IntPtr ASTERIXItem_I010_300_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_300_decodeLength")]
  public static extern int ASTERIXItem_I010_300_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_300_getVFI")]
  public static extern byte ASTERIXItem_I010_300_getVFI(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_300_hasVFI")]
  public static extern bool ASTERIXItem_I010_300_hasVFI(HandleRef jarg1);

  /// <summary>
  /// I010/310 holds two byte fields, TRB and MSG, each with its own has entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_310_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_310")]
  public static extern void delete_ASTERIXItem_I010_310(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_310")]
  public static extern IntPtr new_ASTERIXItem_I010_310(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_310_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_getName")]
  public static extern IntPtr ASTERIXItem_I010_310_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_decodeLength")]
  public static extern int ASTERIXItem_I010_310_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_getTRB")]
  public static extern byte ASTERIXItem_I010_310_getTRB(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_hasTRB")]
  public static extern bool ASTERIXItem_I010_310_hasTRB(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_getMSG")]
  public static extern byte ASTERIXItem_I010_310_getMSG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_310_hasMSG")]
  public static extern bool ASTERIXItem_I010_310_hasMSG(HandleRef jarg1);

  /// <summary>
  /// I010/500 gives position spreads: SIGMAX and SIGMAY as bytes and SIGMAXY as an unsigned ushort,
  /// so the cross term has twice the width of the other two.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_500_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_500")]
  public static extern void delete_ASTERIXItem_I010_500(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_500")]
  public static extern IntPtr new_ASTERIXItem_I010_500(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_500_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_getName")]
  public static extern IntPtr ASTERIXItem_I010_500_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_decodeLength")]
  public static extern int ASTERIXItem_I010_500_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_getSIGMAX")]
  public static extern byte ASTERIXItem_I010_500_getSIGMAX(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_hasSIGMAX")]
  public static extern bool ASTERIXItem_I010_500_hasSIGMAX(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_getSIGMAY")]
  public static extern byte ASTERIXItem_I010_500_getSIGMAY(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_hasSIGMAY")]
  public static extern bool ASTERIXItem_I010_500_hasSIGMAY(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_getSIGMAXY")]
  public static extern ushort ASTERIXItem_I010_500_getSIGMAXY(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_500_hasSIGMAXY")]
  public static extern bool ASTERIXItem_I010_500_hasSIGMAXY(HandleRef jarg1);

  /// <summary>
  /// I010/550 holds five byte fields, NOGO, OVL, TSV, DIV and TTF. A caller checking several of
  /// them makes one native call per field.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_550_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_550")]
  public static extern void delete_ASTERIXItem_I010_550(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_550")]
  public static extern IntPtr new_ASTERIXItem_I010_550(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_550_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_getName")]
  public static extern IntPtr ASTERIXItem_I010_550_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_decodeLength")]
  public static extern int ASTERIXItem_I010_550_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_getNOGO")]
  public static extern byte ASTERIXItem_I010_550_getNOGO(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_hasNOGO")]
  public static extern bool ASTERIXItem_I010_550_hasNOGO(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_getOVL")]
  public static extern byte ASTERIXItem_I010_550_getOVL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_hasOVL")]
  public static extern bool ASTERIXItem_I010_550_hasOVL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_getTSV")]
  public static extern byte ASTERIXItem_I010_550_getTSV(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_hasTSV")]
  public static extern bool ASTERIXItem_I010_550_hasTSV(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_getDIV")]
  public static extern byte ASTERIXItem_I010_550_getDIV(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_hasDIV")]
  public static extern bool ASTERIXItem_I010_550_hasDIV(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_getTTF")]
  public static extern byte ASTERIXItem_I010_550_getTTF(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_550_hasTTF")]
  public static extern bool ASTERIXItem_I010_550_hasTTF(HandleRef jarg1);

  /// <summary>
  /// ASTERIXItem_I010_998 declares only the shared entries: upcast, delete_, new_, getFRN, getName
  /// and decodeLength, with no field get entries.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_998_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_998_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_998")]
  public static extern void delete_ASTERIXItem_I010_998(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_998")]
  public static extern IntPtr new_ASTERIXItem_I010_998(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_998_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_998_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_998_getName")]
  public static extern IntPtr ASTERIXItem_I010_998_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_998_decodeLength")]
  public static extern int ASTERIXItem_I010_998_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// ASTERIXItem_I010_999 has no scalar fields. Its get entries return raw pointers to ten compound
  /// sub-items, from PlotExt to AISBEXT, and each pointer is read through the entries of its own
  /// class.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_999")]
  public static extern void delete_ASTERIXItem_I010_999(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_999")]
  public static extern IntPtr new_ASTERIXItem_I010_999(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_999_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getName")]
  public static extern IntPtr ASTERIXItem_I010_999_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_decodeLength")]
  public static extern int ASTERIXItem_I010_999_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010PlotExt")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010PlotExt(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Kine")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Kine(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Ident")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010Ident(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010TrackQ")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010TrackQ(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISASTD")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISASTD(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAEXT")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAEXT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISSAR")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISSAR(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAtoN")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISAtoN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBSTD")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBSTD(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBEXT")]
  public static extern IntPtr ASTERIXItem_I010_999_getASTERIXCompoundSubItem010AISBEXT(HandleRef jarg1);

  /// <summary>
  /// readSPFFSPEC takes an int next to the handle and returns a raw pointer. getVersion below
  /// returns the item's version as one byte.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_readSPFFSPEC")]
  public static extern IntPtr ASTERIXItem_I010_999_readSPFFSPEC(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_999_getVersion")]
  public static extern byte ASTERIXItem_I010_999_getVersion(HandleRef jarg1);

  /// <summary>
  /// The category 034 item classes start here and follow the same pattern. I034/000 is the message
  /// type item, and its MSGTYPE byte has an IsValid entry next to its has entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_000_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_000_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_000")]
  public static extern void delete_ASTERIXItem_I034_000(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_000")]
  public static extern IntPtr new_ASTERIXItem_I034_000(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_000_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_000_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_000_getName")]
  public static extern IntPtr ASTERIXItem_I034_000_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_000_decodeLength")]
  public static extern int ASTERIXItem_I034_000_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_000_getMSGTYPE")]
  public static extern byte ASTERIXItem_I034_000_getMSGTYPE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_000_hasMSGTYPE")]
  public static extern bool ASTERIXItem_I034_000_hasMSGTYPE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_000_MSGTYPEIsValid")]
  public static extern bool ASTERIXItem_I034_000_MSGTYPEIsValid(HandleRef jarg1);

  /// <summary>
  /// I034/010 names the data source through the one-byte SAC and SIC fields, the same shape as
  /// I010/010.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_010_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_010")]
  public static extern void delete_ASTERIXItem_I034_010(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_010")]
  public static extern IntPtr new_ASTERIXItem_I034_010(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_010_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_getName")]
  public static extern IntPtr ASTERIXItem_I034_010_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_decodeLength")]
  public static extern int ASTERIXItem_I034_010_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_getSAC")]
  public static extern byte ASTERIXItem_I034_010_getSAC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_hasSAC")]
  public static extern bool ASTERIXItem_I034_010_hasSAC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_getSIC")]
  public static extern byte ASTERIXItem_I034_010_getSIC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_010_hasSIC")]
  public static extern bool ASTERIXItem_I034_010_hasSIC(HandleRef jarg1);

  /// <summary>
  /// I034/020 holds the sector number, SECTORNB, as one byte, 0 to 255 before any scaling.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_020_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_020_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_020")]
  public static extern void delete_ASTERIXItem_I034_020(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_020")]
  public static extern IntPtr new_ASTERIXItem_I034_020(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_020_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_020_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_020_getName")]
  public static extern IntPtr ASTERIXItem_I034_020_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_020_decodeLength")]
  public static extern int ASTERIXItem_I034_020_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_020_getSECTORNB")]
  public static extern byte ASTERIXItem_I034_020_getSECTORNB(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_020_hasSECTORNB")]
  public static extern bool ASTERIXItem_I034_020_hasSECTORNB(HandleRef jarg1);

  /// <summary>
  /// I034/030 holds TOD as an unsigned 32-bit uint, with both a has entry and an IsValid entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_030_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_030_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_030")]
  public static extern void delete_ASTERIXItem_I034_030(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_030")]
  public static extern IntPtr new_ASTERIXItem_I034_030(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_030_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_030_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_030_getName")]
  public static extern IntPtr ASTERIXItem_I034_030_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_030_decodeLength")]
  public static extern int ASTERIXItem_I034_030_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_030_getTOD")]
  public static extern uint ASTERIXItem_I034_030_getTOD(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_030_hasTOD")]
  public static extern bool ASTERIXItem_I034_030_hasTOD(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_030_TODIsValid")]
  public static extern bool ASTERIXItem_I034_030_TODIsValid(HandleRef jarg1);

  /// <summary>
  /// ASTERIXItem_I034_999 reaches the six category 034 compound sub-item classes declared near the
  /// top, OSPOS through OSROT. Each get entry returns a raw pointer to one of them.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_999")]
  public static extern void delete_ASTERIXItem_I034_999(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_999")]
  public static extern IntPtr new_ASTERIXItem_I034_999(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_999_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getName")]
  public static extern IntPtr ASTERIXItem_I034_999_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_decodeLength")]
  public static extern int ASTERIXItem_I034_999_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSPOS")]
  public static extern IntPtr ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSPOS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSSOG")]
  public static extern IntPtr ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSSOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSCOG")]
  public static extern IntPtr ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSCOG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSTH")]
  public static extern IntPtr ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSATT")]
  public static extern IntPtr ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSATT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSROT")]
  public static extern IntPtr ASTERIXItem_I034_999_getASTERIXCompoundSubItem034OSROT(HandleRef jarg1);

  /// <summary>
  /// As for I010_999, readSPFFSPEC takes an int and returns a raw pointer, and getVersion returns
  /// one byte.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_readSPFFSPEC")]
  public static extern IntPtr ASTERIXItem_I034_999_readSPFFSPEC(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_999_getVersion")]
  public static extern byte ASTERIXItem_I034_999_getVersion(HandleRef jarg1);

  /// <summary>
  /// ASTERIXRecord is the base record class that getRecord pointers and the record SWIGUpcast
  /// entries lead to; this entry frees a record the caller owns.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXRecord")]
  public static extern void delete_ASTERIXRecord(HandleRef jarg1);

  /// <summary>
  /// readFSPEC takes an int next to the handle and returns a raw pointer rather than a managed
  /// array.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_readFSPEC")]
  public static extern IntPtr ASTERIXRecord_readFSPEC(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_decodeLength")]
  public static extern int ASTERIXRecord_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// hasUAP and getUAP form a pair: the byte from getUAP is only meaningful when hasUAP returns
  /// true.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_hasUAP")]
  public static extern bool ASTERIXRecord_hasUAP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_getUAP")]
  public static extern byte ASTERIXRecord_getUAP(HandleRef jarg1);

  /// <summary>
  /// getLength returns the record length as an int, and getBytes returns a raw pointer to the
  /// bytes. The two together give a caller enough to copy the record out.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_getLength")]
  public static extern int ASTERIXRecord_getLength(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_getBytes")]
  public static extern IntPtr ASTERIXRecord_getBytes(HandleRef jarg1);

  /// <summary>
  /// The record flag entries mirror the block ones: a byte argument for set, clear and has, and the
  /// whole byte from getFlags.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_setFlag")]
  public static extern void ASTERIXRecord_setFlag(HandleRef jarg1, byte jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_clearFlag")]
  public static extern void ASTERIXRecord_clearFlag(HandleRef jarg1, byte jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_hasFlag")]
  public static extern bool ASTERIXRecord_hasFlag(HandleRef jarg1, byte jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord_getFlags")]
  public static extern byte ASTERIXRecord_getFlags(HandleRef jarg1);

  /// <summary>
  /// ASTERIXRecord010 is the category 010 record. Its get entries each return a raw pointer to one
  /// item class. Up to I010/210, they follow the order of the standard's category 010 UAP rather
  /// than numeric item order, and I010/999 and I010/998 come last.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_SWIGUpcast")]
  public static extern IntPtr ASTERIXRecord010_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXRecord010")]
  public static extern void delete_ASTERIXRecord010(HandleRef jarg1);

  /// <summary>
  /// Takes one handle and returns a raw pointer to a new category 010 record, which is freed
  /// through delete_ASTERIXRecord010.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXRecord010")]
  public static extern IntPtr new_ASTERIXRecord010(HandleRef jarg1);

  /// <summary>
  /// The record's own decodeLength has the same int-in, int-out shape as the item versions.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_decodeLength")]
  public static extern int ASTERIXRecord010_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The first item entries run 010, 000, 020, 140. A returned pointer is read through the entries
  /// of the item class named in the symbol.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_010")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_010(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_000")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_000(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_020")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_020(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_140")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_140(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_041")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_041(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_040")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_040(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_042")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_042(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_200")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_200(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_202")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_202(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_161")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_161(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_170")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_170(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_060")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_060(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_220")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_220(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_245")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_245(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_250")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_250(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_300")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_300(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_090")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_090(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_091")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_091(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_270")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_270(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_550")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_550(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_310")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_310(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_500")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_500(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_280")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_280(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_131")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_131(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_210")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_210(HandleRef jarg1);

  /// <summary>
  /// The I010/999 and I010/998 pointers lead to the compound-holding class and to the class with
  /// only the shared entries.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_999")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_999(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord010_getASTERIXItem_I010_998")]
  public static extern IntPtr ASTERIXRecord010_getASTERIXItem_I010_998(HandleRef jarg1);

  /// <summary>
  /// ASTERIXRecord034 is the category 034 record. Its get entries follow the standard's category
  /// 034 UAP order, 010, 000, 030, 020, 041, 050, 060, 070, 100, 110, 120, 090, and then 998 and
  /// 999.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_SWIGUpcast")]
  public static extern IntPtr ASTERIXRecord034_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXRecord034")]
  public static extern void delete_ASTERIXRecord034(HandleRef jarg1);

  /// <summary>
  /// Takes one handle and returns a raw pointer to a new category 034 record, which is freed
  /// through delete_ASTERIXRecord034.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXRecord034")]
  public static extern IntPtr new_ASTERIXRecord034(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_decodeLength")]
  public static extern int ASTERIXRecord034_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_010")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_010(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_000")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_000(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_030")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_030(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_020")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_020(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_041")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_041(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_050")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_050(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_060")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_060(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_070")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_070(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_100")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_100(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_110")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_110(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_120")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_120(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_090")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_090(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_998")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_998(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXRecord034_getASTERIXItem_I034_999")]
  public static extern IntPtr ASTERIXRecord034_getASTERIXItem_I034_999(HandleRef jarg1);

  /// <summary>
  /// I034/041 holds ARP as an unsigned ushort, read with a get and has pair.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_041_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_041_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_041")]
  public static extern void delete_ASTERIXItem_I034_041(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_041")]
  public static extern IntPtr new_ASTERIXItem_I034_041(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_041_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_041_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_041_getName")]
  public static extern IntPtr ASTERIXItem_I034_041_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_041_decodeLength")]
  public static extern int ASTERIXItem_I034_041_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_041_getARP")]
  public static extern ushort ASTERIXItem_I034_041_getARP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_041_hasARP")]
  public static extern bool ASTERIXItem_I034_041_hasARP(HandleRef jarg1);

  /// <summary>
  /// I034/050 has no scalar fields. Its four get entries return raw pointers to the COM, PSR, SSR
  /// and MDS sub-items.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_050")]
  public static extern void delete_ASTERIXItem_I034_050(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_050")]
  public static extern IntPtr new_ASTERIXItem_I034_050(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_050_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_050_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_050_getName")]
  public static extern IntPtr ASTERIXItem_I034_050_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_050_decodeLength")]
  public static extern int ASTERIXItem_I034_050_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemCOMSubfieldSCS")]
  public static extern IntPtr ASTERIXItem_I034_050_getASTERIXCompoundSubItemCOMSubfieldSCS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemPSRSubfieldSCS")]
  public static extern IntPtr ASTERIXItem_I034_050_getASTERIXCompoundSubItemPSRSubfieldSCS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemSSRSubfieldSCS")]
  public static extern IntPtr ASTERIXItem_I034_050_getASTERIXCompoundSubItemSSRSubfieldSCS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_050_getASTERIXCompoundSubItemMDSSubfieldSCS")]
  public static extern IntPtr ASTERIXItem_I034_050_getASTERIXCompoundSubItemMDSSubfieldSCS(HandleRef jarg1);

  /// <summary>
  /// I034/060 has the same four-sub-item shape as I034/050, with SPM in place of SCS in each entry
  /// name.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_060")]
  public static extern void delete_ASTERIXItem_I034_060(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_060")]
  public static extern IntPtr new_ASTERIXItem_I034_060(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_060_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_060_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_060_getName")]
  public static extern IntPtr ASTERIXItem_I034_060_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_060_decodeLength")]
  public static extern int ASTERIXItem_I034_060_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemCOMSubfieldSPM")]
  public static extern IntPtr ASTERIXItem_I034_060_getASTERIXCompoundSubItemCOMSubfieldSPM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemPSRSubfieldSPM")]
  public static extern IntPtr ASTERIXItem_I034_060_getASTERIXCompoundSubItemPSRSubfieldSPM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemSSRSubfieldSPM")]
  public static extern IntPtr ASTERIXItem_I034_060_getASTERIXCompoundSubItemSSRSubfieldSPM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_060_getASTERIXCompoundSubItemMDSSubfieldSPM")]
  public static extern IntPtr ASTERIXItem_I034_060_getASTERIXCompoundSubItemMDSSubfieldSPM(HandleRef jarg1);

  /// <summary>
  /// I034/070 is repetitive: getNbRep gives the count, and TYP and COUNTER each take an int next to
  /// the handle.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_070")]
  public static extern void delete_ASTERIXItem_I034_070(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_070")]
  public static extern IntPtr new_ASTERIXItem_I034_070(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_070_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_getName")]
  public static extern IntPtr ASTERIXItem_I034_070_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_decodeLength")]
  public static extern int ASTERIXItem_I034_070_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_getNbRep")]
  public static extern int ASTERIXItem_I034_070_getNbRep(HandleRef jarg1);

  /// <summary>
  /// TYP comes back as a byte with has and IsValid entries, each taking the same int as the get
  /// entry. COUNTER below comes back as an unsigned ushort.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_getTYP")]
  public static extern byte ASTERIXItem_I034_070_getTYP(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_hasTYP")]
  public static extern bool ASTERIXItem_I034_070_hasTYP(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_TYPIsValid")]
  public static extern bool ASTERIXItem_I034_070_TYPIsValid(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_getCOUNTER")]
  public static extern ushort ASTERIXItem_I034_070_getCOUNTER(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_070_hasCOUNTER")]
  public static extern bool ASTERIXItem_I034_070_hasCOUNTER(HandleRef jarg1, int jarg2);

  /// <summary>
  /// I034/090 holds RANGEERROR and AZIMUTHERROR as char, marshalled as one byte under the default
  /// ANSI character set and read back as a C# char.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_090_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_090")]
  public static extern void delete_ASTERIXItem_I034_090(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_090")]
  public static extern IntPtr new_ASTERIXItem_I034_090(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_090_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_getName")]
  public static extern IntPtr ASTERIXItem_I034_090_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_decodeLength")]
  public static extern int ASTERIXItem_I034_090_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_getRANGEERROR")]
  public static extern char ASTERIXItem_I034_090_getRANGEERROR(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_hasRANGEERROR")]
  public static extern bool ASTERIXItem_I034_090_hasRANGEERROR(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_getAZIMUTHERROR")]
  public static extern char ASTERIXItem_I034_090_getAZIMUTHERROR(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_090_hasAZIMUTHERROR")]
  public static extern bool ASTERIXItem_I034_090_hasAZIMUTHERROR(HandleRef jarg1);

  /// <summary>
  /// I034/100 is a window of four unsigned ushorts, RHOSTART, RHOEND, THETASTART and THETAEND, each
  /// with its own has entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_100_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_100")]
  public static extern void delete_ASTERIXItem_I034_100(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_100")]
  public static extern IntPtr new_ASTERIXItem_I034_100(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_100_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_getName")]
  public static extern IntPtr ASTERIXItem_I034_100_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_decodeLength")]
  public static extern int ASTERIXItem_I034_100_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_getRHOSTART")]
  public static extern ushort ASTERIXItem_I034_100_getRHOSTART(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_hasRHOSTART")]
  public static extern bool ASTERIXItem_I034_100_hasRHOSTART(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_getRHOEND")]
  public static extern ushort ASTERIXItem_I034_100_getRHOEND(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_hasRHOEND")]
  public static extern bool ASTERIXItem_I034_100_hasRHOEND(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_getTHETASTART")]
  public static extern ushort ASTERIXItem_I034_100_getTHETASTART(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_hasTHETASTART")]
  public static extern bool ASTERIXItem_I034_100_hasTHETASTART(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_getTHETAEND")]
  public static extern ushort ASTERIXItem_I034_100_getTHETAEND(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_100_hasTHETAEND")]
  public static extern bool ASTERIXItem_I034_100_hasTHETAEND(HandleRef jarg1);

  /// <summary>
  /// I034/110 holds one byte field, TYP, with has and IsValid entries.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_110_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_110_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_110")]
  public static extern void delete_ASTERIXItem_I034_110(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_110")]
  public static extern IntPtr new_ASTERIXItem_I034_110(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_110_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_110_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_110_getName")]
  public static extern IntPtr ASTERIXItem_I034_110_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_110_decodeLength")]
  public static extern int ASTERIXItem_I034_110_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_110_getTYP")]
  public static extern byte ASTERIXItem_I034_110_getTYP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_110_hasTYP")]
  public static extern bool ASTERIXItem_I034_110_hasTYP(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_110_TYPIsValid")]
  public static extern bool ASTERIXItem_I034_110_TYPIsValid(HandleRef jarg1);

  /// <summary>
  /// I034/120 holds HEIGHT as a signed short and LATITUDE and LONGITUDE as signed ints. As in
  /// I010/041, only LATITUDE has an IsValid entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_120_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_120")]
  public static extern void delete_ASTERIXItem_I034_120(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_120")]
  public static extern IntPtr new_ASTERIXItem_I034_120(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_120_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_getName")]
  public static extern IntPtr ASTERIXItem_I034_120_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_decodeLength")]
  public static extern int ASTERIXItem_I034_120_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_getHEIGHT")]
  public static extern short ASTERIXItem_I034_120_getHEIGHT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_hasHEIGHT")]
  public static extern bool ASTERIXItem_I034_120_hasHEIGHT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_getLATITUDE")]
  public static extern int ASTERIXItem_I034_120_getLATITUDE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_hasLATITUDE")]
  public static extern bool ASTERIXItem_I034_120_hasLATITUDE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_LATITUDEIsValid")]
  public static extern bool ASTERIXItem_I034_120_LATITUDEIsValid(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_getLONGITUDE")]
  public static extern int ASTERIXItem_I034_120_getLONGITUDE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_120_hasLONGITUDE")]
  public static extern bool ASTERIXItem_I034_120_hasLONGITUDE(HandleRef jarg1);

  /// <summary>
  /// ASTERIXItem_I034_998 declares only the shared entries, the same shape as ASTERIXItem_I010_998.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_998_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I034_998_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I034_998")]
  public static extern void delete_ASTERIXItem_I034_998(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I034_998")]
  public static extern IntPtr new_ASTERIXItem_I034_998(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_998_getFRN")]
  public static extern IntPtr ASTERIXItem_I034_998_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_998_getName")]
  public static extern IntPtr ASTERIXItem_I034_998_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I034_998_decodeLength")]
  public static extern int ASTERIXItem_I034_998_decodeLength(HandleRef jarg1, int jarg2);

  /// <summary>
  /// I010/042 holds a position in Cartesian co-ordinates. XCOMPONENT and YCOMPONENT are signed
  /// shorts, so values on either side of the origin keep their sign.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_042_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_042")]
  public static extern void delete_ASTERIXItem_I010_042(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_042")]
  public static extern IntPtr new_ASTERIXItem_I010_042(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_042_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_getName")]
  public static extern IntPtr ASTERIXItem_I010_042_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_decodeLength")]
  public static extern int ASTERIXItem_I010_042_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_getXCOMPONENT")]
  public static extern short ASTERIXItem_I010_042_getXCOMPONENT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_hasXCOMPONENT")]
  public static extern bool ASTERIXItem_I010_042_hasXCOMPONENT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_getYCOMPONENT")]
  public static extern short ASTERIXItem_I010_042_getYCOMPONENT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_042_hasYCOMPONENT")]
  public static extern bool ASTERIXItem_I010_042_hasYCOMPONENT(HandleRef jarg1);

  /// <summary>
  /// I010/060 holds VAL, G and L as bytes and MODECODE as an unsigned ushort. Each comes with a has
  /// entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_060_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_060")]
  public static extern void delete_ASTERIXItem_I010_060(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_060")]
  public static extern IntPtr new_ASTERIXItem_I010_060(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_060_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_getName")]
  public static extern IntPtr ASTERIXItem_I010_060_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_decodeLength")]
  public static extern int ASTERIXItem_I010_060_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_getVAL")]
  public static extern byte ASTERIXItem_I010_060_getVAL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_hasVAL")]
  public static extern bool ASTERIXItem_I010_060_hasVAL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_getG")]
  public static extern byte ASTERIXItem_I010_060_getG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_hasG")]
  public static extern bool ASTERIXItem_I010_060_hasG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_getL")]
  public static extern byte ASTERIXItem_I010_060_getL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_hasL")]
  public static extern bool ASTERIXItem_I010_060_hasL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_getMODECODE")]
  public static extern ushort ASTERIXItem_I010_060_getMODECODE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_060_hasMODECODE")]
  public static extern bool ASTERIXItem_I010_060_hasMODECODE(HandleRef jarg1);

  /// <summary>
  /// I010/090 holds VAL and G as bytes and FL as a signed short. Only FL has an IsValid entry.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_090_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_090")]
  public static extern void delete_ASTERIXItem_I010_090(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_090")]
  public static extern IntPtr new_ASTERIXItem_I010_090(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_090_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_getName")]
  public static extern IntPtr ASTERIXItem_I010_090_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_decodeLength")]
  public static extern int ASTERIXItem_I010_090_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_getVAL")]
  public static extern byte ASTERIXItem_I010_090_getVAL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_hasVAL")]
  public static extern bool ASTERIXItem_I010_090_hasVAL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_getG")]
  public static extern byte ASTERIXItem_I010_090_getG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_hasG")]
  public static extern bool ASTERIXItem_I010_090_hasG(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_getFL")]
  public static extern short ASTERIXItem_I010_090_getFL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_hasFL")]
  public static extern bool ASTERIXItem_I010_090_hasFL(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_090_FLIsValid")]
  public static extern bool ASTERIXItem_I010_090_FLIsValid(HandleRef jarg1);

  /// <summary>
  /// I010/091 holds HEIGHT as a signed short, so a negative height keeps its sign.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_091_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_091_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_091")]
  public static extern void delete_ASTERIXItem_I010_091(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_091")]
  public static extern IntPtr new_ASTERIXItem_I010_091(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_091_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_091_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_091_getName")]
  public static extern IntPtr ASTERIXItem_I010_091_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_091_decodeLength")]
  public static extern int ASTERIXItem_I010_091_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_091_getHEIGHT")]
  public static extern short ASTERIXItem_I010_091_getHEIGHT(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_091_hasHEIGHT")]
  public static extern bool ASTERIXItem_I010_091_hasHEIGHT(HandleRef jarg1);

  /// <summary>
  /// I010/131 holds one byte field, PAM.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_131_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_131_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_131")]
  public static extern void delete_ASTERIXItem_I010_131(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_131")]
  public static extern IntPtr new_ASTERIXItem_I010_131(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_131_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_131_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_131_getName")]
  public static extern IntPtr ASTERIXItem_I010_131_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_131_decodeLength")]
  public static extern int ASTERIXItem_I010_131_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_131_getPAM")]
  public static extern byte ASTERIXItem_I010_131_getPAM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_131_hasPAM")]
  public static extern bool ASTERIXItem_I010_131_hasPAM(HandleRef jarg1);

  /// <summary>
  /// I010/140 holds TIME as an unsigned 32-bit uint; conversion to a clock time is left to the
  /// caller.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_140_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_140_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_140")]
  public static extern void delete_ASTERIXItem_I010_140(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_140")]
  public static extern IntPtr new_ASTERIXItem_I010_140(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_140_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_140_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_140_getName")]
  public static extern IntPtr ASTERIXItem_I010_140_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_140_decodeLength")]
  public static extern int ASTERIXItem_I010_140_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_140_getTIME")]
  public static extern uint ASTERIXItem_I010_140_getTIME(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_140_hasTIME")]
  public static extern bool ASTERIXItem_I010_140_hasTIME(HandleRef jarg1);

  /// <summary>
  /// I010/161 holds TRACKNB as an unsigned ushort, 0 to 65535.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_161_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_161_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_161")]
  public static extern void delete_ASTERIXItem_I010_161(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_161")]
  public static extern IntPtr new_ASTERIXItem_I010_161(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_161_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_161_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_161_getName")]
  public static extern IntPtr ASTERIXItem_I010_161_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_161_decodeLength")]
  public static extern int ASTERIXItem_I010_161_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_161_getTRACKNB")]
  public static extern ushort ASTERIXItem_I010_161_getTRACKNB(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_161_hasTRACKNB")]
  public static extern bool ASTERIXItem_I010_161_hasTRACKNB(HandleRef jarg1);

  /// <summary>
  /// I010/170 holds nine byte fields, CNF, TRE, CST, MAH, TCC, STH, TOM, DOU and MRS, each read
  /// through its own get and has pair.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_170_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_170")]
  public static extern void delete_ASTERIXItem_I010_170(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_170")]
  public static extern IntPtr new_ASTERIXItem_I010_170(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_170_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getName")]
  public static extern IntPtr ASTERIXItem_I010_170_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_decodeLength")]
  public static extern int ASTERIXItem_I010_170_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getCNF")]
  public static extern byte ASTERIXItem_I010_170_getCNF(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasCNF")]
  public static extern bool ASTERIXItem_I010_170_hasCNF(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getTRE")]
  public static extern byte ASTERIXItem_I010_170_getTRE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasTRE")]
  public static extern bool ASTERIXItem_I010_170_hasTRE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getCST")]
  public static extern byte ASTERIXItem_I010_170_getCST(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasCST")]
  public static extern bool ASTERIXItem_I010_170_hasCST(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getMAH")]
  public static extern byte ASTERIXItem_I010_170_getMAH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasMAH")]
  public static extern bool ASTERIXItem_I010_170_hasMAH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getTCC")]
  public static extern byte ASTERIXItem_I010_170_getTCC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasTCC")]
  public static extern bool ASTERIXItem_I010_170_hasTCC(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getSTH")]
  public static extern byte ASTERIXItem_I010_170_getSTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasSTH")]
  public static extern bool ASTERIXItem_I010_170_hasSTH(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getTOM")]
  public static extern byte ASTERIXItem_I010_170_getTOM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasTOM")]
  public static extern bool ASTERIXItem_I010_170_hasTOM(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getDOU")]
  public static extern byte ASTERIXItem_I010_170_getDOU(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasDOU")]
  public static extern bool ASTERIXItem_I010_170_hasDOU(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_getMRS")]
  public static extern byte ASTERIXItem_I010_170_getMRS(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_170_hasMRS")]
  public static extern bool ASTERIXItem_I010_170_hasMRS(HandleRef jarg1);

  /// <summary>
  /// I010/200 holds GROUNDSPEED and TRACKANGLE as unsigned ushorts, each with a has entry. I010/200
  /// is the last class in the list.
  /// </summary>
  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_SWIGUpcast")]
  public static extern IntPtr ASTERIXItem_I010_200_SWIGUpcast(IntPtr jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_delete_ASTERIXItem_I010_200")]
  public static extern void delete_ASTERIXItem_I010_200(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_new_ASTERIXItem_I010_200")]
  public static extern IntPtr new_ASTERIXItem_I010_200(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_getFRN")]
  public static extern IntPtr ASTERIXItem_I010_200_getFRN(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_getName")]
  public static extern IntPtr ASTERIXItem_I010_200_getName(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_decodeLength")]
  public static extern int ASTERIXItem_I010_200_decodeLength(HandleRef jarg1, int jarg2);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_getGROUNDSPEED")]
  public static extern ushort ASTERIXItem_I010_200_getGROUNDSPEED(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_hasGROUNDSPEED")]
  public static extern bool ASTERIXItem_I010_200_hasGROUNDSPEED(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_getTRACKANGLE")]
  public static extern ushort ASTERIXItem_I010_200_getTRACKANGLE(HandleRef jarg1);

  [DllImport("AsterixDLL", EntryPoint="CSharp_ASTERIXItem_I010_200_hasTRACKANGLE")]
  public static extern bool ASTERIXItem_I010_200_hasTRACKANGLE(HandleRef jarg1);

}
