/*
 * Provides static helpers that work on raw native objects through pointers, plus a long run of
 * initializers that each set one static field of this partial class. The helpers read and write
 * fields at fixed byte offsets. Exception objects keep a text pointer at offset 4 and an ownership
 * flag at offset 8. Error codes and conditions keep an int value at offset 0 and a category
 * pointer at offset 4, and ctype objects keep a character table at offset 8. Memory and string
 * work goes through C runtime calls such as malloc, free, memmove, memchr and strcpy_s. The
 * initializers read no other field except InitInfinityCopy, which reads Infinity and so needs
 * InitInfinity to run first.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Each YesNoMaybe and AccessType initializer stores one enum member in its own static field;
    /// none reads another, so they can run in any order.
    /// </summary>
    internal static void InitAttributeYes()
    {
        AttributeYes = vc_attributes.YesNoMaybe.Yes;
    }

    internal static void InitAttributeNo()
    {
        AttributeNo = vc_attributes.YesNoMaybe.No;
    }

    internal static void InitAttributeMaybe()
    {
        AttributeMaybe = vc_attributes.YesNoMaybe.Maybe;
    }

    internal static void InitAccessNone()
    {
        AccessNone = vc_attributes.AccessType.NoAccess;
    }

    internal static void InitAccessRead()
    {
        AccessRead = vc_attributes.AccessType.Read;
    }

    internal static void InitAccessWrite()
    {
        AccessWrite = vc_attributes.AccessType.Write;
    }

    internal static void InitAccessReadWrite()
    {
        AccessReadWrite = vc_attributes.AccessType.ReadWrite;
    }

    /// <summary>
    /// The three mutex helpers pass the same pointer straight to the native lock, unlock and
    /// destroy calls, so that pointer must stay valid until MutexDestroy has run.
    /// </summary>
    internal static unsafe void MutexLock(std._Mutex* self)
    {
        _Mutex_Lock(self);
    }

    internal static unsafe void MutexUnlock(std._Mutex* self)
    {
        _Mutex_Unlock(self);
    }

    internal static unsafe void MutexDestroy(std._Mutex* self)
    {
        _Mutex_dtor(self);
    }

    /// <summary>
    /// Infinity must hold positive infinity before InitInfinityCopy reads it.
    /// </summary>
    internal static void InitInfinity()
    {
        Infinity = double.PositiveInfinity;
    }

    /// <summary>
    /// Copies Infinity, so it must run after InitInfinity. Run earlier, InfinityCopy gets 0.
    /// </summary>
    internal static void InitInfinityCopy()
    {
        InfinityCopy = Infinity;
    }

    /// <summary>
    /// Both _atexit_m and atexit pass the function pointer to _atexit_m_appdomain and return its
    /// int status unchanged, so registering through either name behaves the same.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int _atexit_m(delegate*<void> _Function)
    {
        return _atexit_m_appdomain(_Function);
    }

    [System.Security.SecurityCritical]
    internal static unsafe int atexit(delegate*<void> _Function)
    {
        return _atexit_m_appdomain(_Function);
    }

    internal static unsafe std.exception* ExceptionAssign(std.exception* self, std.exception* other)
    {
        // The identity check matters here. ExceptionTidy frees self's string, and when self and
        // other are the same object, that is the very string about to be copied.
        if (self != other)
        {
            // Tidy runs first, so any string self owned is freed and its pointer and flag are zero
            // before the new value lands. In the non-owning branch the pointer is shared and the
            // flag stays 0, so self never frees borrowed text.
            ExceptionTidy(self);
            // Offset 8 of other is its ownership flag. When it is set, the text at offset 4 is
            // copied into a new buffer owned by self, and each object later frees only its own
            // copy.
            if (*(byte*)((nint)other + 8) != 0)
            {
                ExceptionCopyString(self, (sbyte*)*(int*)((nint)other + 4));
            }
            else
            {
                *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
            }
        }
        // Returning self lets assignments chain, as in a = b = c.
        return self;
    }

    internal static unsafe void ExceptionCopyString(std.exception* self, sbyte* text)
    {
        // A null text leaves self untouched, so after ExceptionTidy it keeps a null pointer and a
        // clear flag.
        if (text != null)
        {
            // The size includes the terminator: for "abc", NarrowLength gives 3 and size becomes
            // 4.
            uint size = NarrowLength(text) + 1u;
            void* buffer = malloc(size);
            *(int*)((nint)self + 4) = (int)buffer;
            // If malloc returns null, that null is still stored and the flag stays clear, so a
            // later ExceptionTidy has nothing to free.
            if (buffer != null)
            {
                strcpy_s((sbyte*)buffer, size, text);
                *(sbyte*)((nint)self + 8) = 1;
            }
        }
    }

    internal static unsafe void ExceptionTidy(std.exception* self)
    {
        // Only owned text is freed; a borrowed pointer is simply dropped. Because both fields are
        // reset afterwards, Tidy can run twice on the same object without a second free.
        if (*(byte*)((nint)self + 8) != 0)
        {
            free((void*)*(int*)((nint)self + 4));
        }
        *(int*)((nint)self + 4) = 0;
        *(sbyte*)((nint)self + 8) = 0;
    }

    [SpecialName]
    internal static unsafe std._Exception_ptr* ExceptionPtrAssign(std._Exception_ptr* self, std._Exception_ptr* _Rhs)
    {
        // The copy itself is done by __ExceptionPtrCopy on untyped pointers. Returning self allows
        // chaining.
        __ExceptionPtrCopy((void*)self, (void*)_Rhs);
        return self;
    }

    internal static unsafe char* wmemmove(char* _S1, char* _S2, uint _N)
    {
        // _N counts 16-bit chars, so the shift doubles it into bytes: 5 chars become 10 bytes.
        // memmove keeps the result correct when source and destination overlap.
        return (char*)memmove((void*)_S1, (void*)_S2, _N << 1);
    }

    internal static unsafe char* WideMove(char* _First1, char* _First2, uint _Count)
    {
        // WideMove derives the byte count the same way as wmemmove and returns the destination
        // pointer that memmove gives back.
        return (char*)memmove((void*)_First1, (void*)_First2, _Count << 1);
    }

    internal static unsafe void WideAssign(char* _Left, char* _Right)
    {
        *(ushort*)_Left = *(ushort*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U2)]
    internal static unsafe char WideToCharType(ushort* _Meta)
    {
        // Converting between char and the ushort int type is a plain 16-bit reinterpretation, so
        // every value round-trips unchanged.
        return (char)(*_Meta);
    }

    internal static unsafe ushort WideToIntType(char* _Ch)
    {
        return *(ushort*)_Ch;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideEqIntType(ushort* _Left, ushort* _Right)
    {
        return *_Left == *_Right;
    }

    internal static ushort WideEof()
    {
        // 65535 is the wide end-of-file value that WideNotEof tests against.
        return 65535;
    }

    internal static unsafe ushort WideNotEof(ushort* _Meta)
    {
        // The end-of-file value maps to 0 and every other value passes through, so 65 stays 65
        // while 65535 becomes 0. The result therefore never equals WideEof().
        return *_Meta != WideEof() ? *_Meta : (ushort)0;
    }

    internal static unsafe ushort WideIntToIntType(ushort* _Ch)
    {
        return *_Ch;
    }

    /// <summary>
    /// WideEqIntTypeAlt and WideEofAlt give the same results as WideEqIntType and WideEof.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool WideEqIntTypeAlt(ushort* _Left, ushort* _Right)
    {
        return *_Left == *_Right;
    }

    internal static ushort WideEofAlt()
    {
        return 65535;
    }

    internal static unsafe int NarrowCompare(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        byte* left = (byte*)_First1;
        byte* right = (byte*)_First2;
        // Bytes are compared as unsigned values, so 0x80 against 0x7F returns 1 where a signed
        // comparison would give -1. The scan stops at the first difference, and a zero count
        // returns 0 without reading memory.
        for (uint index = 0u; index < _Count; index++)
        {
            if (left[index] < right[index])
            {
                return -1;
            }
            if (left[index] > right[index])
            {
                return 1;
            }
        }
        return 0;
    }

    internal static unsafe uint NarrowLength(sbyte* _First)
    {
        sbyte* end = _First;
        // The pointer must be non-null and the text terminated. The terminator is not counted, so
        // an empty string gives 0 and "abc" gives 3.
        while (*end != 0)
        {
            end++;
        }
        return (uint)(int)((nint)end - (nint)_First);
    }

    internal static unsafe sbyte* NarrowFind(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        // memchr searches exactly _Count bytes and returns null when the byte at *_Ch is absent,
        // so a zero count yields null.
        return (sbyte*)memchr((void*)_First, *_Ch, _Count);
    }

    /// <summary>
    /// The count is already in bytes here, and memmove handles overlapping ranges.
    /// </summary>
    internal static unsafe sbyte* NarrowMove(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove((void*)_First1, (void*)_First2, _Count);
    }

    internal static unsafe void NarrowAssign(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe sbyte NarrowToCharType(int* _Meta)
    {
        // Only the low 8 bits are kept, so an int of 255 comes back as the char -1.
        return (sbyte)(*_Meta);
    }

    /// <summary>
    /// Reading through byte gives a result from 0 to 255. A char of -1 therefore becomes 255, which
    /// keeps it distinct from NarrowEof's -1.
    /// </summary>
    internal static unsafe int NarrowToIntType(sbyte* _Ch)
    {
        return *(byte*)_Ch;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool NarrowEqIntType(int* _Left, int* _Right)
    {
        return *_Left == *_Right;
    }

    internal static int NarrowEof()
    {
        // -1 lies outside the 0 to 255 range that NarrowToIntType produces.
        return -1;
    }

    [SpecialName]
    internal static unsafe std._Container_base12* ContainerAssign(std._Container_base12* self, std._Container_base12* other)
    {
        return self;
    }

    internal static unsafe void IteratorAdopt(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        // A null parent leaves the iterator unchanged; otherwise the parent's first int is copied
        // into the iterator's first field.
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }

    [SpecialName]
    internal static unsafe std.du* VectorAssign(std.du* self, std.du* other)
    {
        return self;
    }

    /// <summary>
    /// Copies the first int of _Right into self and then zeroes it in _Right, so afterwards only
    /// self holds the value. TimevecTransfer does exactly the same.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Timevec* TimevecAssign(std._Timevec* self, std._Timevec* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)_Right = 0;
        return self;
    }

    internal static unsafe std._Timevec* TimevecTransfer(std._Timevec* self, std._Timevec* _Right)
    {
        *(int*)self = *(int*)_Right;
        *(int*)_Right = 0;
        return self;
    }

    internal static unsafe void FacetIncref(std.locale.facet* self)
    {
        // The same lockId value goes to both _Lockit_ctor and _Lockit_dtor, so the release matches
        // the acquire.
        int lockId = 0;
        bool locked = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            RuntimeHelpers.PrepareConstrainedRegions();
            // The lock is taken inside the finally block of an empty try inside a constrained
            // region. That way the lock call and setting locked happen together, and the outer
            // finally sees locked as true exactly when the lock is held.
            try
            {
            }
            finally
            {
                _Lockit_ctor(lockId);
                locked = true;
            }
            // The reference count at offset 4 is read as unsigned and saturates: at uint.MaxValue
            // it stays put instead of wrapping to 0.
            uint references = (uint)(*(int*)((nint)self + 4));
            if (references < uint.MaxValue)
            {
                *(int*)((nint)self + 4) = (int)references + 1;
            }
        }
        finally
        {
            // The lock is released only if acquiring it completed, so an exception thrown before
            // that point does not unlock a lock this thread never took.
            if (locked)
            {
                _Lockit_dtor(lockId);
            }
        }
    }

    [SpecialName]
    internal static unsafe std.locale* LocaleAssign(std.locale* self, std.locale* _Right)
    {
        // The facet pointer at offset 0 is copied into self and its count is raised, so both
        // locales now refer to the same facet.
        int facet = *(int*)_Right;
        *(int*)self = facet;
        FacetIncref((std.locale.facet*)facet);
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CodecvtBaseAlwaysNoconv(std.codecvt_base* self)
    {
        // The base codecvt reports that no conversion is needed, with one unit per char as both
        // the minimum and the maximum length.
        return true;
    }

    internal static unsafe int CodecvtBaseMaxLength(std.codecvt_base* self)
    {
        return 1;
    }

    internal static unsafe int CodecvtBaseMinLength(std.codecvt_base* self)
    {
        return 1;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CodecvtCharAlwaysNoconv(std.dw* self)
    {
        // The char and wide codecvt variants report that conversion is needed and allow up to 5
        // units per char.
        return false;
    }

    internal static unsafe int CodecvtCharMaxLength(std.dw* self)
    {
        return 5;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CodecvtWideAlwaysNoconv(std.dx* self)
    {
        return false;
    }

    internal static unsafe int CodecvtWideMaxLength(std.dx* self)
    {
        return 5;
    }

    /// <summary>
    /// The sign of the field at offset 20 says how the table at offset 16 is owned. Positive means
    /// it was malloc'd and is freed. Negative goes to delete_array. Zero means not owned, and nothing
    /// is released.
    /// </summary>
    internal static unsafe void CtypeCharTidy(std.ctype<sbyte>* self)
    {
        int ownership = *(int*)((nint)self + 20);
        if (0 < ownership)
        {
            free((void*)*(int*)((nint)self + 16));
        }
        else if (ownership < 0)
        {
            delete_array(*(int*)((nint)self + 16));
        }
    }

    internal static unsafe sbyte CtypeCharToLower(std.ctype<sbyte>* self, sbyte _Ch)
    {
        // Casting to byte first turns negative chars into 128 to 255 before the table lookup; the
        // table sits at offset 8 of self.
        return (sbyte)_Tolower((byte)_Ch, (_Ctypevec*)((nint)self + 8));
    }

    internal static unsafe sbyte* CtypeCharToLower(std.ctype<sbyte>* self, sbyte* _First, sbyte* _Last)
    {
        _Ctypevec* table = (_Ctypevec*)((nint)self + 8);
        // The range [_First, _Last) is converted in place. The returned pointer equals _Last, and
        // an empty range changes nothing.
        for (; _First != _Last; _First++)
        {
            *_First = (sbyte)_Tolower((byte)(*_First), table);
        }
        return _First;
    }

    internal static unsafe sbyte CtypeCharToUpper(std.ctype<sbyte>* self, sbyte _Ch)
    {
        return (sbyte)_Toupper((byte)_Ch, (_Ctypevec*)((nint)self + 8));
    }

    internal static unsafe sbyte* CtypeCharToUpper(std.ctype<sbyte>* self, sbyte* _First, sbyte* _Last)
    {
        _Ctypevec* table = (_Ctypevec*)((nint)self + 8);
        for (; _First != _Last; _First++)
        {
            *_First = (sbyte)_Toupper((byte)(*_First), table);
        }
        return _First;
    }

    internal static unsafe sbyte CtypeCharWiden(std.ctype<sbyte>* self, sbyte _Byte)
    {
        // Widen returns the byte unchanged, and Narrow returns _Ch as it is.
        return _Byte;
    }

    internal static unsafe sbyte CtypeCharNarrow(std.ctype<sbyte>* self, sbyte _Ch, sbyte _Default)
    {
        return _Ch;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CtypeWideIs(std.ctype<char>* self, short _Maskval, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        // Returns true when the classification shares any bit with _Maskval: a mask of 0x0C
        // against a class of 0x04 gives true, and against 0x03 gives false.
        return (short)(_Getwctype(_Ch, (_Ctypevec*)((nint)self + 8)) & _Maskval) != 0;
    }

    internal static unsafe char* CtypeWideIs(std.ctype<char>* self, char* _First, char* _Last, short* _Dest)
    {
        // Classifies each char of [_First, _Last) into _Dest, which needs room for one short per
        // char.
        return _Getwctypes(_First, _Last, _Dest, (_Ctypevec*)((nint)self + 8));
    }

    [return: MarshalAs(UnmanagedType.U2)]
    internal static unsafe char CtypeWideToLower(std.ctype<char>* self, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        return _Towlower(_Ch, (_Ctypevec*)((nint)self + 8));
    }

    internal static unsafe char* CtypeWideToLower(std.ctype<char>* self, char* _First, char* _Last)
    {
        _Ctypevec* table = (_Ctypevec*)((nint)self + 8);
        // Works in place like the narrow version, but each wide char goes straight to _Towlower
        // without a byte cast.
        for (; _First != _Last; _First++)
        {
            *_First = _Towlower(*_First, table);
        }
        return _First;
    }

    [return: MarshalAs(UnmanagedType.U2)]
    internal static unsafe char CtypeWideToUpper(std.ctype<char>* self, [MarshalAs(UnmanagedType.U2)] char _Ch)
    {
        return _Towupper(_Ch, (_Ctypevec*)((nint)self + 8));
    }

    internal static unsafe char* CtypeWideToUpper(std.ctype<char>* self, char* _First, char* _Last)
    {
        _Ctypevec* table = (_Ctypevec*)((nint)self + 8);
        for (; _First != _Last; _First++)
        {
            *_First = _Towupper(*_First, table);
        }
        return _First;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CtypeUShortIs(std.ctype<ushort>* self, short _Maskval, ushort _Ch)
    {
        // The ushort overloads reinterpret each value as a 16-bit char and call the same wide
        // helpers, so their results match the char overloads.
        return (short)(_Getwctype((char)_Ch, (_Ctypevec*)((nint)self + 8)) & _Maskval) != 0;
    }

    internal static unsafe ushort* CtypeUShortIs(std.ctype<ushort>* self, ushort* _First, ushort* _Last, short* _Dest)
    {
        return (ushort*)_Getwctypes((char*)_First, (char*)_Last, _Dest, (_Ctypevec*)((nint)self + 8));
    }

    internal static unsafe ushort CtypeUShortToLower(std.ctype<ushort>* self, ushort _Ch)
    {
        return _Towlower((char)_Ch, (_Ctypevec*)((nint)self + 8));
    }

    internal static unsafe ushort* CtypeUShortToLower(std.ctype<ushort>* self, ushort* _First, ushort* _Last)
    {
        // Results are written back through char*, so each 16-bit value lands in the same slot it
        // was read from.
        _Ctypevec* table = (_Ctypevec*)((nint)self + 8);
        for (; _First != _Last; _First++)
        {
            *(char*)_First = _Towlower((char)(*_First), table);
        }
        return _First;
    }

    internal static unsafe ushort CtypeUShortToUpper(std.ctype<ushort>* self, ushort _Ch)
    {
        return _Towupper((char)_Ch, (_Ctypevec*)((nint)self + 8));
    }

    internal static unsafe ushort* CtypeUShortToUpper(std.ctype<ushort>* self, ushort* _First, ushort* _Last)
    {
        _Ctypevec* table = (_Ctypevec*)((nint)self + 8);
        for (; _First != _Last; _First++)
        {
            *(char*)_First = _Towupper((char)(*_First), table);
        }
        return _First;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ErrorCategoryEquals(std.error_category* self, std.error_category* _Right)
    {
        // Categories compare by address, so two distinct category objects are unequal even if
        // their contents match.
        return self == _Right;
    }

    internal static unsafe int ErrorCodeValue(std.error_code* self)
    {
        // In an error_code, the value is the int at offset 0 and the category pointer is at offset
        // 4.
        return *(int*)self;
    }

    internal static unsafe std.error_category* ErrorCodeCategory(std.error_code* self)
    {
        return (std.error_category*)*(int*)((nint)self + 4);
    }

    /// <summary>
    /// A condition uses the same layout as error_code, so ErrorConditionValue and
    /// ErrorConditionCategory read back exactly the fields written here.
    /// </summary>
    internal static unsafe std.error_condition* ErrorConditionInit(std.error_condition* self, int _Val, std.error_category* _Cat)
    {
        *(int*)self = _Val;
        *(int*)((nint)self + 4) = (int)_Cat;
        return self;
    }

    internal static unsafe int ErrorConditionValue(std.error_condition* self)
    {
        return *(int*)self;
    }

    internal static unsafe std.error_category* ErrorConditionCategory(std.error_condition* self)
    {
        return (std.error_category*)*(int*)((nint)self + 4);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ErrorConditionEquals(std.error_condition* self, std.error_condition* _Right)
    {
        // Both the category pointer and the value must match. A condition (5, A) equals (5, A),
        // but not (5, B) or (6, A).
        return *(int*)((nint)self + 4) == *(int*)((nint)_Right + 4) && *(int*)self == *(int*)_Right;
    }

    /// <summary>
    /// Fills the caller's result buffer with a condition that pairs _Errval with this category
    /// itself.
    /// </summary>
    internal static unsafe std.error_condition* ErrorCategoryDefaultCondition(std.error_category* self, std.error_condition* result, int _Errval)
    {
        *(int*)result = _Errval;
        *(int*)((nint)result + 4) = (int)self;
        return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ErrorCategoryEquivalent(std.error_category* self, std.error_code* _Code, int _Errval)
    {
        // True only when the code belongs to this category and its value equals _Errval. For a
        // code (2, self), an _Errval of 2 gives true and 3 gives false.
        return (nint)self == *(int*)((nint)_Code + 4) && *(int*)_Code == _Errval;
    }

    /// <summary>
    /// From here on, each initializer stores one fixed value into the static field it names. None
    /// reads another field, so their order does not matter. bhb through bff take values with no
    /// visible pattern.
    /// </summary>
    internal static void InitBhb()
    {
        bhb = 101;
    }

    internal static void InitBgz()
    {
        bgz = 87;
    }

    internal static void InitBgx()
    {
        bgx = 88;
    }

    internal static void InitBgv()
    {
        bgv = 89;
    }

    internal static void InitBgt()
    {
        bgt = 98;
    }

    internal static void InitBgr()
    {
        bgr = 99;
    }

    internal static void InitBgp()
    {
        bgp = 100;
    }

    internal static void InitBgn()
    {
        bgn = 84;
    }

    internal static void InitBgl()
    {
        bgl = 85;
    }

    internal static void InitBgj()
    {
        bgj = 108;
    }

    internal static void InitBgh()
    {
        bgh = 119;
    }

    internal static void InitBgf()
    {
        bgf = 119;
    }

    internal static void InitBgd()
    {
        bgd = 120;
    }

    internal static void InitBgb()
    {
        bgb = 121;
    }

    internal static void InitBfz()
    {
        bfz = 122;
    }

    internal static void InitBfx()
    {
        bfx = 0;
    }

    internal static void InitBfv()
    {
        bfv = 1;
    }

    internal static void InitBft()
    {
        bft = 126;
    }

    internal static void InitBfr()
    {
        bfr = 170;
    }

    internal static void InitBfp()
    {
        bfp = 111;
    }

    internal static void InitBfn()
    {
        bfn = 208;
    }

    internal static void InitBfl()
    {
        bfl = 146;
    }

    internal static void InitBfj()
    {
        bfj = 203;
    }

    internal static void InitBfh()
    {
        bfh = 203;
    }

    internal static void InitBff()
    {
        bff = 172;
    }

    /// <summary>
    /// bfd, bfb and bez take 1, 2 and 4. bex through bel then step down by 5, from 10 to -20,
    /// passing 0 at bet.
    /// </summary>
    internal static void InitBfd()
    {
        bfd = 1;
    }

    internal static void InitBfb()
    {
        bfb = 2;
    }

    internal static void InitBez()
    {
        bez = 4;
    }

    internal static void InitBex()
    {
        bex = 10;
    }

    internal static void InitBev()
    {
        bev = 5;
    }

    internal static void InitBet()
    {
        bet = 0;
    }

    internal static void InitBer()
    {
        ber = -5;
    }

    internal static void InitBep()
    {
        bep = -10;
    }

    internal static void InitBen()
    {
        ben = -15;
    }

    internal static void InitBel()
    {
        bel = -20;
    }

    /// <summary>
    /// bej is 0 and beh is 8. bef through bdv run from 0 to 5, and bdt through bcz run from 0 to 9,
    /// with bdj and bdh both 5.
    /// </summary>
    internal static void InitBej()
    {
        bej = 0;
    }

    internal static void InitBeh()
    {
        beh = 8;
    }

    internal static void InitBef()
    {
        bef = 0;
    }

    internal static void InitBed()
    {
        bed = 1;
    }

    internal static void InitBeb()
    {
        beb = 2;
    }

    internal static void InitBdz()
    {
        bdz = 3;
    }

    internal static void InitBdx()
    {
        bdx = 4;
    }

    internal static void InitBdv()
    {
        bdv = 5;
    }

    internal static void InitBdt()
    {
        bdt = 0;
    }

    internal static void InitBdr()
    {
        bdr = 1;
    }

    internal static void InitBdp()
    {
        bdp = 2;
    }

    internal static void InitBdn()
    {
        bdn = 3;
    }

    internal static void InitBdl()
    {
        bdl = 4;
    }

    internal static void InitBdj()
    {
        bdj = 5;
    }

    internal static void InitBdh()
    {
        bdh = 5;
    }

    internal static void InitBdf()
    {
        bdf = 6;
    }

    internal static void InitBdd()
    {
        bdd = 7;
    }

    internal static void InitBdb()
    {
        bdb = 8;
    }

    internal static void InitBcz()
    {
        bcz = 9;
    }

    /// <summary>
    /// bcx and bcv are 2 and 3. bct through bcf then hold single bits from 1 to 128, so any of them
    /// can be OR'ed together and tested with a mask without overlap.
    /// </summary>
    internal static void InitBcx()
    {
        bcx = 2;
    }

    internal static void InitBcv()
    {
        bcv = 3;
    }

    internal static void InitBct()
    {
        bct = 1;
    }

    internal static void InitBcr()
    {
        bcr = 2;
    }

    internal static void InitBcp()
    {
        bcp = 4;
    }

    internal static void InitBcn()
    {
        bcn = 8;
    }

    internal static void InitBcl()
    {
        bcl = 16;
    }

    internal static void InitBcj()
    {
        bcj = 32;
    }

    internal static void InitBch()
    {
        bch = 64;
    }

    internal static void InitBcf()
    {
        bcf = 128;
    }

    /// <summary>
    /// The same single-bit scheme repeats: bcd through bbv cover 1 to 16, bbt through bbf cover 1
    /// to 128, bbd through bap cover 1 to 128, and ban is 1.
    /// </summary>
    internal static void InitBcd()
    {
        bcd = 1;
    }

    internal static void InitBcb()
    {
        bcb = 2;
    }

    internal static void InitBbz()
    {
        bbz = 4;
    }

    internal static void InitBbx()
    {
        bbx = 8;
    }

    internal static void InitBbv()
    {
        bbv = 16;
    }

    internal static void InitBbt()
    {
        bbt = 1;
    }

    internal static void InitBbr()
    {
        bbr = 2;
    }

    internal static void InitBbp()
    {
        bbp = 4;
    }

    internal static void InitBbn()
    {
        bbn = 8;
    }

    internal static void InitBbl()
    {
        bbl = 16;
    }

    internal static void InitBbj()
    {
        bbj = 32;
    }

    internal static void InitBbh()
    {
        bbh = 64;
    }

    internal static void InitBbf()
    {
        bbf = 128;
    }

    internal static void InitBbd()
    {
        bbd = 1;
    }

    internal static void InitBbb()
    {
        bbb = 2;
    }

    internal static void InitBaz()
    {
        baz = 4;
    }

    internal static void InitBax()
    {
        bax = 8;
    }

    internal static void InitBav()
    {
        bav = 16;
    }

    internal static void InitBat()
    {
        bat = 32;
    }

    internal static void InitBar()
    {
        bar = 64;
    }

    internal static void InitBap()
    {
        bap = 128;
    }

    internal static void InitBan()
    {
        ban = 1;
    }

    /// <summary>
    /// MAIN_MENU through DECT_SIGNAL_QL take distinct bits from 1 to 128, so a set of them fits in
    /// one byte.
    /// </summary>
    internal static void InitMainMenu()
    {
        MAIN_MENU = 1;
    }

    internal static void InitListenThruMenu()
    {
        LISTEN_THRU_MENU = 2;
    }

    internal static void InitVoxMenu()
    {
        VOX_MENU = 4;
    }

    internal static void InitRadioPttAm()
    {
        RADIO_PTT_AM = 8;
    }

    internal static void InitDosimeterAm()
    {
        DOSIMETER_AM = 16;
    }

    internal static void InitFwRevAm()
    {
        FW_REV_AM = 32;
    }

    internal static void InitOpModeAm()
    {
        OP_MODE_AM = 64;
    }

    internal static void InitDectSignalQl()
    {
        DECT_SIGNAL_QL = 128;
    }

    /// <summary>
    /// ADVANCED_MENU through VOX_QL restart at 1 and go up to 16, so their bits are distinct only
    /// within this group.
    /// </summary>
    internal static void InitAdvancedMenu()
    {
        ADVANCED_MENU = 1;
    }

    internal static void InitChannelToggleQl()
    {
        CHANNEL_TOGGLE_QL = 2;
    }

    internal static void InitChannelSelectState()
    {
        CHANNEL_SELECT_STATE = 4;
    }

    internal static void InitListenThruState()
    {
        LISTEN_THRU_STATE = 8;
    }

    internal static void InitVoxQl()
    {
        VOX_QL = 16;
    }

    /// <summary>
    /// REGISTRATION_ENABLE, PTT_OPERATION and MULTIMODE_CONFIG use 1, 2 and 4, and
    /// ACTIVE_SUBSCRIPTION_QL is again 1.
    /// </summary>
    internal static void InitRegistrationEnable()
    {
        REGISTRATION_ENABLE = 1;
    }

    internal static void InitPttOperation()
    {
        PTT_OPERATION = 2;
    }

    internal static void InitMultimodeConfig()
    {
        MULTIMODE_CONFIG = 4;
    }

    internal static void InitActiveSubscriptionQl()
    {
        ACTIVE_SUBSCRIPTION_QL = 1;
    }

    /// <summary>
    /// These fields form counting runs: azu through ayu count 0 to 13, ays through axw 0 to 11, axu
    /// through aww 0 to 12, and awu through awm 0 to 4. awk and awi, then awg and awe, are 0 and 1
    /// pairs.
    /// </summary>
    internal static void InitAzu()
    {
        azu = 0;
    }

    internal static void InitAzs()
    {
        azs = 1;
    }

    internal static void InitAzq()
    {
        azq = 2;
    }

    internal static void InitAzo()
    {
        azo = 3;
    }

    internal static void InitAzm()
    {
        azm = 4;
    }

    internal static void InitAzk()
    {
        azk = 5;
    }

    internal static void InitAzi()
    {
        azi = 6;
    }

    internal static void InitAzg()
    {
        azg = 7;
    }

    internal static void InitAze()
    {
        aze = 8;
    }

    internal static void InitAzc()
    {
        azc = 9;
    }

    internal static void InitAza()
    {
        aza = 10;
    }

    internal static void InitAyy()
    {
        ayy = 11;
    }

    internal static void InitAyw()
    {
        ayw = 12;
    }

    internal static void InitAyu()
    {
        ayu = 13;
    }

    internal static void InitAys()
    {
        ays = 0;
    }

    internal static void InitAyq()
    {
        ayq = 1;
    }

    internal static void InitAyo()
    {
        ayo = 2;
    }

    internal static void InitAym()
    {
        aym = 3;
    }

    internal static void InitAyk()
    {
        ayk = 4;
    }

    internal static void InitAyi()
    {
        ayi = 5;
    }

    internal static void InitAyg()
    {
        ayg = 6;
    }

    internal static void InitAye()
    {
        aye = 7;
    }

    internal static void InitAyc()
    {
        ayc = 8;
    }

    internal static void InitAya()
    {
        aya = 9;
    }

    internal static void InitAxy()
    {
        axy = 10;
    }

    internal static void InitAxw()
    {
        axw = 11;
    }

    internal static void InitAxu()
    {
        axu = 0;
    }

    internal static void InitAxs()
    {
        axs = 1;
    }

    internal static void InitAxq()
    {
        axq = 2;
    }

    internal static void InitAxo()
    {
        axo = 3;
    }

    internal static void InitAxm()
    {
        axm = 4;
    }

    internal static void InitAxk()
    {
        axk = 5;
    }

    internal static void InitAxi()
    {
        axi = 6;
    }

    internal static void InitAxg()
    {
        axg = 7;
    }

    internal static void InitAxe()
    {
        axe = 8;
    }

    internal static void InitAxc()
    {
        axc = 9;
    }

    internal static void InitAxa()
    {
        axa = 10;
    }

    internal static void InitAwy()
    {
        awy = 11;
    }

    internal static void InitAww()
    {
        aww = 12;
    }

    internal static void InitAwu()
    {
        awu = 0;
    }

    internal static void InitAws()
    {
        aws = 1;
    }

    internal static void InitAwq()
    {
        awq = 2;
    }

    internal static void InitAwo()
    {
        awo = 3;
    }

    internal static void InitAwm()
    {
        awm = 4;
    }

    internal static void InitAwk()
    {
        awk = 0;
    }

    internal static void InitAwi()
    {
        awi = 1;
    }

    internal static void InitAwg()
    {
        awg = 0;
    }

    internal static void InitAwe()
    {
        awe = 1;
    }

    /// <summary>
    /// awc through avu take values with no visible pattern. avs through avm are single bits from 1
    /// to 8, and from avk onward the values mostly rise.
    /// </summary>
    internal static void InitAwc()
    {
        awc = 850;
    }

    internal static void InitAwa()
    {
        awa = 659;
    }

    internal static void InitAvy()
    {
        avy = 634;
    }

    internal static void InitAvw()
    {
        avw = 608;
    }

    internal static void InitAvu()
    {
        avu = 545;
    }

    internal static void InitAvs()
    {
        avs = 1;
    }

    internal static void InitAvq()
    {
        avq = 2;
    }

    internal static void InitAvo()
    {
        avo = 4;
    }

    internal static void InitAvm()
    {
        avm = 8;
    }

    internal static void InitAvk()
    {
        avk = 49;
    }

    internal static void InitAvi()
    {
        avi = 50;
    }

    internal static void InitAvg()
    {
        avg = 51;
    }

    internal static void InitAve()
    {
        ave = 52;
    }

    internal static void InitAvc()
    {
        avc = 53;
    }

    internal static void InitAva()
    {
        ava = 64;
    }

    internal static void InitAuy()
    {
        auy = 65;
    }

    internal static void InitAuw()
    {
        auw = 66;
    }

    internal static void InitAuu()
    {
        auu = 67;
    }

    internal static void InitAus()
    {
        aus = 68;
    }

    internal static void InitAuq()
    {
        auq = 80;
    }

    internal static void InitAuo()
    {
        auo = 81;
    }

    internal static void InitAum()
    {
        aum = 87;
    }

    internal static void InitAuk()
    {
        auk = 96;
    }

    internal static void InitAui()
    {
        aui = 97;
    }

    internal static void InitAug()
    {
        aug = 110;
    }

    internal static void InitAue()
    {
        aue = 112;
    }

    internal static void InitAuc()
    {
        auc = 113;
    }

    internal static void InitAua()
    {
        aua = 114;
    }

    internal static void InitAty()
    {
        aty = 115;
    }

    /// <summary>
    /// atw and atu break the rising run with 0 and 1, and ats picks it up again.
    /// </summary>
    internal static void InitAtw()
    {
        atw = 0;
    }

    internal static void InitAtu()
    {
        atu = 1;
    }

    internal static void InitAts()
    {
        ats = 116;
    }

    internal static void InitAtq()
    {
        atq = 117;
    }

    internal static void InitAto()
    {
        ato = 125;
    }

    internal static void InitAtm()
    {
        atm = 128;
    }

    internal static void InitAtk()
    {
        atk = 129;
    }

    internal static void InitAti()
    {
        ati = 130;
    }

    internal static void InitAtg()
    {
        atg = 131;
    }

    internal static void InitAte()
    {
        ate = 132;
    }

    internal static void InitAtc()
    {
        atc = 133;
    }

    internal static void InitAta()
    {
        ata = 134;
    }

    internal static void InitAsy()
    {
        asy = 135;
    }

    internal static void InitAsw()
    {
        asw = 136;
    }

    internal static void InitAsu()
    {
        asu = 137;
    }

    internal static void InitAss()
    {
        ass = 144;
    }

    internal static void InitAsq()
    {
        asq = 147;
    }

    internal static void InitAso()
    {
        aso = 149;
    }

    internal static void InitAsm()
    {
        asm = 154;
    }

    internal static void InitAsk()
    {
        ask = 167;
    }

    internal static void InitAsi()
    {
        asi = 175;
    }

    internal static void InitAsg()
    {
        asg = 182;
    }

    internal static void InitAse()
    {
        ase = 192;
    }

    internal static void InitAsc()
    {
        asc = 193;
    }

    internal static void InitAsa()
    {
        asa = 194;
    }

    internal static void InitAry()
    {
        ary = 195;
    }

    internal static void InitArw()
    {
        arw = 209;
    }

    internal static void InitAru()
    {
        aru = 210;
    }

    internal static void InitArs()
    {
        ars = 212;
    }

    /// <summary>
    /// arq and aro are 0 and 1; from arm through aoa the values follow no single pattern.
    /// </summary>
    internal static void InitArq()
    {
        arq = 0;
    }

    internal static void InitAro()
    {
        aro = 1;
    }

    internal static void InitArm()
    {
        arm = 152;
    }

    internal static void InitArk()
    {
        ark = 153;
    }

    internal static void InitAri()
    {
        ari = 140;
    }

    internal static void InitArg()
    {
        arg = 143;
    }

    internal static void InitAre()
    {
        are = 2;
    }

    internal static void InitArc()
    {
        arc = 6;
    }

    internal static void InitAra()
    {
        ara = 32;
    }

    internal static void InitAqy()
    {
        aqy = 52;
    }

    internal static void InitAqw()
    {
        aqw = 28;
    }

    internal static void InitAqu()
    {
        aqu = 48;
    }

    internal static void InitAqs()
    {
        aqs = 6;
    }

    internal static void InitAqq()
    {
        aqq = 21;
    }

    internal static void InitAqo()
    {
        aqo = 67;
    }

    internal static void InitAqm()
    {
        aqm = 83;
    }

    internal static void InitAqk()
    {
        aqk = 84;
    }

    internal static void InitAqi()
    {
        aqi = 110;
    }

    internal static void InitAqg()
    {
        aqg = 111;
    }

    internal static void InitAqe()
    {
        aqe = 94;
    }

    internal static void InitAqc()
    {
        aqc = 178;
    }

    internal static void InitAqa()
    {
        aqa = 179;
    }

    internal static void InitApy()
    {
        apy = 180;
    }

    internal static void InitApw()
    {
        apw = 181;
    }

    internal static void InitApu()
    {
        apu = 208;
    }

    internal static void InitAps()
    {
        aps = 209;
    }

    internal static void InitApq()
    {
        apq = 210;
    }

    internal static void InitApo()
    {
        apo = 211;
    }

    internal static void InitApm()
    {
        apm = 212;
    }

    internal static void InitApk()
    {
        apk = 213;
    }

    internal static void InitApi()
    {
        api = 248;
    }

    internal static void InitApg()
    {
        apg = 9;
    }

    internal static void InitApe()
    {
        ape = 11;
    }

    internal static void InitApc()
    {
        apc = 12;
    }

    internal static void InitApa()
    {
        apa = 13;
    }

    internal static void InitAoy()
    {
        aoy = 14;
    }

    internal static void InitAow()
    {
        aow = 15;
    }

    internal static void InitAou()
    {
        aou = 25;
    }

    internal static void InitAos()
    {
        aos = 79;
    }

    internal static void InitAoq()
    {
        aoq = 100;
    }

    internal static void InitAoo()
    {
        aoo = 207;
    }

    internal static void InitAom()
    {
        aom = 96;
    }

    internal static void InitAok()
    {
        aok = 101;
    }

    internal static void InitAoi()
    {
        aoi = 102;
    }

    internal static void InitAog()
    {
        aog = 103;
    }

    internal static void InitAoe()
    {
        aoe = 93;
    }

    internal static void InitAoc()
    {
        aoc = 95;
    }

    internal static void InitAoa()
    {
        aoa = 79;
    }

    /// <summary>
    /// No deleter is returned, whatever type is asked for.
    /// </summary>
    internal static unsafe void* RefCountGetDeleter(std.tr1._Ref_count_base* self, type_info* type)
    {
        return null;
    }

    internal static void InitAny()
    {
        any = 32;
    }

    /// <summary>
    /// anu starts at -1.
    /// </summary>
    internal static unsafe void InitAnu()
    {
        anu = -1;
    }

    internal static unsafe void InitDeviceDetailData()
    {
        // @new(6u) requests 6 bytes, and the pointer is cast to the detail-data type and kept in
        // DeviceDetailData.
        DeviceDetailData = (_SP_DEVICE_INTERFACE_DETAIL_DATA_W*)@new(6u);
    }

    /// <summary>
    /// anq, ano, anm and ank all start at zero; ano and anm are unsigned.
    /// </summary>
    internal static void InitAnq()
    {
        anq = 0;
    }

    internal static void InitAno()
    {
        ano = 0u;
    }

    internal static void InitAnm()
    {
        anm = 0u;
    }

    internal static void InitAnk()
    {
        ank = 0;
    }
}
