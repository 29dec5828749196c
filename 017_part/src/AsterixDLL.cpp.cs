internal partial class Module1 {
    /// <summary>
    /// Returns true without reading item, so any PSR SPM subfield passes this check. The MarshalAs
    /// U1 attribute makes the result cross to native callers as a single byte, 0 or 1, rather than
    /// a 4-byte BOOL; every CheckField and CheckRepetition method here carries the same attribute
    /// for the same reason.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXCompoundSubItemPSRSubfieldSPM* item) { return true; }

    /// <summary>
    /// Every GetLength in this class follows one rule: each item type has a fixed byte size, and
    /// the method returns that size when maxLength is at least that large, otherwise -1. The item
    /// pointer is never read, so the result depends only on the type and maxLength. For this SCS
    /// subfield the size is 1: maxLength 0 gives -1, while maxLength 1 or 50 both give 1.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXCompoundSubItemSSRSubfieldSCS* item, int maxLength) {
        // The success value is stored first so that one comparison can overwrite it with the
        // failure value.
        var length = 1;
        // The comparison is strict, so a maxLength exactly equal to the size succeeds; zero or a
        // negative maxLength always fails for every size here, because all sizes are at least 1.
        if (1 > maxLength)
            length = -1;
        // The returned value is either the fixed size or -1, never maxLength itself, so callers
        // can advance by the result without clamping it.
        return length;
    }

    /// <summary>
    /// All four SCS field checks return true unconditionally, so no field value of this subfield is
    /// rejected here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXCompoundSubItemSSRSubfieldSCS* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXCompoundSubItemSSRSubfieldSCS* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXCompoundSubItemSSRSubfieldSCS* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField4(bradezo.nw10.ASTERIXCompoundSubItemSSRSubfieldSCS* item) { return true; }

    /// <summary>
    /// The SSR SPM subfield also has a fixed size of 1 byte, with the same -1 result when maxLength
    /// is below 1.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXCompoundSubItemSSRSubfieldSPM* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }

    /// <summary>
    /// This single field check returns true for any item.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXCompoundSubItemSSRSubfieldSPM* item) { return true; }

    /// <summary>
    /// I010_000 is sized at 1 byte: maxLength 0 gives -1, and any maxLength of 1 or more gives 1.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_000* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_000* item) { return true; }

    /// <summary>
    /// I010_010 is sized at 2 bytes, so maxLength 1 gives -1 and maxLength 2 gives 2.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_010* item, int maxLength) {
        var length = 2;
        if (2 > maxLength)
            length = -1;
        return length;
    }

    /// <summary>
    /// Both field checks for I010_010 accept every value.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_010* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_010* item) { return true; }

    /// <summary>
    /// I010_020 has five field checks here and no GetLength; all five return true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_020* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_020* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXItem_I010_020* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField4(bradezo.nw10.ASTERIXItem_I010_020* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField5(bradezo.nw10.ASTERIXItem_I010_020* item) { return true; }

    /// <summary>
    /// I010_040 is sized at 4 bytes. Traced: maxLength 3 makes 4 &gt; 3 true, so -1 is returned;
    /// maxLength 4 returns 4.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_040* item, int maxLength) {
        var length = 4;
        if (4 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_040* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_040* item) { return true; }

    /// <summary>
    /// I010_041 is sized at 8 bytes, the largest fixed size in this class. Traced: maxLength 7
    /// gives -1, maxLength 8 gives 8, and maxLength 100 still gives 8.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_041* item, int maxLength) {
        var length = 8;
        if (8 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_041* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_041* item) { return true; }

    /// <summary>
    /// I010_042 is sized at 4 bytes, the same as I010_040.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_042* item, int maxLength) {
        var length = 4;
        if (4 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_042* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_042* item) { return true; }

    /// <summary>
    /// I010_060 is sized at 2 bytes; its four field checks below all return true.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_060* item, int maxLength) {
        var length = 2;
        if (2 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_060* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_060* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXItem_I010_060* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField4(bradezo.nw10.ASTERIXItem_I010_060* item) { return true; }

    /// <summary>
    /// I010_090 is sized at 2 bytes, so it needs maxLength of at least 2.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_090* item, int maxLength) {
        var length = 2;
        if (2 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_090* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_090* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXItem_I010_090* item) { return true; }

    /// <summary>
    /// I010_091 is sized at 2 bytes and has a single field check.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_091* item, int maxLength) {
        var length = 2;
        if (2 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_091* item) { return true; }

    /// <summary>
    /// I010_131 is sized at 1 byte.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_131* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_131* item) { return true; }

    /// <summary>
    /// I010_140 is sized at 3 bytes. Traced: maxLength 2 gives -1, and maxLength 3 gives 3.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_140* item, int maxLength) {
        var length = 3;
        if (3 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_140* item) { return true; }

    /// <summary>
    /// I010_161 is sized at 2 bytes.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_161* item, int maxLength) {
        var length = 2;
        if (2 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_161* item) { return true; }

    /// <summary>
    /// I010_170 has six field checks here and no GetLength; all six return true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_170* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_170* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXItem_I010_170* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField4(bradezo.nw10.ASTERIXItem_I010_170* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField5(bradezo.nw10.ASTERIXItem_I010_170* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField6(bradezo.nw10.ASTERIXItem_I010_170* item) { return true; }

    /// <summary>
    /// I010_200 is sized at 4 bytes.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_200* item, int maxLength) {
        var length = 4;
        if (4 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_200* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_200* item) { return true; }

    /// <summary>
    /// I010_202 is sized at 4 bytes; its two field checks accept everything.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_202* item, int maxLength) {
        var length = 4;
        if (4 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_202* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_202* item) { return true; }

    /// <summary>
    /// I010_210 is sized at 2 bytes.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_210* item, int maxLength) {
        var length = 2;
        if (2 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_210* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_210* item) { return true; }

    /// <summary>
    /// I010_220 is sized at 3 bytes, so maxLength 2 yields -1.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_220* item, int maxLength) {
        var length = 3;
        if (3 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_220* item) { return true; }

    /// <summary>
    /// I010_245 is sized at 7 bytes. Traced: maxLength 6 gives -1, and maxLength 7 gives 7.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_245* item, int maxLength) {
        var length = 7;
        if (7 > maxLength)
            length = -1;
        return length;
    }

    /// <summary>
    /// I010_245 has nine field checks, and every one of them returns true.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField4(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField5(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField6(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField7(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField8(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField9(bradezo.nw10.ASTERIXItem_I010_245* item) { return true; }

    /// <summary>
    /// Reads a 32-bit int stored 8 bytes past the start of the item and returns it as the
    /// repetition count. No bounds or null check is done, so item must point at memory laid out as
    /// an I010_250.
    /// </summary>
    internal static unsafe int GetRepetitionCount(bradezo.nw10.ASTERIXItem_I010_250* item) { return *(int*)((nint)item + 8); }

    /// <summary>
    /// Returns true when numRep is at most the count stored at offset 8. Traced with a stored count
    /// of 3: numRep 3 gives true, and numRep 4 gives false. Only this upper bound is compared.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckRepetition1(bradezo.nw10.ASTERIXItem_I010_250* item, int numRep) {
        // The ternary produces 1 or 0, and the next line turns that back into a bool. The result
        // is the same as returning the comparison directly.
        var inRange = numRep <= *(int*)((nint)item + 8) ? 1 : 0;
        var result = inRange != 0;
        return result;
    }

    /// <summary>
    /// Uses the same offset and test as CheckRepetition1, so both give the same answer for the same
    /// item and numRep.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckRepetition2(bradezo.nw10.ASTERIXItem_I010_250* item, int numRep) {
        var inRange = numRep <= *(int*)((nint)item + 8) ? 1 : 0;
        var result = inRange != 0;
        return result;
    }

    /// <summary>
    /// This third repetition check is identical to the other two, reading the count at offset 8.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckRepetition3(bradezo.nw10.ASTERIXItem_I010_250* item, int numRep) {
        var inRange = numRep <= *(int*)((nint)item + 8) ? 1 : 0;
        var result = inRange != 0;
        return result;
    }

    /// <summary>
    /// I010_270 has one field check and no GetLength here; the check accepts everything.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_270* item) { return true; }

    /// <summary>
    /// I010_280 keeps its repetition count at offset 8 as well, the same place as I010_250.
    /// </summary>
    internal static unsafe int GetRepetitionCount(bradezo.nw10.ASTERIXItem_I010_280* item) { return *(int*)((nint)item + 8); }

    /// <summary>
    /// Returns true when numRep is at most the stored count. For example, a count of 0 rejects
    /// numRep 1 and accepts numRep 0.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckRepetition1(bradezo.nw10.ASTERIXItem_I010_280* item, int numRep) {
        var inRange = numRep <= *(int*)((nint)item + 8) ? 1 : 0;
        var result = inRange != 0;
        return result;
    }

    /// <summary>
    /// This check is the same test as CheckRepetition1 for I010_280.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckRepetition2(bradezo.nw10.ASTERIXItem_I010_280* item, int numRep) {
        var inRange = numRep <= *(int*)((nint)item + 8) ? 1 : 0;
        var result = inRange != 0;
        return result;
    }

    /// <summary>
    /// I010_300 is sized at 1 byte.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_300* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_300* item) { return true; }

    /// <summary>
    /// I010_310 is sized at 1 byte; its two field checks below return true.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_310* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_310* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_310* item) { return true; }

    /// <summary>
    /// I010_500 is sized at 4 bytes.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_500* item, int maxLength) {
        var length = 4;
        if (4 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_500* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_500* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXItem_I010_500* item) { return true; }

    /// <summary>
    /// I010_550 is sized at 1 byte; its five field checks all return true.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I010_550* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I010_550* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I010_550* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField3(bradezo.nw10.ASTERIXItem_I010_550* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField4(bradezo.nw10.ASTERIXItem_I010_550* item) { return true; }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField5(bradezo.nw10.ASTERIXItem_I010_550* item) { return true; }

    /// <summary>
    /// Placement new: returns _Where unchanged and ignores size. No memory is allocated, so the
    /// caller owns the storage, and constructing into it is only as valid as the pointer passed.
    /// </summary>
    internal static unsafe void* @new(uint size, void* _Where) { return _Where; }

    /// <summary>
    /// This placement delete does nothing. ConstructAt and Construct call it only when a copy did
    /// not finish, so no memory is released on that path.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* place) { }

    /// <summary>
    /// Adopt does nothing, so iterators record no owning container, and iterators from different
    /// lists are never told apart through their base.
    /// </summary>
    internal static unsafe void Adopt(std._Iterator_base0* iterator, void* parent) { }

    /// <summary>
    /// Each I010_999 getter reads a pointer stored at a fixed byte offset in the item and returns
    /// it without any null check. The plot-extension pointer sits at offset 12.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010PlotExt* GetPlotExt(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010PlotExt**)((nint)item + 12); }

    /// <summary>
    /// Kine is at offset 16, the slot right after PlotExt.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010Kine* GetKine(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010Kine**)((nint)item + 16); }

    /// <summary>
    /// Ident is at offset 20.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010Ident* GetIdent(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010Ident**)((nint)item + 20); }

    /// <summary>
    /// TrackQ is at offset 24, the last slot before a gap. No getter here reads offsets 28 through
    /// 36.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010TrackQ* GetTrackQ(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010TrackQ**)((nint)item + 24); }

    /// <summary>
    /// The AIS getters resume at offset 40 and step by 4 up to 60. Changing the item's layout would
    /// move every one of these hard-coded offsets.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010AISASTD* GetAisAStd(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010AISASTD**)((nint)item + 40); }

    /// <summary>
    /// AisAExt is at offset 44.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT* GetAisAExt(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010AISAEXT**)((nint)item + 44); }

    /// <summary>
    /// AisSar is at offset 48.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010AISSAR* GetAisSar(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010AISSAR**)((nint)item + 48); }

    /// <summary>
    /// AisAtoN is at offset 52.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010AISAtoN* GetAisAtoN(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010AISAtoN**)((nint)item + 52); }

    /// <summary>
    /// AisBStd is at offset 56.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010AISBSTD* GetAisBStd(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010AISBSTD**)((nint)item + 56); }

    /// <summary>
    /// AisBExt is at offset 60, the highest slot read here.
    /// </summary>
    internal static unsafe bradezo.nw10.ASTERIXCompoundSubItem010AISBEXT* GetAisBExt(bradezo.nw10.ASTERIXItem_I010_999* item) { return *(bradezo.nw10.ASTERIXCompoundSubItem010AISBEXT**)((nint)item + 60); }

    /// <summary>
    /// Copies the list's first 32-bit word, its head node pointer, into the iterator's node slot.
    /// Iterators compare only this word, so the result equals any iterator that holds the head
    /// node, and that is what marks the end of iteration.
    /// </summary>
    internal static unsafe std.BoolListIterator* End(std.BoolList* list, std.BoolListIterator* result) {
        *(int*)result = *(int*)list;
        return result;
    }

    /// <summary>
    /// Zeroing the node slot gives an iterator that refers to no node. It must be assigned a node
    /// before Dereference is called, because Dereference adds 8 to the stored pointer.
    /// </summary>
    internal static unsafe std.BoolListIterator* InitIterator(std.BoolListIterator* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

    /// <summary>
    /// Nodes keep the next link at offset 0, the previous link at offset 4 and the bool value at
    /// offset 8. Dereference loads the node pointer stored in the iterator and steps 8 bytes to
    /// reach the value.
    /// </summary>
    internal static unsafe bool* Dereference(std.BoolListIterator* iterator) { return (bool*)(*(byte**)iterator + 8); }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.BoolListConstIterator* iterator, std.BoolListConstIterator* right) {
        return *(int*)iterator != *(int*)right;
    }

    /// <summary>
    /// Frees the node whose pointer is stored at the start of owner, using the single-argument
    /// delete, not the no-op placement overload.
    /// </summary>
    internal static unsafe void DeleteHead(std.fh* owner) { delete(*(void**)owner); }

    /// <summary>
    /// The next link is at offset 0, so the node's own address is also the address of that link.
    /// </summary>
    internal static unsafe std.BoolListVal._Node** NextNode(std.BoolListVal._Node* node) => (std.BoolListVal._Node**)node;

    /// <summary>
    /// The allocator holds no state, so it is returned without writing any field.
    /// </summary>
    internal static unsafe std.BoolAllocator* InitAllocator(std.BoolAllocator* allocator) => allocator;

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.BoolAllocator* InitAllocator(std.BoolAllocator* allocator, std.BoolAllocator* other) => allocator;

    /// <summary>
    /// The list argument is ignored and only the node pointer is stored, which matches Adopt
    /// recording no owner.
    /// </summary>
    internal static unsafe std.BoolListIterator* InitIterator(std.BoolListIterator* iterator, std.BoolListVal._Node* node, std.fh* list) {
        *(std.BoolListVal._Node**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// This const iterator has the same layout as the mutable one, with a node pointer at offset 0,
    /// so zeroing it gives the same empty iterator.
    /// </summary>
    internal static unsafe std.BoolListConstIterator* InitIterator(std.BoolListConstIterator* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

    /// <summary>
    /// Works like the mutable Dereference: it reads the node pointer and then the bool at offset 8.
    /// </summary>
    internal static unsafe bool* Dereference(std.BoolListConstIterator* iterator) { return (bool*)(*(byte**)iterator + 8); }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.BoolListConstIterator* iterator, std.BoolListConstIterator* right) {
        return *(int*)iterator == *(int*)right;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.BoolList* list) {
        return *(int*)((nint)list + 4) == 0;
    }

    /// <summary>
    /// All arguments, including count, are passed unchanged to SpliceRange. The iterators are
    /// passed by value, so the caller's copies are not changed.
    /// </summary>
    internal static unsafe void Splice(std.BoolList* list, std.BoolListConstIterator where, std.BoolList* right, std.BoolListConstIterator first, std.BoolListConstIterator last, uint count) {
        SpliceRange(list, where, right, first, last, count);
    }

    /// <summary>
    /// The previous link is 4 bytes into the node, after the next link.
    /// </summary>
    internal static unsafe std.BoolListVal._Node** PreviousNode(std.BoolListVal._Node* node) => (std.BoolListVal._Node**)((nint)node + 4);

    /// <summary>
    /// The stored bool is 8 bytes into the node, the same place that both Dereference overloads
    /// read.
    /// </summary>
    internal static unsafe bool* NodeValue(std.BoolListVal._Node* node) => (bool*)((nint)node + 8);

    /// <summary>
    /// The list value is returned unchanged, and the allocator argument is not used.
    /// </summary>
    internal static unsafe std.BoolListVal* InitListValue(std.BoolListVal* listValue, std.BoolAllocator* allocator) => listValue;

    /// <summary>
    /// The allocator and count are ignored. The node is always released with the single-argument
    /// delete, even when count is above 1.
    /// </summary>
    internal static unsafe void Deallocate(std.BoolListNodeAllocator* allocator, std.BoolListVal._Node* node, uint count) { delete((void*)node); }

    /// <summary>
    /// The allocator is ignored. The count is passed to AllocateNodes with 0 as the second
    /// argument.
    /// </summary>
    internal static unsafe std.BoolListVal._Node* Allocate(std.BoolListNodeAllocator* allocator, uint count) { return AllocateNodes(count, 0); }

    /// <summary>
    /// As with the mutable overload, only the node is stored and the list argument is ignored.
    /// </summary>
    internal static unsafe std.BoolListConstIterator* InitIterator(std.BoolListConstIterator* iterator, std.BoolListVal._Node* node, std.fh* list) {
        *(std.BoolListVal._Node**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// The fk iterator shares the one-word layout, so zeroing that word leaves it with no node.
    /// </summary>
    internal static unsafe std.fk* InitIterator(std.fk* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

    /// <summary>
    /// Stores node in the first word and does not use list.
    /// </summary>
    internal static unsafe std.fk* InitIterator(std.fk* iterator, std.BoolListVal._Node* node, std.fh* list) {
        *(std.BoolListVal._Node**)iterator = node;
        return iterator;
    }

    /// <summary>
    /// Reads back the node pointer that InitIterator stored.
    /// </summary>
    internal static unsafe std.BoolListVal._Node* GetNode(std.fk* iterator) { return *(std.BoolListVal._Node**)iterator; }

    /// <summary>
    /// Always returns uint.MaxValue, 4294967295, with no calculation from node size or free memory.
    /// </summary>
    internal static unsafe uint MaxSize(std.BoolList* list) => uint.MaxValue;

    /// <summary>
    /// The allocator reports the same fixed maximum as the list.
    /// </summary>
    internal static unsafe uint MaxSize(std.BoolAllocator* allocator) => uint.MaxValue;

    /// <summary>
    /// Returns its argument unchanged, the same as the bool overload below.
    /// </summary>
    internal static unsafe std.BoolList* Forward(std.BoolList* argument) => argument;

    internal static unsafe bool* Forward(bool* argument) => argument;

    /// <summary>
    /// Does nothing, because a bool value needs no destruction step.
    /// </summary>
    internal static unsafe void DestroyAt(std.BoolListNodeAllocator* allocator, std.BoolListVal._Node* destination) { }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AllocatorEquals(std.BoolAllocator* allocator, std.BoolAllocator* other) => true;

    /// <summary>
    /// InsertNode fills result in place, and the same pointer is returned so the call can be used
    /// as an expression.
    /// </summary>
    internal static unsafe std.BoolListIterator* Insert(std.BoolList* list, std.BoolListIterator* result, std.BoolListConstIterator where, bool* value) {
        InsertNode(list, result, where, value);
        return result;
    }

    /// <summary>
    /// The node allocator is built from a bool allocator without copying anything, because neither
    /// holds state.
    /// </summary>
    internal static unsafe std.BoolListNodeAllocator* InitAllocator(std.BoolListNodeAllocator* allocator, std.BoolAllocator* other) => allocator;

    /// <summary>
    /// Destroy and ReleaseNode do nothing. Memory is released only through Deallocate or
    /// DeleteHead.
    /// </summary>
    internal static unsafe void Destroy(std.BoolListNodeAllocator* allocator, std.BoolListVal._Node* node) { }

    internal static unsafe void ReleaseNode(std.BoolListVal._Node* node) { }

    /// <summary>
    /// Returns the pointer unchanged.
    /// </summary>
    internal static unsafe bool* ForwardValue(bool* value) => value;

    /// <summary>
    /// Copies one bool from source to destination. A null destination skips the copy but still
    /// counts as constructed. The finally block calls placement delete only if the copy threw
    /// before constructed was set; that delete does nothing, and the exception still propagates.
    /// </summary>
    internal static unsafe void ConstructAt(std.BoolAllocator* allocator, bool* destination, bool* source) {
        var constructed = false;
        try {
            if (destination != null)
                *destination = *source;
            constructed = true;
        } finally {
            if (!constructed)
                delete((void*)destination, (void*)destination);
        }
    }

    /// <summary>
    /// Construct follows the same steps as ConstructAt, with pointer as the destination and value
    /// as the source.
    /// </summary>
    internal static unsafe void Construct(std.BoolAllocator* allocator, bool* pointer, bool* value) {
        var constructed = false;
        try {
            if (pointer != null)
                *pointer = *value;
            constructed = true;
        } finally {
            if (!constructed)
                delete((void*)pointer, (void*)pointer);
        }
    }

    /// <summary>
    /// Category 034 items use the same fixed-length rule as the 010 items. I034_000 is sized at 1
    /// byte.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I034_000* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I034_000* item) { return true; }

    /// <summary>
    /// I034_010 is sized at 2 bytes, so maxLength 1 yields -1.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I034_010* item, int maxLength) {
        var length = 2;
        if (2 > maxLength)
            length = -1;
        return length;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField1(bradezo.nw10.ASTERIXItem_I034_010* item) { return true; }

    /// <summary>
    /// Like every other field check here, this one returns true for any item.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CheckField2(bradezo.nw10.ASTERIXItem_I034_010* item) { return true; }

    /// <summary>
    /// I034_020 is sized at 1 byte: maxLength 0 gives -1, and anything from 1 upward gives 1.
    /// </summary>
    internal static unsafe int GetLength(bradezo.nw10.ASTERIXItem_I034_020* item, int maxLength) {
        var length = 1;
        if (1 > maxLength)
            length = -1;
        return length;
    }
}
