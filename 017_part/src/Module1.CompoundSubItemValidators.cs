/*
 * Gives each compound subitem type a fixed encoded-size check and a numbered set of field
 * validators, all as static methods on the partial Module1 class. Each GetLength method compares
 * one constant byte count with the caller's maxLength and returns either that count or -1, so a
 * caller can test whether a subitem fits the space it still has. Each Validate method returns true
 * without reading anything through its pointer, and the value is marshaled as a one-byte bool when
 * native code calls it. No method keeps or shares state, and no call order is needed: any of them
 * can be called alone, at any time, with any pointer, null included.
 */
using System.Runtime.InteropServices;
using bradezo.nw10;

internal partial class Module1
{
    /// <summary>
    /// U1 marshals the result as a single byte, matching a one-byte native bool. Without it the
    /// default four-byte Win32 BOOL would be marshaled instead.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBEXTField35(ASTERIXCompoundSubItem010AISBEXT *t)
    {
        // The pointer is never dereferenced, so this returns true for any input, including null.
        return true;
    }

    /// <summary>
    /// Field36 to Field39 repeat the Field35 shape, so the AISBEXT field number a caller asks about
    /// never changes the answer it gets back.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBEXTField36(ASTERIXCompoundSubItem010AISBEXT *t)
    {
        // There is no branch and no read here, so the value is fixed when the code is compiled,
        // and nothing written into the struct before the call can make it false.
        return true;
    }

    /// <summary>
    /// The U1 return attribute changes the value only when the method crosses into native code, for
    /// example through a marshaled delegate; a plain managed call receives an ordinary bool either
    /// way.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBEXTField37(ASTERIXCompoundSubItem010AISBEXT *t)
    {
        return true;
    }

    /// <summary>
    /// Each field number has its own method rather than one shared method, so a caller that picks a
    /// validator by number finds a separate entry for each of 35 through 39 in this file.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBEXTField38(ASTERIXCompoundSubItem010AISBEXT *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBEXTField39(ASTERIXCompoundSubItem010AISBEXT *t)
    {
        // Field39 is the highest AISBEXT field number defined in this file.
        return true;
    }

    /// <summary>
    /// Reports the encoded size of this compound subitem, or -1 when maxLength cannot hold it.
    /// Callers must test for -1 before using the result as a byte count.
    /// </summary>
    unsafe internal static int GetLength010AISBSTD(ASTERIXCompoundSubItem010AISBSTD* t, int maxLength)
    {
        // Declared const, so the method does no arithmetic at run time and cannot overflow: its
        // whole result comes from one signed comparison against maxLength.
        const int length = 21;
        // The size is fixed at 21 bytes whatever the item holds, so t is never read and a null
        // pointer is accepted. A buffer of exactly 21 bytes fits and returns 21; with 20 or fewer,
        // including zero or a negative maxLength, the result is -1.
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Each ValidateXFieldN method takes the same pointer and returns true without reading it. The
    /// field number only selects which method is called.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField1(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        // Eighteen validators, Field1 through Field18, are defined here for the AISBSTD subitem,
        // and each returns this same constant true.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField2(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField3(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField4(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField5(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField6(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField7(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField8(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField9(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        // A caller that combines these results with && gets true for the whole AISBSTD subitem,
        // because no member of this set can return false.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField10(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField11(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField12(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField13(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField14(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField15(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField16(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField17(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISBSTDField18(ASTERIXCompoundSubItem010AISBSTD *t)
    {
        // Field18 is the last AISBSTD validator in this file, and it behaves exactly like Field1.
        return true;
    }

    /// <summary>
    /// Same 21-byte fixed size as the AISBSTD subitem. The pointer is not read.
    /// </summary>
    unsafe internal static int GetLength010AISSAR(ASTERIXCompoundSubItem010AISSAR* t, int maxLength)
    {
        // This is the same 21 as AISBSTD, so for any given maxLength the check passes or fails the
        // same way for both subitems.
        const int length = 21;
        // Example: maxLength 25 gives 21, and the 4 spare bytes are not reported back; maxLength
        // 21 gives 21 exactly; maxLength 10 gives -1.
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField1(ASTERIXCompoundSubItem010AISSAR *t)
    {
        // Sixteen validators, Field1 through Field16, are defined here for the AISSAR subitem, and
        // each returns true with t unread.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField2(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField3(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField4(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField5(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField6(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField7(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField8(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField9(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField10(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField11(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField12(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField13(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField14(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField15(ASTERIXCompoundSubItem010AISSAR *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010AISSARField16(ASTERIXCompoundSubItem010AISSAR *t)
    {
        // Field16 closes the AISSAR set. As with the others, nothing in the pointed-to struct can
        // turn this result false.
        return true;
    }

    /// <summary>
    /// Fixed 12-byte subitem. The pointer is not read, so a null pointer is accepted.
    /// </summary>
    unsafe internal static int GetLength010Ident(ASTERIXCompoundSubItem010Ident* t, int maxLength)
    {
        // Twelve bytes is also the size of the PlotExt subitem further down, so the two size
        // methods differ only in their pointer type.
        const int length = 12;
        // Same rule as the other fixed sizes: maxLength 12 or more returns 12, and 11 or less
        // returns -1.
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField1(ASTERIXCompoundSubItem010Ident *t)
    {
        // The Ident subitem has sixteen validators here, Field1 through Field16, each returning
        // the same constant true.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField2(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField3(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField4(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField5(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField6(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField7(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField8(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField9(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField10(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField11(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField12(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField13(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField14(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField15(ASTERIXCompoundSubItem010Ident *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010IdentField16(ASTERIXCompoundSubItem010Ident *t)
    {
        // Field16 is the last Ident validator, and like the rest it ignores the struct it is
        // given.
        return true;
    }

    unsafe internal static int GetLength010Kine(ASTERIXCompoundSubItem010Kine* t, int maxLength)
    {
        // maxLength is compared with the size and never has the size subtracted from it, so a very
        // large value such as int.MaxValue still yields 52 and nothing can wrap around.
        const int length = 52;
        // The largest fixed size in this file is 52 bytes. With maxLength 51 the result is -1, and
        // with 52 or more it is 52.
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField1(ASTERIXCompoundSubItem010Kine *t)
    {
        // Fourteen validators, Field1 through Field14, are defined for the Kine subitem, and each
        // returns true without dereferencing t.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField2(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField3(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField4(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField5(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField6(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField7(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField8(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField9(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField10(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField11(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField12(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField13(ASTERIXCompoundSubItem010Kine *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010KineField14(ASTERIXCompoundSubItem010Kine *t)
    {
        // Field14 ends the Kine set; its result does not depend on the 52 bytes that the size
        // method reports for this subitem.
        return true;
    }

    /// <summary>
    /// Fixed 12-byte subitem. The result is -1 when maxLength is below 12.
    /// </summary>
    unsafe internal static int GetLength010PlotExt(ASTERIXCompoundSubItem010PlotExt* t, int maxLength)
    {
        // Example: maxLength 12 gives 12, maxLength 11 gives -1, and maxLength -5 also gives -1,
        // because a negative limit is below every fixed size.
        const int length = 12;
        // -1 can never be mistaken for a real size, since every fixed size in this file is
        // positive, from 1 up to 52 bytes.
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010PlotExtField1(ASTERIXCompoundSubItem010PlotExt *t)
    {
        // PlotExt has five validators here, Field1 through Field5, each returning true with the
        // pointer unread.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010PlotExtField2(ASTERIXCompoundSubItem010PlotExt *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010PlotExtField3(ASTERIXCompoundSubItem010PlotExt *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010PlotExtField4(ASTERIXCompoundSubItem010PlotExt *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010PlotExtField5(ASTERIXCompoundSubItem010PlotExt *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 2-byte subitem. maxLength 1 or 0 gives -1.
    /// </summary>
    unsafe internal static int GetLength010TrackQ(ASTERIXCompoundSubItem010TrackQ* t, int maxLength)
    {
        // TrackQ takes 2 bytes, so maxLength 2 or more returns 2 and anything smaller returns -1.
        const int length = 2;
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate010TrackQField1(ASTERIXCompoundSubItem010TrackQ *t)
    {
        // TrackQ has only this one validator, Field1, so a caller looking up any other field
        // number for TrackQ finds no method in this file.
        return true;
    }

    /// <summary>
    /// Fixed 4-byte subitem. maxLength 3 or less gives -1.
    /// </summary>
    unsafe internal static int GetLength034OSATT(ASTERIXCompoundSubItem034OSATT* t, int maxLength)
    {
        // OSATT takes 4 bytes. Example: maxLength 4 gives 4, and maxLength 3 gives -1.
        const int length = 4;
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSATTField1(ASTERIXCompoundSubItem034OSATT *t)
    {
        // OSATT has two validators, Field1 and Field2, and neither reads the struct.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSATTField2(ASTERIXCompoundSubItem034OSATT *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 2-byte subitem. maxLength below 2 gives -1.
    /// </summary>
    unsafe internal static int GetLength034OSCOG(ASTERIXCompoundSubItem034OSCOG* t, int maxLength)
    {
        // OSCOG, OSROT, OSSOG and OSTH all use this same 2-byte size and each has a single Field1
        // validator.
        const int length = 2;
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSCOGField1(ASTERIXCompoundSubItem034OSCOG *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 8-byte subitem. maxLength 7 or less gives -1.
    /// </summary>
    unsafe internal static int GetLength034OSPOS(ASTERIXCompoundSubItem034OSPOS* t, int maxLength)
    {
        // At 8 bytes, OSPOS is the largest of the 034 subitems here, which otherwise take 4 or 2
        // bytes.
        const int length = 8;
        // Example: maxLength 8 gives 8, maxLength 7 gives -1, and maxLength 100 still gives 8.
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSPOSField1(ASTERIXCompoundSubItem034OSPOS *t)
    {
        // Field1 and Field2 are the only OSPOS validators, and both return true whatever t holds.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSPOSField2(ASTERIXCompoundSubItem034OSPOS *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 2-byte subitem. maxLength below 2 gives -1.
    /// </summary>
    unsafe internal static int GetLength034OSROT(ASTERIXCompoundSubItem034OSROT* t, int maxLength)
    {
        const int length = 2;
        // Same rule as the other 2-byte sizes: maxLength 2 returns 2, and maxLength 1 returns -1.
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSROTField1(ASTERIXCompoundSubItem034OSROT *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 2-byte subitem. maxLength below 2 gives -1.
    /// </summary>
    unsafe internal static int GetLength034OSSOG(ASTERIXCompoundSubItem034OSSOG* t, int maxLength)
    {
        const int length = 2;
        // OSSOG uses the same comparison, so its result for a given maxLength matches OSCOG, OSROT
        // and OSTH.
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSSOGField1(ASTERIXCompoundSubItem034OSSOG *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 2-byte subitem. maxLength below 2 gives -1.
    /// </summary>
    unsafe internal static int GetLength034OSTH(ASTERIXCompoundSubItem034OSTH* t, int maxLength)
    {
        const int length = 2;
        // For OSTH, maxLength 0 gives -1 and maxLength 2 gives 2.
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool Validate034OSTHField1(ASTERIXCompoundSubItem034OSTH *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 1-byte subitem. Only maxLength 0 or a negative value gives -1.
    /// </summary>
    unsafe internal static int GetLengthCOMSubfieldSCS(ASTERIXCompoundSubItemCOMSubfieldSCS* t, int maxLength)
    {
        // One byte is the smallest size in this file, so any maxLength of 1 or more passes, and
        // only an empty or negative limit fails.
        const int length = 1;
        // Example: maxLength 1 gives 1, maxLength 0 gives -1, and maxLength -1 gives -1.
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSCSField1(ASTERIXCompoundSubItemCOMSubfieldSCS *t)
    {
        // The COM SCS subitem has seven validators here, Field1 through Field7, each returning
        // true without reading t.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSCSField2(ASTERIXCompoundSubItemCOMSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSCSField3(ASTERIXCompoundSubItemCOMSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSCSField4(ASTERIXCompoundSubItemCOMSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSCSField5(ASTERIXCompoundSubItemCOMSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSCSField6(ASTERIXCompoundSubItemCOMSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSCSField7(ASTERIXCompoundSubItemCOMSubfieldSCS *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 1-byte subitem. Only maxLength 0 or a negative value gives -1.
    /// </summary>
    unsafe internal static int GetLengthCOMSubfieldSPM(ASTERIXCompoundSubItemCOMSubfieldSPM* t, int maxLength)
    {
        // COM SPM has the same 1-byte size as COM SCS, so one byte of space is enough for either
        // of them.
        const int length = 1;
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSPMField1(ASTERIXCompoundSubItemCOMSubfieldSPM *t)
    {
        // COM SPM has two validators, Field1 and Field2, and both return the same constant true.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateCOMSubfieldSPMField2(ASTERIXCompoundSubItemCOMSubfieldSPM *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 2-byte subitem, unlike the 1-byte COM and PSR SCS subitems. maxLength below 2 gives
    /// -1.
    /// </summary>
    unsafe internal static int GetLengthMDSSubfieldSCS(ASTERIXCompoundSubItemMDSSubfieldSCS* t, int maxLength)
    {
        // Worked case: with maxLength 1, GetLengthCOMSubfieldSCS returns 1 but this method returns
        // -1; both return their sizes once maxLength reaches 2.
        const int length = 2;
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField1(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        // MDS SCS has eight validators here, Field1 through Field8, more than either of the other
        // SCS subitems.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField2(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField3(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField4(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField5(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField6(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField7(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSCSField8(ASTERIXCompoundSubItemMDSSubfieldSCS *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 1-byte subitem. Only maxLength 0 or a negative value gives -1.
    /// </summary>
    unsafe internal static int GetLengthMDSSubfieldSPM(ASTERIXCompoundSubItemMDSSubfieldSPM* t, int maxLength)
    {
        // MDS SPM keeps the 1-byte size shared by the COM and PSR SPM subitems, so the three give
        // identical results for any maxLength.
        const int length = 1;
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSPMField1(ASTERIXCompoundSubItemMDSSubfieldSPM *t)
    {
        // Field1 and Field2 are the MDS SPM validators, and neither depends on the struct's
        // contents.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidateMDSSubfieldSPMField2(ASTERIXCompoundSubItemMDSSubfieldSPM *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 1-byte subitem. Only maxLength 0 or a negative value gives -1.
    /// </summary>
    unsafe internal static int GetLengthPSRSubfieldSCS(ASTERIXCompoundSubItemPSRSubfieldSCS* t, int maxLength)
    {
        // PSR SCS takes 1 byte, so maxLength 1 gives 1 and maxLength 0 gives -1.
        const int length = 1;
        return length > maxLength ? -1 : length;
    }

    /// <summary>
    /// Returns true for every input, and the pointer is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidatePSRSubfieldSCSField1(ASTERIXCompoundSubItemPSRSubfieldSCS *t)
    {
        // PSR SCS has four validators here, Field1 through Field4, each returning true with t
        // unread.
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidatePSRSubfieldSCSField2(ASTERIXCompoundSubItemPSRSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidatePSRSubfieldSCSField3(ASTERIXCompoundSubItemPSRSubfieldSCS *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidatePSRSubfieldSCSField4(ASTERIXCompoundSubItemPSRSubfieldSCS *t)
    {
        return true;
    }

    /// <summary>
    /// Fixed 1-byte subitem. Only maxLength 0 or a negative value gives -1.
    /// </summary>
    unsafe internal static int GetLengthPSRSubfieldSPM(ASTERIXCompoundSubItemPSRSubfieldSPM* t, int maxLength)
    {
        // PSR SPM takes 1 byte, the same as every other SPM subitem in this file.
        const int length = 1;
        return length > maxLength ? -1 : length;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidatePSRSubfieldSPMField1(ASTERIXCompoundSubItemPSRSubfieldSPM *t)
    {
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    unsafe internal static bool ValidatePSRSubfieldSPMField2(ASTERIXCompoundSubItemPSRSubfieldSPM *t)
    {
        // As in every validator here, true is returned without touching t, so no value of t, null
        // included, can change the result.
        return true;
    }
}
