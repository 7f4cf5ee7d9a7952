/*
 * Declares the native-side types, shared static fields and C runtime imports that Module1 works
 * with. The std, vc_attributes and global structs are empty, so they can serve only as pointer
 * targets or, for the two enums, as plain values. The static fields hold their default values
 * until the static constructor calls each Init method in a fixed order. That order puts
 * InitInfinity before InitInfinityCopy, sets the seventeen menu flags that Form1 uses as bit
 * masks, and fills DeviceDetailData near the end. The DllImport methods expose C runtime
 * allocation, memory, locking and character-classification entry points through unsafe pointers,
 * all with the Cdecl convention.
 */
using System.Runtime.InteropServices;

namespace std
{
    // Native types that Module1 handles only through pointers; their layout lives on the native
    // side, so they carry no fields here.
    internal struct _Mutex { }
    internal struct exception { }
    internal struct _Exception_ptr { }
    internal struct _Container_base12 { }
    internal struct _Iterator_base12 { }
    internal struct du { }
    internal struct _Timevec { }
    /// <summary>
    /// facet is nested, so it is named locale.facet, keeping the native nesting in the C# type
    /// name.
    /// </summary>
    internal struct locale
    {
        internal struct facet { }
    }
    internal struct codecvt_base { }
    internal struct dw { }
    internal struct dx { }
    /// <summary>
    /// The type parameter appears only in the type name; every instantiation is an empty struct,
    /// which keeps pointers to ctype&lt;char&gt; and ctype&lt;sbyte&gt; distinct types.
    /// </summary>
    internal struct ctype<_Elem> { }
    internal struct error_category { }
    internal struct error_code { }
    internal struct error_condition { }

    namespace tr1
    {
        /// <summary>
        /// Nested in the tr1 namespace, so its full name is std.tr1._Ref_count_base.
        /// </summary>
        internal struct _Ref_count_base { }
    }
}

namespace vc_attributes
{
    /// <summary>
    /// Members take 0, 1 and 2 in declaration order, so an uninitialised YesNoMaybe field reads as
    /// Yes.
    /// </summary>
    internal enum YesNoMaybe { Yes, No, Maybe }

    /// <summary>
    /// NoAccess is 0 and ReadWrite is 3, following declaration order; an uninitialised field reads
    /// as NoAccess.
    /// </summary>
    internal enum AccessType { NoAccess, Read, Write, ReadWrite }
}

internal struct type_info { }
internal struct _Ctypevec { }
/// <summary>
/// It has no fields, so DeviceDetailData can be stored and passed on, but nothing can be read
/// through it on the managed side.
/// </summary>
internal struct _SP_DEVICE_INTERFACE_DETAIL_DATA_W { }

internal partial class Module1
{
    /// <summary>
    /// These hold their enum defaults until their Init methods run at the start of the static
    /// constructor.
    /// </summary>
    internal static vc_attributes.YesNoMaybe AttributeYes, AttributeNo, AttributeMaybe;
    internal static vc_attributes.AccessType AccessNone, AccessRead, AccessWrite, AccessReadWrite;
    internal static double Infinity, InfinityCopy;
    /// <summary>
    /// Every one of these is 0 until the static constructor reaches its Init call.
    /// </summary>
    internal static int bhb, bgz, bgx, bgv, bgt, bgr, bgp, bgn, bgl, bgj, bgh, bgf, bgd, bgb, bfz, bfx, bfv,
        bft, bfr, bfp, bfn, bfl, bfj, bfh, bff, bfd, bfb, bez, bex, bev, bet, ber, bep, ben, bel, bej, beh,
        bef, bed, beb, bdz, bdx, bdv, bdt, bdr, bdp, bdn, bdl, bdj, bdh, bdf, bdd, bdb, bcz, bcx, bcv, bct,
        bcr, bcp, bcn, bcl, bcj, bch, bcf, bcd, bcb, bbz, bbx, bbv, bbt, bbr, bbp, bbn, bbl, bbj, bbh, bbf,
        bbd, bbb, baz, bax, bav, bat, bar, bap, ban, azu, azs, azq, azo, azm, azk, azi, azg, aze, azc, aza,
        ayy, ayw, ayu, ays, ayq, ayo, aym, ayk, ayi, ayg, aye, ayc, aya, axy, axw, axu, axs, axq, axo, axm,
        axk, axi, axg, axe, axc, axa, awy, aww, awu, aws, awq, awo, awm, awk, awi, awg, awe, awc, awa, avy,
        avw, avu, avs, avq, avo, avm, avk, avi, avg, ave, avc, ava, auy, auw, auu, aus, auq, auo, aum, auk,
        aui, aug, aue, auc, aua, aty, atw, atu, ats, atq, ato, atm, atk, ati, atg, ate, atc, ata, asy, asw,
        asu, ass, asq, aso, asm, ask, asi, asg, ase, asc, asa, ary, arw, aru, ars, arq, aro, arm, ark, ari,
        arg, are, arc, ara, aqy, aqw, aqu, aqs, aqq, aqo, aqm, aqk, aqi, aqg, aqe, aqc, aqa, apy, apw, apu,
        aps, apq, apo, apm, apk, api, apg, ape, apc, apa, aoy, aow, aou, aos, aoq, aoo, aom, aok, aoi, aog,
        aoe, aoc, aoa, any, anu, anq, ank;
    /// <summary>
    /// Form1 tests and sets menuDefs bits with these masks. A flag still 0 would make its checkbox
    /// always read false in showMenuDefs, and would make setAdvancedConfig change nothing.
    /// </summary>
    internal static byte MAIN_MENU, LISTEN_THRU_MENU, VOX_MENU, RADIO_PTT_AM, DOSIMETER_AM, FW_REV_AM,
        OP_MODE_AM, DECT_SIGNAL_QL, ADVANCED_MENU, CHANNEL_TOGGLE_QL, CHANNEL_SELECT_STATE, LISTEN_THRU_STATE,
        VOX_QL, REGISTRATION_ENABLE, PTT_OPERATION, MULTIMODE_CONFIG, ACTIVE_SUBSCRIPTION_QL;
    /// <summary>
    /// A single static pointer shared across the whole process. It stays null until
    /// InitDeviceDetailData runs near the end of the static constructor.
    /// </summary>
    internal static unsafe _SP_DEVICE_INTERFACE_DETAIL_DATA_W* DeviceDetailData;
    internal static uint ano, anm;

    /// <summary>
    /// Runs every Init method in the order the file declares them, so InitInfinityCopy follows
    /// InitInfinity and the menu flags hold their values before Form1 reads them.
    /// </summary>
    static Module1()
    {
        // The runtime runs a static constructor once, before the first access to any static
        // member, so Form1's first read of a menu flag triggers all of these calls. If any of them
        // throws, the type cannot be initialised, and every later access to Module1 fails with
        // TypeInitializationException.
        InitAttributeYes();
        InitAttributeNo();
        InitAttributeMaybe();
        InitAccessNone();
        InitAccessRead();
        InitAccessWrite();
        InitAccessReadWrite();
        InitInfinity();
        InitInfinityCopy();
        InitBhb();
        InitBgz();
        InitBgx();
        InitBgv();
        InitBgt();
        InitBgr();
        InitBgp();
        InitBgn();
        InitBgl();
        InitBgj();
        InitBgh();
        InitBgf();
        InitBgd();
        InitBgb();
        InitBfz();
        InitBfx();
        InitBfv();
        InitBft();
        InitBfr();
        InitBfp();
        InitBfn();
        InitBfl();
        InitBfj();
        InitBfh();
        InitBff();
        InitBfd();
        InitBfb();
        InitBez();
        InitBex();
        InitBev();
        InitBet();
        InitBer();
        InitBep();
        InitBen();
        InitBel();
        InitBej();
        InitBeh();
        InitBef();
        InitBed();
        InitBeb();
        InitBdz();
        InitBdx();
        InitBdv();
        InitBdt();
        InitBdr();
        InitBdp();
        InitBdn();
        InitBdl();
        InitBdj();
        InitBdh();
        InitBdf();
        InitBdd();
        InitBdb();
        InitBcz();
        InitBcx();
        InitBcv();
        InitBct();
        InitBcr();
        InitBcp();
        InitBcn();
        InitBcl();
        InitBcj();
        InitBch();
        InitBcf();
        InitBcd();
        InitBcb();
        InitBbz();
        InitBbx();
        InitBbv();
        InitBbt();
        InitBbr();
        InitBbp();
        InitBbn();
        InitBbl();
        InitBbj();
        InitBbh();
        InitBbf();
        InitBbd();
        InitBbb();
        InitBaz();
        InitBax();
        InitBav();
        InitBat();
        InitBar();
        InitBap();
        InitBan();
        // The seventeen menu flags are set in the same order they are declared, after all the
        // fields above them.
        InitMainMenu();
        InitListenThruMenu();
        InitVoxMenu();
        InitRadioPttAm();
        InitDosimeterAm();
        InitFwRevAm();
        InitOpModeAm();
        InitDectSignalQl();
        InitAdvancedMenu();
        InitChannelToggleQl();
        InitChannelSelectState();
        InitListenThruState();
        InitVoxQl();
        InitRegistrationEnable();
        InitPttOperation();
        InitMultimodeConfig();
        InitActiveSubscriptionQl();
        InitAzu();
        InitAzs();
        InitAzq();
        InitAzo();
        InitAzm();
        InitAzk();
        InitAzi();
        InitAzg();
        InitAze();
        InitAzc();
        InitAza();
        InitAyy();
        InitAyw();
        InitAyu();
        InitAys();
        InitAyq();
        InitAyo();
        InitAym();
        InitAyk();
        InitAyi();
        InitAyg();
        InitAye();
        InitAyc();
        InitAya();
        InitAxy();
        InitAxw();
        InitAxu();
        InitAxs();
        InitAxq();
        InitAxo();
        InitAxm();
        InitAxk();
        InitAxi();
        InitAxg();
        InitAxe();
        InitAxc();
        InitAxa();
        InitAwy();
        InitAww();
        InitAwu();
        InitAws();
        InitAwq();
        InitAwo();
        InitAwm();
        InitAwk();
        InitAwi();
        InitAwg();
        InitAwe();
        InitAwc();
        InitAwa();
        InitAvy();
        InitAvw();
        InitAvu();
        InitAvs();
        InitAvq();
        InitAvo();
        InitAvm();
        InitAvk();
        InitAvi();
        InitAvg();
        InitAve();
        InitAvc();
        InitAva();
        InitAuy();
        InitAuw();
        InitAuu();
        InitAus();
        InitAuq();
        InitAuo();
        InitAum();
        InitAuk();
        InitAui();
        InitAug();
        InitAue();
        InitAuc();
        InitAua();
        InitAty();
        InitAtw();
        InitAtu();
        InitAts();
        InitAtq();
        InitAto();
        InitAtm();
        InitAtk();
        InitAti();
        InitAtg();
        InitAte();
        InitAtc();
        InitAta();
        InitAsy();
        InitAsw();
        InitAsu();
        InitAss();
        InitAsq();
        InitAso();
        InitAsm();
        InitAsk();
        InitAsi();
        InitAsg();
        InitAse();
        InitAsc();
        InitAsa();
        InitAry();
        InitArw();
        InitAru();
        InitArs();
        InitArq();
        InitAro();
        InitArm();
        InitArk();
        InitAri();
        InitArg();
        InitAre();
        InitArc();
        InitAra();
        InitAqy();
        InitAqw();
        InitAqu();
        InitAqs();
        InitAqq();
        InitAqo();
        InitAqm();
        InitAqk();
        InitAqi();
        InitAqg();
        InitAqe();
        InitAqc();
        InitAqa();
        InitApy();
        InitApw();
        InitApu();
        InitAps();
        InitApq();
        InitApo();
        InitApm();
        InitApk();
        InitApi();
        InitApg();
        InitApe();
        InitApc();
        InitApa();
        InitAoy();
        InitAow();
        InitAou();
        InitAos();
        InitAoq();
        InitAoo();
        InitAom();
        InitAok();
        InitAoi();
        InitAog();
        InitAoe();
        InitAoc();
        InitAoa();
        InitAny();
        InitAnu();
        // Runs after InitAnu and before InitAnq, InitAno and InitAnm, so those Init methods see
        // DeviceDetailData already set.
        InitDeviceDetailData();
        InitAnq();
        InitAno();
        InitAnm();
        InitAnk();
    }

    // C runtime imports. Mono maps msvcrt.dll to the C library, so the common entry points
    // resolve on Linux as well; operator new is taken as malloc. size_t parameters are nuint.
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void* malloc(nuint size);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void free(void* block);

    /// <summary>
    /// Copies correctly even when the source and destination ranges overlap, and returns dest.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void* memmove(void* dest, void* src, nuint count);

    /// <summary>
    /// Returns a pointer to the first of count bytes equal to c converted to unsigned char, or null
    /// when none matches.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void* memchr(void* buffer, int c, nuint count);

    /// <summary>
    /// size counts the characters of dest including the terminator, and the return value is 0 on
    /// success.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int strcpy_s(sbyte* dest, nuint size, sbyte* src);

    /// <summary>
    /// The @ lets the C# keyword serve as a name. Because EntryPoint binds it to malloc, a failed
    /// allocation returns null rather than throwing.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "malloc", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void* @new(nuint size);

    /// <summary>
    /// Takes a pointer to a parameterless method that returns void.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int _atexit_m_appdomain(delegate*<void> function);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void __ExceptionPtrCopy(void* dest, void* src);

    /// <summary>
    /// Each lock must be matched by an unlock on the same mutex.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void _Mutex_Lock(std._Mutex* mutex);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void _Mutex_Unlock(std._Mutex* mutex);

    /// <summary>
    /// Belongs after the last unlock of the mutex, since the mutex must not be used once it is
    /// destroyed.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe void _Mutex_dtor(std._Mutex* mutex);

    /// <summary>
    /// Takes a lock id, and each call must be paired with _Lockit_dtor using the same id.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void _Lockit_ctor(int lockId);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void _Lockit_dtor(int lockId);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern void delete_array(int block);

    /// <summary>
    /// Both case mappings take the character as an int and use the ctype table passed in.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int _Tolower(int ch, _Ctypevec* table);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe int _Toupper(int ch, _Ctypevec* table);

    /// <summary>
    /// U2 marshals char as a 16-bit unsigned value, and the returned short holds the classification
    /// bits for that character.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe short _Getwctype([MarshalAs(UnmanagedType.U2)] char ch, _Ctypevec* table);

    /// <summary>
    /// Writes one classification short per character in the range from first up to last, so dest
    /// must have room for last - first entries.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    internal static extern unsafe char* _Getwctypes(char* first, char* last, short* dest, _Ctypevec* table);

    /// <summary>
    /// U2 marshals both the parameter and the return value as 16-bit unsigned values, as _Towupper
    /// below also does.
    /// </summary>
    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U2)]
    internal static extern unsafe char _Towlower([MarshalAs(UnmanagedType.U2)] char ch, _Ctypevec* table);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl)]
    [return: MarshalAs(UnmanagedType.U2)]
    internal static extern unsafe char _Towupper([MarshalAs(UnmanagedType.U2)] char ch, _Ctypevec* table);
}
