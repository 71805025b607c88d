#define DEBUG
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Security.Permissions;
using System.Threading;
using CrtImplementationDetails;

internal partial class Module1
{
	/// <summary>
	/// Set to 1 by the first DomainUnload call through Interlocked.Exchange, so a second unload
	/// call in the same domain finds 1 and runs no teardown. ResetUninitialized puts it back to 0.
	/// </summary>
	[FixedAddressValueType]
	internal static int uninitialized;

	/// <summary>
	/// Set to Finished by InitializeStages once DomainUnload is registered; ResetInitializedVtables
	/// puts it back to NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedVtables;

	/// <summary>
	/// Set to Finished near the end of InitializeStages, after the exit lists and the unload
	/// handler are in place.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedNative;

	/// <summary>
	/// Becomes 1 only when InitializeStages reaches its end. DomainUnload does nothing while it is
	/// 0, so a domain whose start-up failed part way is torn down by Cleanup instead.
	/// </summary>
	[FixedAddressValueType]
	internal static int initialized;

	/// <summary>
	/// Read from AppDomain at the start of InitializeStages; only when it is true does the
	/// process-wide stage run.
	/// </summary>
	[FixedAddressValueType]
	internal static bool isDefaultDomain;

	/// <summary>
	/// Finished once the default domain's stage has run; in other domains it stays NotStarted.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedPerProcess;

	/// <summary>
	/// Finished once this domain's exit list has been set up.
	/// </summary>
	[FixedAddressValueType]
	internal static Progress initializedPerAppDomain;

	// The exit-list pointers are void*: Mono aborts on code that touches a pointer to a function
	// pointer. The entries are still called as delegate*<void>.
	[FixedAddressValueType]
	internal unsafe static void* __onexitend_app_domain;

	/// <summary>
	/// Holds, as a raw pointer, the GCHandle of the object that EnterLock and ExitLock use with
	/// Monitor; null while no exit list holds a reference.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* lockHandle;

	/// <summary>
	/// Counts the exit lists that hold the lock. Each InitializeLock adds one, each
	/// exit_liste_ausfuehren that runs a list gives one back, and at 0 the handle is freed.
	/// </summary>
	[FixedAddressValueType]
	internal static int lockRefCount;

	/// <summary>
	/// Capacity of the domain exit list in entries: 32, which is the 256 bytes allocated at 8 bytes
	/// per entry. 0 means no list, and exit_liste_ausfuehren then does nothing.
	/// </summary>
	[FixedAddressValueType]
	internal static ulong __exit_list_size_app_domain;

	/// <summary>
	/// Start of the domain exit list, stored through EncodePointer; exit_liste_ausfuehren decodes
	/// it before walking the list.
	/// </summary>
	[FixedAddressValueType]
	internal unsafe static void* __onexitbegin_app_domain;

	// Process-wide start-up state: domainCount counts the loaded domains; perProcessInitialized
	// marks the default domain's stage done, nativeInitialized and nativeInitializedFromCctor the
	// native start-up (nativeInitializedFromCctor: the C runtime must be shut down); domainEntered
	// is set once a domain is initialized. __onexitbegin_m/__onexitend_m are the process exit
	// list's begin and end, stored encoded, and __exit_list_size its size in entries.
	internal static int domainCount;

	internal static bool perProcessInitialized;

	internal static bool nativeInitialized;

	internal static bool nativeInitializedFromCctor;

	internal static bool domainEntered;

	internal unsafe static void* __onexitbegin_m;

	internal unsafe static void* __onexitend_m;

	internal static ulong __exit_list_size;

	// uint.MaxValue: no DllMain is running (see __scrt_is_safe_for_managed_code).
	internal static uint __scrt_native_dllmain_reason = uint.MaxValue;

	internal unsafe static AFX_MSGMAP* messageMap;

	/// <summary>
	/// Read by NeedsInitialization, and set back to uninitialized by LastDomainCallback after
	/// _cexit.
	/// </summary>
	internal static __scrt_native_startup_state __scrt_current_native_startup_state;

	// Steps of round_f: 100 gives 1 cm.
	internal static double rund_faktor = 100.0;

	/// <summary>
	/// tram_data_ini sizes the vehicle tables to this count whatever it is passed.
	/// </summary>
	internal static int max_tram = 50;

	/// <summary>
	/// Rows the vehicle tables hold now: 0 until tram_data_ini first allocates them. It is set only
	/// after every table has its block.
	/// </summary>
	internal static int tram_anzahl;

	/// <summary>
	/// Vehicle tables, one row per vehicle, each malloc'ed by tram_data_ini with tram_anzahl rows:
	/// fz_bez has one Text60 per row, the fields after it one double per row.
	/// </summary>
	internal unsafe static CppImplementationDetails.Text60* fz_bez;

	internal unsafe static double* fzl;

	internal unsafe static double* fzb;

	internal unsafe static double* fzbr;

	internal unsafe static double* fzbr_min;

	internal unsafe static double* fzl_ecke_hinten;

	internal unsafe static double* fz_l1_gel_comb;

	internal unsafe static double* fzn1;

	internal unsafe static double* fzbr1;

	internal unsafe static double* fzn2;

	internal unsafe static double* fz_rad_ecke;

	internal unsafe static double* fzbr2;

	internal unsafe static double* fz_achs_gel;

	internal unsafe static double* fz_l1_gel;

	internal unsafe static double* spgl_u;

	internal unsafe static double* spgl_o;

	internal unsafe static double* wackel_q;

	internal unsafe static double* wackel_u;

	internal unsafe static double* spr_b;

	internal unsafe static double* mitte_combino_l;

	internal unsafe static double* tram_h;

	// The tables, malloc'ed (see xml_ini_arr); a point of arr_pun is x, y, z. The *_l fields
	// hold their counts.
	internal unsafe static double* arr_lin;

	internal unsafe static double* arr_txt;

	internal unsafe static double* arr_pun;

	internal unsafe static double* arr_mst;

	internal static int arr_lin_l;

	internal static int arr_txt_l;

	internal static int arr_pun_l;

	internal static int arr_mst_l;

	// Ice: 0 leaves ice_factor_plus and ice_factor_d_var unused; DIN_EN_50119_Formel 1 takes
	// the DIN EN 50119 rule.
	internal static double ice_factor_plus;

	internal static double ice_factor_d_var;

	/// <summary>
	/// Any value other than 1 takes the other branch of eisschicht_d and eisschicht_gewicht: ice
	/// density 7500 instead of 7000, no special weight for diameters of 10 to 20, and no check of j
	/// against the line table.
	/// </summary>
	internal static int DIN_EN_50119_Formel;

	// Solver settings (razm at most 15) and their twins for Gauss_save/Gauss_return.
	internal static int razm;

	internal static int konez;

	/// <summary>
	/// Gauss_save sets this to 20 for a nested solve, and Gauss_return puts the caller's value
	/// back.
	/// </summary>
	internal static int m_100_gauss;

	internal static double qual;

	internal static double w2;

	/// <summary>
	/// Gauss_save sets this to 1E-06 for a nested solve.
	/// </summary>
	internal static double ungen;

	/// <summary>
	/// Step of the forward difference in proisvodnaj and its divisor, so it must not be 0.
	/// Gauss_save sets it to 1E-07.
	/// </summary>
	internal static double eps;

	internal static double max_ungen;

	internal static double g_error;

	/// <summary>
	/// The twins are filled by Gauss_save and copied back by Gauss_return. A second Gauss_save
	/// before Gauss_return overwrites them, so saves do not nest.
	/// </summary>
	internal static int razm_save;

	internal static int konez_save;

	internal static int m_100_gauss_save;

	internal static double qual_save;

	internal static double w2_save;

	internal static double ungen_save;

	internal static double eps_save;

	internal static double max_ungen_save;

	internal static double g_error_save;

	// The razm × razm matrix of the solver, (i, j) at i + 15·(j − 1).
	internal static double[] wiwod_gauss = new double[226];

	// The system being solved: the unknowns x_1 … x_razm, and gleichung(i), f_i at them.
	internal static double[] unbekannte = new double[16];

	/// <summary>
	/// Must point to a function before wi_jakobiana or proisvodnaj run, since both call it. Each
	/// call reads the current unbekannte.
	/// </summary>
	internal unsafe static delegate*<int, double> gleichung;

	/// <summary>
	/// TRW_rechnen_ini sets art to 14 and rechnen_absolut1_prozent2 to 1 for modes 2 and 3, and
	/// sets dynam_art to tell the two modes apart.
	/// </summary>
	internal static int art;

	internal static int rechnen_absolut1_prozent2;

	internal static int dynam_art;

	/// <summary>
	/// Set to 1 by hasp_hl_logout_DLL.
	/// </summary>
	internal static int erst_aufruf_des_programms;

	/// <summary>
	/// The counterpart of EncodePointer: exit_liste_ausfuehren passes the stored list pointers
	/// through it before use.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Winapi)]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	public extern unsafe static void* DecodePointer(void* _Ptr);

	/// <summary>
	/// Used by _initatexit_m and _initatexit_app_domain to store the start of each exit list; the
	/// end starts as a copy of that stored value.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Winapi)]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	[SecurityCritical]
	public extern unsafe static void* EncodePointer(void* _Ptr);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\mscorwks.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* strcat(sbyte* p0, sbyte* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\mscorwks.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* strcpy(sbyte* p0, sbyte* p1);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* malloc(ulong p0);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* wcscpy(char* p0, char* p1);

	[DllImport("USER32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int MessageBoxW(HWND__* p0, char* p1, char* p2, uint p3);

	[DllImport("shell32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int SHGetPathFromIDListW([In] _ITEMIDLIST* p0, char* p1);

	[DllImport("shell32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _ITEMIDLIST* SHBrowseForFolderW([In] [Out] _browseinfoW* p0);

	[DllImport("shell32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int SHGetSpecialFolderLocation(HWND__* p0, int p1, [Out] _ITEMIDLIST** p2);

	[DllImport("USER32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe HWND__* FindWindowW(char* p0, char* p1);

	[DllImport("USER32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe HWND__* SetParent(HWND__* p0, HWND__* p1);

	[DllImport("USER32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int SetWindowTextW(HWND__* p0, char* p1);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteUnsized(void* p0);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CWinAppDestroy(CWinApp* p0);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe CWinApp* CWinAppConstruct(CWinApp* p0, char* p1);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong wcslen(char* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxDetectRethrow(void* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void free(void* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* @new(ulong p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\mscorwks.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* memset(void* p0, int p1, ulong p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\mscorwks.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* memcpy(void* p0, void* p1, ulong p2);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe ulong strlen(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteArraySized(void* p0, ulong p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void delete(void* p0, ulong p1);

	[DllImport("haspstub", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern hasp_error_codes hasp_logout(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hasp_error_codes hasp_write(uint p0, uint p1, uint p2, uint p3, void* p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hasp_error_codes hasp_encrypt(uint p0, void* p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hasp_error_codes hasp_read(uint p0, uint p1, uint p2, uint p3, void* p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void hasp_free(sbyte* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hasp_error_codes hasp_get_sessioninfo(uint p0, sbyte* p1, sbyte** p2);

	/// <summary>
	/// hasp_hl_test passes the address of a local handle here and hands the same handle to
	/// hasp_logout.
	/// </summary>
	[DllImport("haspstub", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe hasp_error_codes hasp_login(uint p0, void* p1, [Out] uint* p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hasp_error_codes hasp_decrypt(uint p0, void* p1, uint p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe hasp_error_codes hasp_get_size(uint p0, uint p1, [Out] uint* p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\mscorwks.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, ulong p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\mscorwks.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* NativeStrstr(sbyte* p0, sbyte* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ChaspBaseDestroy(ChaspBase* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hasp_error_codes ChaspLogout(Chasp* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe hasp_error_codes ChaspGetSessionInfo(Chasp* p0, sbyte* p1, ChaspInfo* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ChaspInfoDestroy(ChaspInfo* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ChaspInfo* ChaspInfoConstruct(ChaspInfo* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe hasp_error_codes ChaspLogin(Chasp* p0, void* p1, sbyte* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe Chasp* ChaspConstruct(Chasp* p0, ChaspFeature* p1);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void ChaspFeatureDestroy(ChaspFeature* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ChaspFeature* ChaspFeatureConstruct(ChaspFeature* p0, uint p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe tm* _gmtime64(long* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe long _time64(long* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\mscorwks.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

	[DllImport("msvcrt.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int wcscmp(char* p0, char* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern _div_t div(int p0, int p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int feof(_iobuf* p0);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double atof(sbyte* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe char* NativeWcsstr(char* p0, char* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe _iobuf* _wfopen(char* p0, char* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int strncmp(sbyte* p0, sbyte* p1, ulong p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int fseek(_iobuf* p0, int p1, int p2);

	[DllImport("msvcrt.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double _wtof(char* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int fclose(_iobuf* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe char* wcscat(char* p0, char* p1);

	[DllImport("msvcrt.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void _wsplitpath(char* p0, char* p1, char* p2, char* p3, char* p4);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe ulong* __local_stdio_printf_options();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int InitCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe ATL.CAtlComModule* CAtlComModuleConstruct(ATL.CAtlComModule* p0);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void CAtlComModuleDestroy(ATL.CAtlComModule* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void CAtlComModuleTerm(ATL.CAtlComModule* p0);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void* GetProcessHeap();

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* HeapAlloc(void* p0, uint p1, ulong p2);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __stdio_common_vswprintf(ulong p0, char* p1, ulong p2, char* p3, __crt_locale_pointers* p4, sbyte* p5);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint GetLastError();

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int wcscpy_s(char* p0, ulong p1, char* p2);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int HeapFree(void* p0, uint p1, void* p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int _wsopen_dispatch(char* p0, int p1, int p2, int p3, int* p4, int p5);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _lseek(int p0, int p1, int p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int _close(int p0);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double fabs(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _read(int p0, void* p1, uint p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe tm* _localtime64(long* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _wrename(char* p0, char* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double tan(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double fmod(double p0, double p1);

	[DllImport("msvcrt.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int _wremove(char* p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double cos(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double sin(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double atan(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe sbyte* fgets(sbyte* p0, int p1, _iobuf* p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int rename(sbyte* p0, sbyte* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern unsafe int @remove(sbyte* p0);

	[DllImport("msvcrt.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int _filelength(int p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int wcsncmp(char* p0, char* p1, ulong p2);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern int _eof(int p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double atan2(double p0, double p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double asin(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern double exp(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double acos(double p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe double modf(double p0, double* p1);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	internal static extern double sqrt(double p0);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int AfxIsModuleDll();

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe int InternalDllMain(HINSTANCE__* p0, uint p1, void* p2);

	[DllImport("fi730dwz\\C\\GArecht.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe HINSTANCE__* AfxGetInstanceHandleHelper();

	[DllImport("winstub", CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int RawDllMain(HINSTANCE__* p0, uint p1, void* p2);

	[SuppressUnmanagedCodeSecurity]
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	internal static extern unsafe void* _getFiberPtrId();

	/// <summary>
	/// Called only from LastDomainCallback, and only when nativeInitializedFromCctor is set.
	/// </summary>
	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\msvcr120.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void abort();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("c:\\Windows\\Microsoft.NET\\Framework64\\v4.0.30319\\msvcr100.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_wait(uint p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_notify();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_unlock();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _Init_thread_lock();

	/// <summary>
	/// Called by TerminateFilter when the exception code it tests for is found.
	/// </summary>
	[DllImport("msvcrt.dll", SetLastError = true, CallingConvention = global::System.Runtime.InteropServices.CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// app is not read: every app gets the one shared map from GetThisMessageMap.
	/// </summary>
	internal unsafe static AFX_MSGMAP* GetMessageMap(CGAwireMSApp* app)
	{
		return GetThisMessageMap();
	}

	/// <summary>
	/// The app's message map. It has no entries; it is allocated on first use and kept for the
	/// life of the process.
	/// </summary>
	internal unsafe static AFX_MSGMAP* GetThisMessageMap()
	{
		if (messageMap == null)
		{
			messageMap = (AFX_MSGMAP*)Marshal.AllocHGlobal(sizeof(AFX_MSGMAP)).ToPointer();
		}
		return messageMap;
	}

	/// <summary>
	/// Passes app to CWinAppDestroy as its CWinApp base.
	/// </summary>
	internal unsafe static void DestroyApp(CGAwireMSApp* app)
	{
		CWinAppDestroy((CWinApp*)app);
	}

	/// <summary>
	/// Writes the result of hasp_hl_test, 1 or 0, to *antwort and returns the same value; antwort
	/// must point to writable memory.
	/// </summary>
	internal unsafe static int hasp_hl_test_DLL(int* antwort)
	{
		*antwort = hasp_hl_test();
		int result = *antwort;
		return result;
	}

	/// <summary>
	/// Logs in to the HASP key through the HASP API and out again. Returns 1 when a licence was
	/// found, 0 when none was.
	/// </summary>
	internal unsafe static int hasp_hl_test()
	{
		uint handle = 0u;
		// Logs in with 0 and a null second argument. On failure the method returns at once, so
		// hasp_logout is called only when a session handle was obtained.
		hasp_error_codes status = hasp_login(0u, null, &handle);
		if (!IsHaspStatusOk(status))
		{
			return 0;
		}
		hasp_logout(handle);
		return 1;
	}

	/// <summary>
	/// Sets erst_aufruf_des_programms to 1 after hasp_hl_logaut and returns 1 in every case.
	/// </summary>
	internal static int hasp_hl_logout_DLL()
	{
		hasp_hl_logaut();
		erst_aufruf_des_programms = 1;
		int result = 1;
		return result;
	}

	internal static int Net_Laptop_lizenz_uebertragen_DLL()
	{
		return Net_Laptop_lizenz_uebertragen();
	}

	/// <summary>
	/// The defaults ignore app: 5000 for the timeout, null for the handle and 0 for the flags.
	/// </summary>
	internal unsafe static uint GetDefaultTimeout(CWinApp* app)
	{
		return 5000u;
	}

	internal unsafe static void* GetDefaultHandle(CWinApp* app)
	{
		return null;
	}

	internal unsafe static uint GetDefaultFlags(CWinApp* app)
	{
		return 0u;
	}

	/// <summary>
	/// Passes every argument to MessageBoxW unchanged and returns its result, the code of the
	/// button pressed or 0.
	/// </summary>
	internal unsafe static int MessageBox(HWND__* hWnd, char* lpText, char* lpCaption, uint uType)
	{
		return MessageBoxW(hWnd, lpText, lpCaption, uType);
	}

	internal static void hasp_hl_logaut()
	{
	}

	internal static int Hasphl_write_memory(sbyte ch)
	{
		return 0;
	}

	internal static int Hasphl_read_memory(int N_L)
	{
		return 1;
	}

	internal static int Hasphl_read_memory_a(int N_L)
	{
		return 1;
	}

	internal static int Net_Laptop_lizenz_uebertragen()
	{
		return 0;
	}

	/// <summary>
	/// Runs the ChaspBase destructor on chasp seen as its base.
	/// </summary>
	internal unsafe static void DestroyChasp(Chasp* chasp)
	{
		ChaspBaseDestroy((ChaspBase*)chasp);
	}

	/// <summary>
	/// True only for HASP_STATUS_OK; every other status counts as failure.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsHaspStatusOk(hasp_error_codes status)
	{
		bool result;
		if (status == hasp_error_codes.HASP_STATUS_OK)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}

	internal unsafe static sbyte* strstr(sbyte* _String, sbyte* _SubString)
	{
		return NativeStrstr(_String, _SubString);
	}

	internal unsafe static tm* GmTime(long* _Time)
	{
		return _gmtime64(_Time);
	}

	internal unsafe static long Time(long* _Time)
	{
		return _time64(_Time);
	}

	/// <summary>
	/// Gives the label for item num of dialog frame. A frame outside 0 to 12, or a num that its
	/// frame does not list, gives the empty string. Example: frame 2, num 5 gives "Richtung
	/// wechseln", and frame 1, num 4 gives "".
	/// </summary>
	internal static string message_string(int frame, int num)
	{
		// The frame tests run one after another. A num missing from its frame's switch falls out
		// to the final return of "", because no later frame test can match the same frame.
		if (frame == 0)
		{
			switch (num)
			{
			case 0: return "weiter";
			case 1: return "ZZ-Antiparallelführung";
			case 2: return "ZZ-Parallelfürung";
			case 3: return "Zick-Zack am FD-Stützpunkt [m]";
			case 4: return "C-Maß (FD-Gleisachse Abstand in Feldmitte) [m]";
			case 5: return "Windgeschwindigkeit [m/s]";
			case 6: return "Max. FD-Winkel [°]";
			case 7: return "FD-Daten";
			case 8: return "FD-Durchmesser [mm]";
			case 9: return "FD-Zugkraft [N]";
			case 10: return "Max. FD-Länge [m]";
			case 11: return "<max.Winkel";
			case 12: return "Seitl.Kraft[N]";
			case 13: return "Abbruch";
			}
		}
		if (frame == 1)
		{
			switch (num)
			{
			case 1: return "Tragwerk";
			case 2: return "Systemhöhe (m)";
			case 3: return "DB wechseln";
			case 6: return "TRW generieren";
			case 7: return "abbrechen";
			case 9: return "RS-Feder [N]";
			case 309: return "Anzahl der Spitzenseile";
			case 11: return "Seil-Steigung 1:x";
			case 12: return "Ausleger \"DB\"-Art";
			case 13: return "Doppelausleger (auf einer Traverse)";
			case 15: return "Traverse Halblänge (m)";
			case 19: return "Max. Einbauhöhe (m)";
			case 21: return "Zus.Einbauhöhe (m)";
			case 22: return "Querseil QF";
			case 23: return "Detalliert mit Seitenhalter";
			case 24: return "Ausleger Hochkette-Hängermodell";
			case 25: return "Seillinie mit Durchhang";
			case 100: return "S-Seitenhalter (Tram)";
			case 101: return "V-Seitenhalter verstellbar (Tram)";
			case 102: return "A-Abzug,Seitenhalter (Tram)";
			case 103: return "P-Pendel festverlegt (Tram)";
			case 104: return "N-Pendel nachgespannt(Tram)";
			case 105: return "G-Seilgleiter (Tram)";
			case 106: return "T-Pendel gerade(O-Bus)";
			case 107: return "K-Kurvenschiene (O-Bus)";
			case 108: return "U-Einsatzbogen (O-Bus)";
			case 109: return "X-FD-Halter/Feeder";
			case 110: return "O-Ohne Aufhängung";
			case 111: return "Für alle übernehmen";
			case 27: return "FD-Aufhängung (rechte Maustaste)";
			case 28: return "Datenbank-Gewichte";
			case 31: return "Profil-Entwurf";
			case 32: return "Aufh.Edit";
			case 37: return "H an QS anpassen";
			case 38: return "< rückg.";
			case 200: return "TRW_generieren";
			case 201: return " - Korrekte Anzahl der Aufhängungen:";
			case 202: return "Quertragseil-Höhe[m]";
			case 39: return "Abzugsarm-Länge (m)";
			case 40: return "Doppel-Punkt gefunden";
			case 41: return "ohne Feder";
			case 42: return "mit Feder";
			}
		}
		if (frame == 2)
		{
			switch (num)
			{
			case 1: return "Hüllkurven";
			case 2: return "Fahrzeug Simulation";
			case 3: return "Abbruch";
			case 4: return "UEB-Punkte:";
			case 5: return "Richtung wechseln";
			case 6: return "Fahrdrahtachse, 3D-Schienen mit m UEB";
			case 7: return "Nur innerhalb des Ansichtsfensters";
			case 8: return "+- Länge m";
			case 9: return "Achsenpunkte:";
			case 10: return "Tramtabelle Auswahl";
			case 11: return "Dynamische Hüllkurven";
			case 12: return "Sicherheitsraum";
			case 13: return "Rail_Zug";
			}
		}
		if (frame == 3)
		{
			switch (num)
			{
			case 1: return "übernehmen";
			case 2: return "Gewicht [N]";
			case 3: return "Z-Koord. [m]";
			case 4: return "Z-Koord.frei";
			case 5: return "Z-Toleranz";
			case 6: return "Winkel-Freigabe XY";
			case 7: return "Vorgabe Z [m]";
			case 8: return "kein Berechnungsknotenpunkt";
			case 9: return "FD/TS-Punkt";
			case 10: return "Punkt-Nr.";
			case 11: return "Punkt-Nr.Verb.";
			case 12: return "XY-Koord.frei";
			case 13: return "Winkel berechnen";
			case 14: return "Z-Koord.zum Gleis";
			case 15: return "Z übernehmen";
			case 16: return "Regel-FD-Höhe[m]";
			case 17: return "Fahrdraht mit Toleranz";
			case 18: return "Knotenpunkt Tragwerk";
			case 19: return "Tragseil-Hochkette";
			case 20: return "Fahrdraht-Aufhängung";
			case 21: return "Mast/Wandanker";
			case 22: return "Z übernehmen";
			case 23: return "1cm";
			case 24: return "+1";
			case 25: return "-1";
			case 26: return "Punkt definieren als:";
			case 27: return "Höhen über SO";
			case 28: return "Winkel";
			case 29: return "Abstand von Gleisachse";
			case 30: return "Seitenlage wie bei Z=0";
			case 31: return "Seitenlage über Achse";
			case 32: return "Seitenlage wie Eingabe";
			case 33: return "abbruch";
			case 34: return "PunktEdit";
			}
		}
		if (frame == 4)
		{
			switch (num)
			{
			case 1: return "übernehmen";
			case 2: return "Seiltyp";
			case 3: return "D [mm]";
			case 4: return "Querschnitt [mm²]";
			case 5: return "Kraft ges.[N]";
			case 6: return "Steigung";
			case 7: return "Variable";
			case 8: return "abbruch";
			case 9: return "Gewicht [N/m]";
			case 10: return "E-Modul [N/mm²]";
			case 11: return "Alpha [1/°]";
			case 12: return "Zugfestigkeit [N/mm²]";
			case 13: return "Wx";
			case 14: return "Jx";
			case 15: return "Jy";
			case 16: return "Jxy";
			case 17: return "Jxx-Nr";
			case 18: return "LF2";
			case 19: return "LF3";
			case 20: return "LF4";
			case 21: return "/ Anzahl";
			case 22: return "Abstand mm";
			case 23: return "Stabpunkt 1";
			case 24: return "Stabpunkt 2";
			case 25: return "Auslastung";
			case 26: return "DB open";
			case 27: return "Steigung";
			case 28: return "MVK-Linie";
			case 29: return "Vorgaben für \"festverlegt\"";
			case 30: return "Lastfälle [N]";
			case 31: return "Kabel";
			case 32: return "Kraft->LF";
			case 33: return "Ankerkraft";
			case 34: return "LF5";
			case 35: return "LF6";
			case 36: return "LF7";
			case 37: return "DB-wechseln";
			case 38: return "SeilEdit";
			case 39: return "FD fest verlegt";
			case 40: return "Auslastung:";
			case 41: return "L-fix->";
			case 42: return "Vorspannkraft";
			case 43: return "WAND-Linie";
			case 44: return "WAND";
			}
		}
		if (frame == 5)
		{
			switch (num)
			{
			case 1: return "berechnen";
			case 2: return "abbrechen";
			case 3: return "Anzahl der Knotenpunkte";
			case 4: return "Angriffshöhen";
			case 5: return "Gleichgewicht berechnen";
			case 6: return "Räumlich";
			case 7: return "Z-Achse";
			case 8: return "XY-Ebene";
			case 9: return "Eps-Genauigkeit";
			case 10: return "Zul. Fehler[N]";
			case 11: return "Iterationszahl";
			case 12: return "Wiederholungszahl";
			case 13: return "Max.Dauer";
			case 14: return "Lastdef.zeigen";
			case 15: return "Berechnungszustand zeigen";
			case 16: return "Punkt T+0.01";
			case 17: return "Punkt T-0.01";
			case 18: return "übernehmen";
			case 19: return "Punktliste Edit";
			case 20: return "Seilliste Edit";
			case 21: return "Punkt zoom";
			case 22: return "TRW-Z-Koord. ändern";
			case 23: return "LF";
			case 24: return "D";
			case 25: return "G";
			case 26: return "Prüfprotokoll generieren";
			case 27: return "Bezugswinkel rechnen";
			case 28: return "LF2";
			case 29: return "LF3";
			case 30: return "LF4";
			case 31: return "Kraft-Toleranz (0 - 0.015)";
			case 32: return "HK strecken";
			case 33: return "Prüfprotokoll kurze Fassung";
			case 34: return "ohne Knoten";
			case 35: return "LF5";
			case 36: return "LF6";
			case 37: return "LF7";
			case 38: return "QS-Durchhang";
			case 39: return "FD/TS variabel (nur für Lastberechnung)";
			case 40: return "Windrichtung automatisch ermitteln";
			case 41: return "Vor der Lastfallberechnung bitte 'S' neu starten";
			case 42: return "Berechnung gestartet";
			case 43: return "Berechnung gestartet, FD/TS-Kräfte einseitig frei";
			case 44: return "Berechnung beendet";
			case 45: return "L";
			case 46: return "TRW_rechnen";
			}
		}
		if (frame == 6)
		{
			switch (num)
			{
			case 1: return "Lastfall";
			case 2: return "LF7";
			case 3: return "LF6";
			case 4: return "LF5";
			case 5: return "LF-max";
			case 6: return "LF-Ausnahme";
			case 7: return "LF4";
			case 8: return "LF3";
			case 9: return "LF2";
			case 10: return "LF1";
			case 11: return "OK";
			case 12: return "Abbruch";
			case 13: return "Rundungfaktor für Höhen /cm)";
			case 14: return "10cm";
			case 15: return "5cm";
			case 16: return "1cm";
			case 17: return "Z-Koordinate der SO [m]";
			case 18: return "Mastlänge über SO [m]";
			case 19: return "Mastlänge an Seilhöhe anpassen";
			case 20: return "E-Maß [m]";
			case 21: return "Mastzopf [m]";
			case 22: return "Beschr.Höhe [m]";
			case 23: return "Höhen über SO";
			case 24: return "Mastnummer verkn.";
			case 25: return "Z berechnen";
			case 26: return "-FD-Z";
			case 27: return "Mast - freie Länge";
			case 28: return "vom Fundament";
			case 29: return "von SOK";
			case 30: return "Beschr.Breitenfaktor";
			case 31: return "3d-Mastenplot";
			case 32: return "Kraft mit LF Nr.";
			case 33: return "Fundament-nicht Tragend [m]";
			case 34: return "Masttyp";
			case 35: return "Bemerkung";
			case 36: return "<-Aufsatzmast";
			case 37: return "ProtoSeilMast";
			case 38: return "Beschriftung aktualisieren";
			case 39: return "SO relativ zu Gradiente [m]";
			// These items map to the empty string explicitly, which is the same result that an
			// unlisted item gives.
			case 40: return "";
			case 41: return "";
			}
		}
		if (frame == 7)
		{
			switch (num)
			{
			case 1: return "OK";
			case 2: return "Abbruch";
			case 3: return "Systemhöhe (m)";
			case 4: return "FD mit Deckenhalter";
			case 5: return "FD mit Deckenhalter";
			case 6: return "Einfachfahrleitung";
			case 7: return "Hochkette";
			case 8: return "O-bus, FD-Abstand (m)";
			case 9: return "Regel-FD-Höhe (m)";
			case 10: return "Höhen über SO";
			case 11: return "TRW_FDTS";
			case 12: return "Aufhängertyp";
			case 13: return "Straßenbahn (aufh_t.dat)";
			case 14: return "Trolleybus (aufh_t_tb.dat";
			case 15: return "Straßenbahn-Pendel (aufh_t_tw.dat)";
			case 16: return "Trolleybus Cu-Rohr (aufh_t_rohr.dat";
			case 17: return "Feeder (aufh_t_feed.dat)";
			case 18: return "Feeder doppelt (aufh_t_2feed.dat)";
			case 19: return "DB-wechseln";
			case 20: return "";
			}
		}
		if (frame == 8)
		{
			switch (num)
			{
			case 1: return "FD/TS-Hochkette";
			case 2: return "Abbrechen";
			case 3: return "Änderungen abspeichern";
			case 4: return "Abbrechen und Punkt zoomen";
			case 5: return "kein FD/TS-Hochkette";
			case 6: return "Kein Berechnungsknotenpunkt";
			case 7: return "Berechnungsknotenpunkt";
			case 8: return "X,Y-variable";
			case 9: return "keine X,Y-variable";
			case 10: return "Z-variable";
			case 11: return "keine Z-variable";
			case 12: return "Z-Koord. => Z-Vorgabe";
			case 13: return "Z-Toleranz[m]:";
			case 14: return "Gewicht [N]";
			case 15: return "Num";
			case 16: return "Link";
			case 17: return "Z-Koord.";
			case 18: return "FD/TS";
			case 19: return "k.Knoten";
			case 20: return "XY-var";
			case 21: return "Z-var";
			case 22: return "Toleranz";
			case 23: return "Z-vorgabe";
			case 24: return "Winkel";
			case 25: return "Gewicht";
			case 26: return "Neudefinitionen übernehmen";
			case 27: return "Alle Punkte auswählen";
			case 28: return "Auswahl aufheben";
			case 29: return "+1";
			case 30: return "-1";
			case 31: return "Zwei Punkte verbinden";
			case 32: return "Punkt Edit";
			case 33: return "1cm";
			case 34: return "PunktListeEdit";
			case 35: return "";
			case 36: return "";
			}
		}
		if (frame == 9)
		{
			switch (num)
			{
			case 1: return "Abbruch";
			case 2: return "Übernehmen";
			case 3: return "SeilEdit";
			case 4: return "Kräfte variabel";
			case 5: return "Kräfte konstant";
			case 6: return "Bezeichnung";
			case 7: return "Var";
			case 8: return "Q(mm²)";
			case 9: return "D(mm)";
			case 10: return "E-modul";
			case 11: return "Verb.Punkt";
			case 12: return "Anzahl";
			case 13: return "Kraft(N)";
			case 14: return "Num";
			case 15: return "Zeilenmarkierung";
			case 16: return "SeilListeEdit";
			}
		}
		if (frame == 10)
		{
			switch (num)
			{
			case 1: return "Abbruch";
			case 2: return "Beschriften mit zus.Höhen";
			case 3: return "Beschriftung ohne zus.Höhen";
			case 4: return "FD-Höhe";
			case 5: return "QS-oben (diff. zu 30cm)";
			case 6: return "Richtseil oben";
			case 7: return "Richtseil unten";
			case 8: return "Texthöhe(m)";
			case 9: return "MAX";
			case 10: return "LF4";
			case 11: return "LF3";
			case 12: return "LF2";
			case 13: return "LF1";
			case 14: return "Höhen über SO";
			case 15: return "FD-Vorgabe";
			case 16: return "LF5";
			case 17: return "LF6";
			case 18: return "LF7";
			case 19: return "SeilListe";
			case 20: return "";
			}
		}
		if (frame == 11)
		{
			switch (num)
			{
			case 1: return "übernehmen";
			case 2: return "Abbruch";
			}
		}
		if (frame == 12)
		{
			switch (num)
			{
			case 1: return "ZOOM TRW";
			case 2: return "ZOOM Seil";
			case 3: return "Beenden";
			case 4: return "TRW-Gleichgewicht";
			case 5: return "Seile ohne TRW";
			case 6: return "Statik kontrollieren";
			case 7: return "TRW_zeigen_alles";
			}
		}
		return "";
	}

	internal unsafe static char* wcsstr(char* _String, char* _SubStr)
	{
		return NativeWcsstr(_String, _SubStr);
	}

	internal unsafe static punkt_nummer_bereinigen* ConstructPunktNummerBereinigen(punkt_nummer_bereinigen* self)
	{
		return self;
	}

	internal unsafe static void DestroyPunktNummerBereinigen(punkt_nummer_bereinigen* self)
	{
	}

	/// <summary>
	/// Rounds to steps of 1/rund_faktor through round_double. With 100, 1.234 gives 123.4, then
	/// 123, then 1.23, and −0.006 gives −0.6, then −1, then −0.01. A rund_faktor of 0 gives 0/0,
	/// which is NaN.
	/// </summary>
	internal static double round_f(double wert)
	{
		return round_double(wert * rund_faktor) / rund_faktor;
	}

	/// <summary>
	/// Nearest whole number; halves go away from zero, so 2.5 gives 3 and −2.5 gives −3.
	/// </summary>
	internal static double round_double(double wert)
	{
		return Math.Round(wert, MidpointRounding.AwayFromZero);
	}

	/// <summary>
	/// Loads the XML file whose path txt_l holds as a null-terminated byte string and writes what
	/// it finds to the console; nothing is stored. It prints the root's child count, each txt
	/// element with its child count and, for txt elements with more than one child, each child's
	/// name, text and attributes.
	/// </summary>
	internal unsafe static void xml_read(sbyte* txt_l)
	{
		string text = new string(txt_l);
		System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
		// With no resolver set, external DTDs or entities that the file names are not fetched
		// while loading.
		xmlDocument.XmlResolver = null;
		xmlDocument.Load(text);
		System.Xml.XmlElement xmlElement = xmlDocument.DocumentElement;
		System.Console.Write("Count = {0}", xmlElement.ChildNodes.Count);
		System.Console.WriteLine("");
		// //txt matches txt elements at any depth in the document, not only children of the root.
		System.Xml.XmlNodeList txtNodes = xmlElement.SelectNodes("//txt");
		System.Console.Write("FoundCount = {0}", txtNodes.Count);
		for (int i = 0; i < txtNodes.Count; i++)
		{
			System.Xml.XmlNode txtNode = txtNodes.Item(i);
			System.Console.Write("{0} NAME = {1}, {2}", i, txtNode.Name, txtNode.ChildNodes.Count);
			System.Console.WriteLine("");
			// A txt with one child node or none, such as one that holds only text, is printed
			// without its children.
			if (txtNode.ChildNodes.Count <= 1)
			{
				continue;
			}
			for (int j = 0; j < txtNode.ChildNodes.Count; j++)
			{
				System.Xml.XmlNode childNode = txtNode.ChildNodes[j];
				System.Console.Write("--{0} NAME = {1}", j, childNode.Name);
				// The value is printed only for a child with exactly one node of its own,
				// typically a single text node.
				if (childNode.ChildNodes.Count == 1)
				{
					System.Console.Write("----VALUE = {0}", childNode.InnerText);
				}
				if (childNode.Attributes?.Count > 0)
				{
					for (int k = 0; k < childNode.Attributes.Count; k++)
					{
						System.Console.Write("{0}={1} ", childNode.Attributes[k].Name, childNode.Attributes[k].InnerText);
					}
					// Only a cod element with at least one attribute and inner text exactly 1005
					// starts the lin look-up. Its first attribute is taken as the eid to search
					// for.
					if (childNode.Name == "cod" && childNode.InnerText == "1005")
					{
						// XPathLiteral quotes the attribute value so that quote marks inside it
						// cannot end the literal. The query also matches lin elements whose eid is
						// '0'.
						string xpath = "descendant::lin[eid=" + XPathLiteral(childNode.Attributes[0].InnerText) + " or eid='0']";
						System.Xml.XmlNodeList linNodes = xmlElement.SelectNodes(xpath);
						// The test is for more than one match because Item(1), the second lin in
						// document order, is read, together with its first child.
						if (linNodes.Count > 1)
						{
							System.Console.Write(" Count={0} {1}={2}", linNodes.Count, linNodes.Item(1).ChildNodes[0].Name, linNodes.Item(1).ChildNodes[0].Attributes?.Item(0).InnerText);
						}
					}
				}
				System.Console.WriteLine("");
			}
		}
	}

	/// <summary>
	/// Builds an XPath 1.0 string literal for value; XPath has no escape for quotes. Without ' the
	/// value goes in single quotes; with ' but no " it goes in double quotes. With both, it is
	/// split at each ' and joined by concat. Example: a'b"c gives concat('a',"'",'b"c').
	/// </summary>
	internal static string XPathLiteral(string value)
	{
		if (value.IndexOf('\'') < 0)
		{
			return "'" + value + "'";
		}
		if (value.IndexOf('"') < 0)
		{
			return "\"" + value + "\"";
		}
		return "concat('" + value.Replace("'", "',\"'\",'") + "')";
	}

	/// <summary>
	/// Frees one table chosen by typ and empties it: 3 is arr_lin, 17 arr_txt, 35 arr_pun and 15
	/// arr_mst; any other typ changes nothing. The pointer is then set to null and the count to 0,
	/// so a repeated call does not free the same block twice.
	/// </summary>
	internal unsafe static void xml_ini_arr(int typ)
	{
		if (typ == 3)
		{
			if (arr_lin != null)
			{
				free(arr_lin);
			}
			arr_lin = null;
			arr_lin_l = 0;
		}
		if (typ == 17)
		{
			if (arr_txt != null)
			{
				free(arr_txt);
			}
			arr_txt = null;
			arr_txt_l = 0;
		}
		if (typ == 35)
		{
			if (arr_pun != null)
			{
				free(arr_pun);
			}
			arr_pun = null;
			arr_pun_l = 0;
		}
		if (typ == 15)
		{
			if (arr_mst != null)
			{
				free(arr_mst);
			}
			arr_mst_l = 0;
			arr_mst = null;
		}
	}

	/// <summary>
	/// Draws four lines, p11–p22, p33–p44, p11–p33 and p22–p44, which close the quadrilateral p11,
	/// p22, p44, p33. It always returns 0.
	/// </summary>
	internal unsafe static int createTrapez(double* p11, double* p22, double* p33, double* p44)
	{
		linie_malen_blanko(p11, p22);
		linie_malen_blanko(p33, p44);
		linie_malen_blanko(p11, p33);
		linie_malen_blanko(p22, p44);
		return 0;
	}

	/// <summary>
	/// Hands one line, from p1 to p2 (x, y, z each), to the CAD host to draw.
	/// </summary>
	internal unsafe static void linie_malen_blanko(double* p1, double* p2)
	{
		CadHost.linie_zeichnen(p1[0], p1[1], p1[2], p2[0], p2[1], p2[2]);
	}

	/// <summary>
	/// anzahl is overwritten with max_tram on entry, so every caller gets tables of max_tram rows.
	/// When that is more than tram_anzahl (on the first call, 50 against 0), all 21 tables get new
	/// malloc blocks whose contents are not set. Otherwise the tables stay as they are.
	/// </summary>
	internal unsafe static void tram_data_ini(int anzahl)
	{
		anzahl = max_tram;
		if (anzahl <= tram_anzahl)
		{
			return;
		}
		fz_bez = (CppImplementationDetails.Text60*)malloc((ulong)anzahl * (ulong)sizeof(CppImplementationDetails.Text60));
		fzl = (double*)malloc((ulong)anzahl * sizeof(double));
		fzb = (double*)malloc((ulong)anzahl * sizeof(double));
		fzbr = (double*)malloc((ulong)anzahl * sizeof(double));
		fzbr_min = (double*)malloc((ulong)anzahl * sizeof(double));
		fzl_ecke_hinten = (double*)malloc((ulong)anzahl * sizeof(double));
		fz_l1_gel_comb = (double*)malloc((ulong)anzahl * sizeof(double));
		fzn1 = (double*)malloc((ulong)anzahl * sizeof(double));
		fzbr1 = (double*)malloc((ulong)anzahl * sizeof(double));
		fzn2 = (double*)malloc((ulong)anzahl * sizeof(double));
		fz_rad_ecke = (double*)malloc((ulong)anzahl * sizeof(double));
		fzbr2 = (double*)malloc((ulong)anzahl * sizeof(double));
		fz_achs_gel = (double*)malloc((ulong)anzahl * sizeof(double));
		fz_l1_gel = (double*)malloc((ulong)anzahl * sizeof(double));
		spgl_u = (double*)malloc((ulong)anzahl * sizeof(double));
		spgl_o = (double*)malloc((ulong)anzahl * sizeof(double));
		wackel_q = (double*)malloc((ulong)anzahl * sizeof(double));
		wackel_u = (double*)malloc((ulong)anzahl * sizeof(double));
		spr_b = (double*)malloc((ulong)anzahl * sizeof(double));
		mitte_combino_l = (double*)malloc((ulong)anzahl * sizeof(double));
		tram_h = (double*)malloc((ulong)anzahl * sizeof(double));
		tram_anzahl = anzahl;
	}

	/// <summary>
	/// Raises *g_a_rev_schnitt_elem_l to the plan distance from schnitt to p22 when that distance
	/// is larger, so repeated calls keep the largest one seen. The x and y arguments are not
	/// written.
	/// </summary>
	internal unsafe static void grenzlinie_max_punkt(double* schnitt, double* p22, double* g_a_rev_schnitt_elem_l, double* g_a_rev_schnitt_elem_x, double* g_a_rev_schnitt_elem_y)
	{
		double laenge = laenge_xy(schnitt, p22);
		if (laenge > *g_a_rev_schnitt_elem_l)
		{
			*g_a_rev_schnitt_elem_l = laenge;
		}
	}

	/// <summary>
	/// Radius of the circle through three points in plan. The law of cosines gives the angle at p1,
	/// and R = |p0p2| / (2·sin angle). Example: p0 (0,0), p1 (1,1), p2 (2,0) have sides √2, √2 and
	/// 2; cos = (2 + 2 − 4)/(2·2) = 0, the angle is 90°, and R = 2/2 = 1.
	/// </summary>
	internal unsafe static double GleisRadius_lokal_1(double* p0, double* p1, double* p2)
	{
		double laenge01 = laenge_xy(p0, p1);
		double laenge12 = laenge_xy(p1, p2);
		double laenge02 = laenge_xy(p0, p2);
		double result;
		// A first side of 0.1 or less, or a zero side, does not get the angle step and gives
		// 1E+05.
		if (laenge01 > 0.1 && laenge12 > 0.0 && laenge02 > 0.0)
		{
			double winkel = (laenge01 * laenge01 + laenge12 * laenge12 - laenge02 * laenge02) / (2.0 * laenge01 * laenge12);
			// Rounding can push the cosine a little past ±1, where acos gives NaN; clamping keeps
			// the angle defined.
			if (winkel < -1.0)
			{
				winkel = -1.0;
			}
			if (winkel > 1.0)
			{
				winkel = 1.0;
			}
			winkel = facos(winkel);
			// An angle near 0 means p0 and p2 lie in the same direction from p1, and 0 is
			// returned. Near 180° the points are almost in line, the sine is near 0, and 1E+05
			// takes the place of the very large radius.
			if (winkel < 1E-05)
			{
				result = 0.0;
			}
			else if (fsin(winkel) < 1E-05)
			{
				result = 1E+05;
			}
			else
			{
				result = laenge02 / (2.0 * fsin(winkel));
			}
		}
		else
		{
			result = 1E+05;
		}
		return result;
	}

	internal unsafe static double deltac(double* pp, double* schnitt, double* wink)
	{
		return 0.0;
	}

	/// <summary>
	/// Factor by diameter D for norm_0alt_1neu 1: D ≤ 12.5 gives 1.2, 12.5 &lt; D ≤ 15.8 gives 1.1,
	/// and a larger D gives 1.0. Any other norm gives 1.0. The tests run in order, so for D ≤ 12.5
	/// the second overwrites the 1.1.
	/// </summary>
	internal static double Gc(int norm_0alt_1neu, double D)
	{
		double result = 1.0;
		if (norm_0alt_1neu == 1)
		{
			if (D <= 15.8)
			{
				result = 1.1;
			}
			if (D <= 12.5)
			{
				result = 1.2;
			}
		}
		return result;
	}

	/// <summary>
	/// Pressure from wind speed Vw. The density 1.225·288/(T + 273)·e^(−0.00012·h) with T 15 and h
	/// 10 comes to about 1.2235. Norm 1 gives 0.5·2.05·1.0·Vw²·density·0.75 and norm 0 gives
	/// 1.2·Vw²·1.25/2; other norms give 0. Example Vw 10: norm 0 gives 75, norm 1 about 94.06.
	/// </summary>
	internal static double Staudruck_Qk_ZZ(int norm_0alt_1neu, double Vw)
	{
		double result = default(double);
		double temperatur = 15.0;
		double hoehe = 10.0;
		double faktor_alt = 1.2;
		double beiwert_alt = 1.25;
		double beiwert_g = 2.05;
		double beiwert_h = 1.0;
		double beiwert_e = 0.75;
		double luftdichte = 1.225 * (288.0 / (temperatur + 273.0)) * fexp(-0.00012 * hoehe);
		if (norm_0alt_1neu == 1)
		{
			result = 0.5 * beiwert_g * beiwert_h * Vw * Vw * luftdichte * beiwert_e;
		}
		if (norm_0alt_1neu == 0)
		{
			result = faktor_alt * Vw * Vw * beiwert_alt / 2.0;
		}
		return result;
	}

	internal static int _AfxInitManaged()
	{
		return 0;
	}

	internal unsafe static ATL.CAtlReleaseManagedClassFactories* ConstructReleaseManagedClassFactories(ATL.CAtlReleaseManagedClassFactories* self)
	{
		return self;
	}

	internal unsafe static ATL.CategoryId* ConstructCategoryId(ATL.CategoryId* self, char* pszCategoryName)
	{
		RegisterCategory(pszCategoryName, 2u);
		return self;
	}

	/// <summary>
	/// Registers nothing: no component categories are kept here.
	/// </summary>
	internal unsafe static void RegisterCategory(char* pszCategoryName, uint flags)
	{
	}

	internal unsafe static void DestroyAufhPPN(aufh_PP_n* self)
	{
	}

	/// <summary>
	/// Gives the same result as pun_find_p: the index in arr_pun, or −1.
	/// </summary>
	internal unsafe static int punkt_am_seilende_suchen(double* pp)
	{
		return pun_find_p(pp);
	}

	/// <summary>
	/// Index of the point of arr_pun (x, y, z each) that matches pp in x, y and z to 1 mm; −1
	/// where none does.
	/// </summary>
	internal unsafe static int pun_find_p(double* pp)
	{
		for (int i = 0; i < arr_pun_l; i++)
		{
			double* p = arr_pun + i * 3;
			if (fabs(p[0] - pp[0]) < 0.001 && fabs(p[1] - pp[1]) < 0.001 && fabs(p[2] - pp[2]) < 0.001)
			{
				return i;
			}
		}
		return -1;
	}

	/// <summary>
	/// Maps a letter, upper or lower case, to an index; self is not read. Cases are offsets from
	/// 'A' (65), with lower case 32 further on: P → 0, N → 1, S → 2, V → 3, G → 4, T → 5, K → 6, U
	/// → 7, X → 8, A → 9, O → 10. Any other character gives −1.
	/// </summary>
	internal unsafe static int AufhTypIndex(aufh_PP_n* self, sbyte typ)
	{
		switch ((int)typ - 65)
		{
		case 0:
		case 32:
			return 9;
		case 6:
		case 38:
			return 4;
		case 10:
		case 42:
			return 6;
		case 13:
		case 45:
			return 1;
		case 14:
		case 46:
			return 10;
		case 15:
		case 47:
			return 0;
		case 18:
		case 50:
			return 2;
		case 19:
		case 51:
			return 5;
		case 20:
		case 52:
			return 7;
		case 21:
		case 53:
			return 3;
		case 23:
		case 55:
			return 8;
		default:
			return -1;
		}
	}

	/// <summary>
	/// Modes 2 and 3 both set art to 14 and rechnen_absolut1_prozent2 to 1. Mode 2 sets dynam_art
	/// to 1 and mode 3 sets it to 0. Other values of *art_d leave all three unchanged.
	/// </summary>
	internal unsafe static void TRW_rechnen_ini(int* art_d)
	{
		if (*art_d == 2)
		{
			art = 14;
			rechnen_absolut1_prozent2 = 1;
			dynam_art = 1;
		}
		if (*art_d == 3)
		{
			art = 14;
			rechnen_absolut1_prozent2 = 1;
			dynam_art = 0;
		}
	}

	/// <summary>
	/// Packs two values into one double. The whole part holds the truncated load-case force. The
	/// six decimal places hold the preset divided by 10, with 100000 added as a flag for a negative
	/// preset. Example: force 1234.7 with preset 500 gives 1234.00005; with preset −500 it gives
	/// 1234.10005. A negative force takes the decimals with its sign: −1234.7 with 500 gives
	/// −1234.00005.
	/// </summary>
	internal static double LF_Kraft_packen(double kraft_lf, double vordef_lf)
	{
		double gepackt = 0.0;
		if (vordef_lf < 0.0)
		{
			gepackt = fabs(vordef_lf) / 10.0 + 100000.0;
		}
		if (vordef_lf >= 0.0)
		{
			gepackt = fabs(vordef_lf) / 10.0;
		}
		// The fraction takes the sign of the force so that the packed value keeps the truncated
		// force as its whole part. A positive fraction added to −1234 would give −1233.99995,
		// whose whole part is −1233.
		gepackt = (double)(int)kraft_lf + (kraft_lf < 0.0 ? -gepackt : gepackt) / 1000000.0;
		return gepackt;
	}

	/// <summary>
	/// was 1 gives the whole part, truncated toward zero: −1234.00005 gives −1234. was 2 gives the
	/// preset as a whole number. Any other was gives 0.
	/// </summary>
	internal static double LF_Kraft_entpacken(double voll_kraft, int was)
	{
		double result;
		if (was == 1)
		{
			result = (double)(int)voll_kraft;
		}
		else if (was == 2)
		{
			// The fraction is taken from |voll_kraft|, so a negative force does not change how the
			// preset reads back. Example: 1234.10005 gives about 100050, which is over 99999, so
			// the flag is set.
			double anteil = (fabs(voll_kraft) - (double)(int)fabs(voll_kraft)) * 1000000.0;
			if (anteil > 99999.0)
			{
				// (100050 − 100000)·(−10) gives −500. Rounding removes the float error of the six
				// decimal places: 0.00005·1E6 comes out near 50 rather than exactly 50. A
				// fractional preset therefore comes back rounded.
				anteil = round_double((anteil - 100000.0) * -10.0);
			}
			else if (anteil <= 99999.0)
			{
				anteil = round_double(anteil * 10.0);
			}
			result = (double)(int)anteil;
		}
		else
		{
			result = 0.0;
		}
		return result;
	}

	/// <summary>
	/// A bundle (anzahl &gt; 1) with no spacing given (under 0.001) gets a default: 1.1·durchmesser
	/// when material is over 0.001, and 6.1·durchmesser when it is under. A single conductor or a
	/// given spacing passes through, and material of exactly 0.001 matches neither test.
	/// </summary>
	internal static double Null_Abstand_umrechnen(int anzahl, double Abstand, double material, double durchmesser)
	{
		if (anzahl > 1 && Abstand < 0.001 && material > 0.001)
		{
			Abstand = durchmesser * 1.1;
		}
		if (anzahl > 1 && Abstand < 0.001 && material < 0.001)
		{
			Abstand = durchmesser * 6.1;
		}
		return Abstand;
	}

	/// <summary>
	/// Wx is recomputed when it is under 0.001 or for any bundle. A count of 2 or less gives
	/// material / (0.05·durchmesser), 3 gives material / (Abstand·sin 60°·0.066), and 4 gives
	/// material / (0.05·Abstand). Five or more keep Wx. Example: material 100 and durchmesser 10
	/// with one conductor give 100/0.5 = 200.
	/// </summary>
	internal static double Wx_rechnen(double Wx, int anzahl, double material, double durchmesser, double Abstand)
	{
		double result = Wx;
		if (Wx < 0.001 || anzahl > 1)
		{
			if (anzahl <= 2)
			{
				result = material / (durchmesser * 0.5 * 0.1);
			}
			if (anzahl == 3)
			{
				result = material / (Abstand * sin(1.0471975500000001) * 0.1 * 0.66);
			}
			if (anzahl == 4)
			{
				result = material / (Abstand * 0.1 * 0.5);
			}
		}
		return result;
	}

	internal unsafe static void punkt_mod_blinken_warnung(double* pm)
	{
	}

	internal static double _sqrt(double s)
	{
		return sqrt(s);
	}

	/// <summary>
	/// Direction in degrees from (X1,Y1) to (X2,Y2), counted counter-clockwise from +x, in 0 to
	/// under 360. Axis cases are set directly and equal points give 0. Otherwise atan of |dy/dx|
	/// gives the acute angle, and the quadrant tests turn it into the full angle.
	/// </summary>
	internal unsafe static void ugol1(double* Ug, double X1, double Y1, double X2, double Y2)
	{
		double pi = atan(1.0) * 4.0;
		if (Y1 == Y2 && X1 < X2)
		{
			*Ug = 0.0;
		}
		else if (Y1 == Y2 && X1 > X2)
		{
			*Ug = 180.0;
		}
		else if (X1 == X2 && Y1 < Y2)
		{
			*Ug = 90.0;
		}
		else if (X1 == X2 && Y1 > Y2)
		{
			*Ug = 270.0;
		}
		else if (X1 == X2 && Y1 == Y2)
		{
			*Ug = 0.0;
		}
		else
		{
			*Ug = atan(fabs((0.0 - Y1 + Y2) / (X1 - X2))) * 180.0 / pi;
		}
		// Example: (0,0) to (−1,1) has an acute angle of 45; X1 > X2 and Y1 < Y2 select the second
		// branch, giving 180 − 45 = 135. None of these tests match an axis case, since each needs
		// both coordinates to differ.
		if (Y1 > Y2 && X1 > X2)
		{
			*Ug = 180.0 + *Ug;
		}
		else if (Y1 < Y2 && X1 > X2)
		{
			*Ug = 180.0 - *Ug;
		}
		else if (Y1 > Y2 && X1 < X2)
		{
			*Ug = 360.0 - *Ug;
		}
		else
		{
			while (*Ug > 360.0)
			{
				*Ug -= 360.0;
			}
		}
	}

	internal static double fexp(double arg)
	{
		return exp(arg);
	}

	/// <summary>
	/// 1 for any positive a; 0 for zero and for negative values.
	/// </summary>
	internal static int invert(int a)
	{
		if (a > 0)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Each setting is copied to its twin before any is overwritten, so Gauss_return restores the
	/// caller's values. Only ungen, eps and m_100_gauss change: they are set to 1E-06, 1E-07 and
	/// 20. The other six settings are saved but left as they were.
	/// </summary>
	internal static void Gauss_save()
	{
		razm_save = razm;
		konez_save = konez;
		qual_save = qual;
		w2_save = w2;
		ungen_save = ungen;
		ungen = 1E-06;
		eps_save = eps;
		eps = 1E-07;
		m_100_gauss_save = m_100_gauss;
		m_100_gauss = 20;
		max_ungen_save = max_ungen;
		g_error_save = g_error;
	}

	/// <summary>
	/// Puts back all nine settings that Gauss_save copied, including the three it changed.
	/// </summary>
	internal static void Gauss_return()
	{
		razm = razm_save;
		konez = konez_save;
		qual = qual_save;
		w2 = w2_save;
		eps = eps_save;
		ungen = ungen_save;
		max_ungen = max_ungen_save;
		g_error = g_error_save;
		m_100_gauss = m_100_gauss_save;
	}

	/// <summary>
	/// Fills the razm × razm Jacobian in wiwod_gauss through proisvodnaj, row i outer and column j
	/// inner, both counted from 1. A razm of 0 or less fills nothing. Each entry costs two calls of
	/// gleichung, so razm 15 makes 450 calls.
	/// </summary>
	internal static void wi_jakobiana()
	{
		int i = 1;
		while (true)
		{
			if (i <= razm)
			{
				int j = 1;
				while (true)
				{
					if (j <= razm)
					{
						proisvodnaj(i, j);
						j++;
						continue;
					}
					break;
				}
				i++;
				continue;
			}
			break;
		}
	}

	/// <summary>
	/// Jacobian entry ∂f_i/∂x_j of the system being solved, by a forward difference with step eps:
	/// (f_i(x + eps·e_j) − f_i(x)) / eps, stored in wiwod_gauss at (i, j). x_j is put back after.
	/// </summary>
	internal unsafe static void proisvodnaj(int i, int j)
	{
		// f_i is evaluated anew for each j, because proisvodnaj keeps nothing between calls.
		double f0 = gleichung(i);
		double xj = unbekannte[j];
		unbekannte[j] = xj + eps;
		double f1 = gleichung(i);
		// x_j is put back before the entry is stored, so every other entry is differenced from the
		// same point.
		unbekannte[j] = xj;
		// Example: i 2 and j 3 give 2 + 45 − 15 = 32. razm 15 reaches 15 + 225 − 15 = 225, the top
		// of the 226-slot array, and slot 0 is never used.
		wiwod_gauss[i + j * 15 - 15] = (f1 - f0) / eps;
	}

	/// <summary>
	/// Zeroes the razm × razm block of wiwod_gauss that wi_jakobiana fills; slots outside that
	/// block keep their values.
	/// </summary>
	internal static void wiwod()
	{
		int i = 1;
		while (true)
		{
			if (i <= razm)
			{
				int j = 1;
				while (true)
				{
					if (j <= razm)
					{
						wiwod_gauss[i + j * 15 - 15] = 0.0;
						j++;
						continue;
					}
					break;
				}
				i++;
				continue;
			}
			break;
		}
	}

	internal unsafe static void wiwod_g(CppImplementationDetails.Matrix* m, double* fr)
	{
		int i = 1;
		while (true)
		{
			if (i <= razm)
			{
				int j = 1;
				while (true)
				{
					if (j <= razm)
					{
						j++;
						continue;
					}
					break;
				}
				i++;
				continue;
			}
			break;
		}
	}

	/// <summary>
	/// Scales only negative (compressive) forces by druck_faktor; zero and positive forces pass
	/// unchanged. Example: −100 with 0.5 gives −50.
	/// </summary>
	internal static double druck_kraft(double kraft, double druck_faktor)
	{
		return kraft < 0.0 ? kraft * druck_faktor : kraft;
	}

	internal static int freigegeben(int i)
	{
		return 1;
	}

	internal static void kraft_lastfall_FD_fest(int i)
	{
	}

	/// <summary>
	/// Gives 1 where j is a line of the line table arr_lin (0 ≤ j &lt; arr_lin_l), else 0.
	/// </summary>
	internal static int leitung_check(int j)
	{
		if (j >= 0 && j < arr_lin_l)
		{
			return 1;
		}
		return 0;
	}

	/// <summary>
	/// Diameter, taken in mm as the 1E-06 and 1000 factors show, of a conductor with its ice layer.
	/// The ice weight per length g divided by the density gives an ice area in m². This is added to
	/// the conductor's π·d²/4·1E-06, and the diameter of the total area A is 2·√(A/π)·1000.
	/// </summary>
	internal static double eisschicht_d(double leiter_d, double eis_faktor, int j)
	{
		double result;
		double eis_gewicht = 0.0;
		double eis_dichte = 7000.0;
		if (DIN_EN_50119_Formel == 1)
		{
			int leitung = leitung_check(j);
			if (leitung == 0)
			{
				// Under rule 1, a j outside arr_lin (see leitung_check) gets no ice, and the
				// diameter stays d.
				result = leiter_d;
			}
			else if (leiter_d >= 100.0)
			{
				// A d of 100 or more gets a flat 60 added instead of the area sum.
				result = leiter_d + 60.0;
			}
			else
			{
				// Under rule 1, d from 10 to 20 inclusive gets 7 per unit of factor, except that a
				// factor of exactly 2 gives 15 rather than 14. Other diameters get factor·(5 +
				// 0.1·d).
				if (leiter_d >= 10.0 && leiter_d <= 20.0)
				{
					eis_gewicht = eis_faktor * 7.0;
					if (eis_faktor == 2.0)
					{
						eis_gewicht = 15.0;
					}
				}
				else
				{
					eis_gewicht = eis_faktor * (5.0 + 0.1 * leiter_d);
				}
				// When both ice_factor fields are above 0, factor·(plus + d_var·d) replaces either
				// weight rule; if either field is 0, the rule above stands.
				if (ice_factor_plus > 0.0 && ice_factor_d_var > 0.0)
				{
					eis_gewicht = eis_faktor * (ice_factor_plus + ice_factor_d_var * leiter_d);
				}
				double eis_flaeche = eis_gewicht / eis_dichte;
				double leiter_flaeche = atan(1.0) * 4.0 * leiter_d * leiter_d / 4.0 / 1E+06;
				double gesamt_flaeche = leiter_flaeche + eis_flaeche;
				// Example: d 15, factor 2: g is 15, the ice area 15/7000 = 0.0021429 and the
				// conductor 0.00017671, so the total is 0.0023196 and the result is
				// 2·√(0.0023196/π)·1000 ≈ 54.3.
				result = sqrt(gesamt_flaeche / (atan(1.0) * 4.0)) * 1000.0 * 2.0;
			}
		}
		else
		{
			// The other rule uses density 7500, checks no line index and has no 10 to 20 case.
			eis_dichte = 7500.0;
			if (leiter_d >= 100.0)
			{
				result = leiter_d + 60.0;
			}
			else
			{
				eis_gewicht = eis_faktor * (5.0 + 0.1 * leiter_d);
				if (ice_factor_plus > 0.0 && ice_factor_d_var > 0.0)
				{
					eis_gewicht = eis_faktor * (ice_factor_plus + ice_factor_d_var * leiter_d);
				}
				double eis_flaeche = eis_gewicht / eis_dichte;
				double leiter_flaeche = atan(1.0) * 4.0 * leiter_d * leiter_d / 4.0 / 1E+06;
				double gesamt_flaeche = leiter_flaeche + eis_flaeche;
				// Example: d 10, factor 1: g = 5 + 1 = 6, the ice area 6/7500 = 0.0008 and the
				// conductor 0.0000785, so the total 0.0008785 gives a diameter of about 33.4.
				result = sqrt(gesamt_flaeche / (atan(1.0) * 4.0)) * 1000.0 * 2.0;
			}
		}
		return result;
	}

	/// <summary>
	/// Ice weight per length by the same weight rules as eisschicht_d, returned without turning it
	/// into a diameter. A d of 100 or more instead gets a 0.03 layer around the circumference:
	/// 3.14·d/1000·0.03·density·factor. Example: d 200, factor 1, rule 1 gives 0.628·0.03·7000 =
	/// 131.88.
	/// </summary>
	internal static double eisschicht_gewicht(double leiter_d, double eis_faktor, int j)
	{
		double result = default(double);
		double eis_dichte = 7000.0;
		if (DIN_EN_50119_Formel == 1)
		{
			int leitung = leitung_check(j);
			if (leitung == 0)
			{
				// Unlike eisschicht_d, a j outside arr_lin under rule 1 still gets weight here
				// when both ice_factor fields are set; otherwise it gets 0.
				if (ice_factor_plus > 0.0 && ice_factor_d_var > 0.0)
				{
					result = eis_faktor * (ice_factor_plus + ice_factor_d_var * leiter_d);
				}
				else
				{
					result = 0.0;
				}
			}
			else if (leiter_d >= 100.0)
			{
				double umfang = 3.14 * leiter_d / 1000.0;
				result = umfang * 0.03 * eis_dichte * eis_faktor;
			}
			else
			{
				double gewicht;
				if (leiter_d >= 10.0 && leiter_d <= 20.0)
				{
					gewicht = eis_faktor * 7.0;
					if (eis_faktor == 2.0)
					{
						gewicht = 15.0;
					}
				}
				else
				{
					gewicht = eis_faktor * (5.0 + 0.1 * leiter_d);
				}
				if (ice_factor_plus > 0.0 && ice_factor_d_var > 0.0)
				{
					gewicht = eis_faktor * (ice_factor_plus + ice_factor_d_var * leiter_d);
				}
				result = gewicht;
			}
		}
		else
		{
			eis_dichte = 7500.0;
			if (leiter_d >= 100.0)
			{
				double umfang = 3.14 * leiter_d / 1000.0;
				result = umfang * 0.03 * eis_dichte * eis_faktor;
			}
			else
			{
				double gewicht = eis_faktor * (5.0 + 0.1 * leiter_d);
				if (ice_factor_plus > 0.0 && ice_factor_d_var > 0.0)
				{
					gewicht = eis_faktor * (ice_factor_plus + ice_factor_d_var * leiter_d);
				}
				result = gewicht;
			}
		}
		return result;
	}

	/// <summary>
	/// New force after a span L changes to L_neu with the same cable length, by the parabola s = L
	/// + G²L³/(24·H0²). Example: G 10, H0 1000, L 50 give s = 50.5208; L_neu 50.2 then gives H =
	/// √(100·50.2³/24/0.3208) ≈ 1282. A Kraft_0 near 0 gives 0.
	/// </summary>
	internal static double Kraft_Seil_Durchhang_L_Aenderung(double Gewicht, double Kraft_0, double L, double L_neu)
	{
		double result = default(double);
		if (fabs(Kraft_0) < 1E-05)
		{
			result = 0.0;
		}
		else
		{
			double seil_laenge = Gewicht * Gewicht / (Kraft_0 * Kraft_0) * L * L * L / 24.0 + L;
			// When the new span uses up all the slack (s − L_neu under 1E-05), the divisor would
			// be zero or negative, so the old force is kept.
			if (seil_laenge - L_neu < 1E-05)
			{
				result = Kraft_0;
			}
			else
			{
				result = sqrt(Gewicht * Gewicht * L_neu * L_neu * L_neu / 24.0 / (seil_laenge - L_neu));
			}
		}
		return result;
	}

	/// <summary>
	/// Solves H²·(H + b) = c for the force H after a temperature change Delta_T. It scans for the
	/// smallest |c − H²(H + b)|, first coarse and then fine, with b = −H0 + E·A·G²L²/(24·H0²) +
	/// E·A·α·ΔT and c = E·A·G²L²/24.
	/// </summary>
	internal static double Kraft_Temperatur_FL(double L, double D, double Kraft_0, double Gewicht, double E_modul, double Querschnitt, double Alfa, double Delta_T)
	{
		double kraft;
		double schritt;
		// When Delta_T is 0 or more, the coarse scan starts at Kraft_0 and steps down by
		// Kraft_0/100: for 10000 that is 101 values from 10000 to 0. A negative Delta_T scans 501
		// values from 50000 down to 0 in steps of 100.
		if (Delta_T >= 0.0)
		{
			kraft = Kraft_0;
			schritt = Kraft_0 / 100.0;
		}
		else
		{
			kraft = 50000.0;
			schritt = 100.0;
		}
		double beste_kraft = default(double);
		double min_fehler = 1E+15;
		double koeff_b = -1.0 * Kraft_0 + E_modul * Querschnitt * Gewicht * Gewicht * L * L / (24.0 * Kraft_0 * Kraft_0) + E_modul * Querschnitt * Alfa * Delta_T;
		double koeff_c = E_modul * Querschnitt * Gewicht * Gewicht * L * L / 24.0;
		int anzahl = (int)(kraft / 100.0);
		for (int i = 0; i <= anzahl; i++)
		{
			double fehler = fabs(koeff_c - kraft * kraft * (kraft + koeff_b));
			// The strict < keeps the first, that is the highest, force among equal errors.
			if (fehler < min_fehler)
			{
				min_fehler = fehler;
				beste_kraft = kraft;
			}
			kraft -= schritt;
		}
		// The fine scan runs from one coarse step above the best force to one below it, in 200
		// steps of a hundredth of the coarse step.
		kraft = beste_kraft + schritt;
		schritt /= 100.0;
		min_fehler = 1E+15;
		for (int i = 0; i <= 200; i++)
		{
			double fehler = fabs(koeff_c - kraft * kraft * (kraft + koeff_b));
			if (fehler < min_fehler)
			{
				min_fehler = fehler;
				beste_kraft = kraft;
			}
			kraft -= schritt;
		}
		return beste_kraft;
	}

	internal unsafe static void ads_add_list(char* cna)
	{
	}

	internal static void ads_end_list()
	{
	}

	internal static double laenge_xy_p(double x1, double y1, double x2, double y2)
	{
		return sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
	}

	/// <summary>
	/// Distance in plan (x, y) of two points; z is not used.
	/// </summary>
	internal unsafe static double laenge_xy(double* p1, double* p2)
	{
		return laenge_xy_p(p1[0], p1[1], p2[0], p2[1]);
	}

	internal static double ffabs(double x)
	{
		return fabs(x);
	}

	internal static double fsqrt(double x)
	{
		return sqrt(x);
	}

	internal static double fcos(double x)
	{
		return cos(x);
	}

	/// <summary>
	/// When the values are equal, or either is NaN, the comparison fails and y is returned; fmax
	/// below behaves the same way.
	/// </summary>
	internal static double fmin_double(double x, double y)
	{
		double result;
		if (x < y)
		{
			result = x;
		}
		else
		{
			result = y;
		}
		return result;
	}

	internal static double fmax(double x, double y)
	{
		double result;
		if (x > y)
		{
			result = x;
		}
		else
		{
			result = y;
		}
		return result;
	}

	internal static double facos(double x)
	{
		return acos(x);
	}

	internal static double fasin(double x)
	{
		return asin(x);
	}

	internal static double fsin(double x)
	{
		return sin(x);
	}

	internal static double fatan(double x)
	{
		return atan(x);
	}

	/// <summary>
	/// a and b go to atan2 in that order, so the result is the angle of the point (b, a): fatan2(1,
	/// 0) gives π/2.
	/// </summary>
	internal static double fatan2(double x, double y)
	{
		return atan2(x, y);
	}

	/// <summary>
	/// Length of the vector (x, y, z): 1, 2, 2 gives 3.
	/// </summary>
	internal static double Resultierende(double x, double y, double z)
	{
		return sqrt(x * x + y * y + z * z);
	}

	/// <summary>
	/// wert to the power hoch by repeated multiplication; a hoch of 0 or less gives 1.
	/// </summary>
	internal static double multip(double wert, int hoch)
	{
		double ergebnis = 1.0;
		for (int i = 0; i < hoch; i++)
		{
			ergebnis *= wert;
		}
		return ergebnis;
	}

	/// <summary>
	/// The mirror of ugol1 about the y axis: the result is (180 − ugol1's angle) mod 360, which
	/// counts from −x towards +y. Equal points still give 0. Example: (0,0) to (1,1) has an acute
	/// angle of 45, and X1 &lt; X2 with Y1 &lt; Y2 gives 180 − 45 = 135.
	/// </summary>
	internal unsafe static void ugol(double* Ug, double X1, double Y1, double X2, double Y2)
	{
		double pi = atan(1.0) * 4.0;
		if (Y1 == Y2 && X1 > X2)
		{
			*Ug = 0.0;
		}
		else if (Y1 == Y2 && X1 < X2)
		{
			*Ug = 180.0;
		}
		else if (X1 == X2 && Y1 < Y2)
		{
			*Ug = 90.0;
		}
		else if (X1 == X2 && Y1 > Y2)
		{
			*Ug = 270.0;
		}
		else if (X1 == X2 && Y1 == Y2)
		{
			*Ug = 0.0;
		}
		else
		{
			*Ug = atan(fabs((0.0 - Y1 + Y2) / (X1 - X2))) * 180.0 / pi;
		}
		if (Y1 < Y2 && X1 < X2)
		{
			*Ug = 180.0 - *Ug;
		}
		else if (Y1 > Y2 && X1 < X2)
		{
			*Ug = 180.0 + *Ug;
		}
		else if (Y1 > Y2 && X1 > X2)
		{
			*Ug = 360.0 - *Ug;
		}
		else
		{
			while (*Ug > 360.0)
			{
				*Ug -= 360.0;
			}
		}
	}

	internal unsafe static int ads_getint(sbyte* prompt, int* value)
	{
		return 1;
	}

	internal static int Text_holen()
	{
		return 1;
	}

	internal unsafe static int Last_Text_holen(double* trw_p, double* text_p, int text_typ)
	{
		return 1;
	}

	internal static void db_close()
	{
	}

	/// <summary>
	/// Remainder of *a by *b with the sign of *a, cut to an int toward zero: 7.5 and 2 give 1.5,
	/// which becomes 1.
	/// </summary>
	internal unsafe static int f_fmod(double* a, double* b)
	{
		return (int)fmod(*a, *b);
	}

	/// <summary>
	/// Same sign rule as the % operator: −7 and 3 give −1.
	/// </summary>
	internal static int i_fmod(int a, int b)
	{
		return (int)fmod(a, b);
	}

	internal unsafe static int getline(double* p1, double* p2)
	{
		return 0;
	}

	/// <summary>
	/// Multiplies *ff by itself hoch − 1 times: hoch 3 gives ff³, but hoch 0 and hoch 1 both give
	/// ff, unlike multip.
	/// </summary>
	internal unsafe static double power(double* ff, int hoch)
	{
		double ergebnis = *ff;
		for (int i = 0; i < hoch - 1; i++)
		{
			ergebnis *= *ff;
		}
		return ergebnis;
	}

	/// <summary>
	/// Calls RawDllMain with reason 1 when built and 0 when destroyed, the process attach and
	/// detach codes of a DllMain, with null for the instance and the reserved pointer.
	/// </summary>
	internal unsafe static PostRawDllMain* ConstructPostRawDllMain(PostRawDllMain* self)
	{
		RawDllMain(null, 1u, null);
		return self;
	}

	internal unsafe static void DestroyPostRawDllMain(PostRawDllMain* self)
	{
		RawDllMain(null, 0u, null);
	}

	internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void ThrowModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	/// <summary>
	/// InitializeUninitializer passes DomainUnload here.
	/// </summary>
	internal static void RegisterModuleUninitializer(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// False while a DllMain call with reason 0 or 1 is in progress; true for any other value,
	/// including the idle uint.MaxValue.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool __scrt_is_safe_for_managed_code()
	{
		return __scrt_native_dllmain_reason switch
		{
			0u => false, 
			1u => false, 
			_ => true, 
		};
	}

	[SecuritySafeCritical]
	internal unsafe static int DoNothing(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	/// <summary>
	/// With HasPerProcess true and HasNative false, this comes to !perProcessInitialized: true
	/// until the default domain's stage has run, and true again after LastDomainCallback clears the
	/// flag.
	/// </summary>
	[SecuritySafeCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsInitialization()
	{
		return (HasPerProcess() && !perProcessInitialized) || (HasNative() && !nativeInitialized && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
	}

	/// <summary>
	/// The default domain has a process-wide stage to run: the process exit list
	/// (InitializePerProcess).
	/// </summary>
	internal static bool HasPerProcess()
	{
		return true;
	}

	/// <summary>
	/// This module has no native start-up code to run, so nativeInitialized and
	/// nativeInitializedFromCctor stay unset.
	/// </summary>
	internal static bool HasNative()
	{
		return false;
	}

	/// <summary>
	/// domainEntered becomes true when any domain finishes InitializeStages, and no method of this
	/// class sets it back to false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool NeedsUninitialization()
	{
		return domainEntered;
	}

	/// <summary>
	/// Each Reset method sets one start-up flag back to its unset value. With initialized back at
	/// 0, DomainUnload skips teardown again.
	/// </summary>
	internal static void ResetInitialized()
	{
		initialized = 0;
	}

	internal static void ResetUninitialized()
	{
		uninitialized = 0;
	}

	internal static void ResetIsDefaultDomain()
	{
		isDefaultDomain = false;
	}

	internal static void ResetInitializedPerProcess()
	{
		initializedPerProcess = Progress.NotStarted;
	}

	internal static void ResetInitializedVtables()
	{
		initializedVtables = Progress.NotStarted;
	}

	internal static void ResetInitializedPerAppDomain()
	{
		initializedPerAppDomain = Progress.NotStarted;
	}

	internal static void ResetInitializedNative()
	{
		initializedNative = Progress.NotStarted;
	}

	/// <summary>
	/// The failure text is set first, so an exception from InitializePerProcess is reported with it
	/// by Initialize.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* languageSupport)
	{
		SetGcRootString((GcRoot*)languageSupport, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		InitializePerProcess();
	}

	/// <summary>
	/// The default domain's stage: sets up the process exit list, then marks the stage done in
	/// perProcessInitialized, which LastDomainCallback clears.
	/// </summary>
	internal static void InitializePerProcess()
	{
		_initatexit_m();
		perProcessInitialized = true;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void InitializeUninitializer(LanguageSupport* languageSupport)
	{
		// Sets its own failure text, then hands DomainUnload to the module uninitializer.
		SetGcRootString((GcRoot*)languageSupport, "The C++ module failed to load during registration for the unload events.\n");
		RegisterModuleUninitializer(DomainUnload);
	}

	/// <summary>
	/// Runs this domain's exit list. DomainUnload and Cleanup both call it before the last-domain
	/// step, so on those paths the domain list runs before the process list.
	/// </summary>
	[SecurityCritical]
	internal static void ProcessAppExit()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the domain's exit list (see _initatexit_app_domain).
	/// </summary>
	internal unsafe static void _app_exit_callback()
	{
		exit_liste_ausfuehren(ref __onexitbegin_app_domain, ref __onexitend_app_domain, ref __exit_list_size_app_domain);
	}

	/// <summary>
	/// Runs the process exit list (see _initatexit_m).
	/// </summary>
	internal unsafe static void _exit_callback()
	{
		exit_liste_ausfuehren(ref __onexitbegin_m, ref __onexitend_m, ref __exit_list_size);
	}

	/// <summary>
	/// Decodes begin and end, calls each entry from the last to the first, frees the list and
	/// gives back the lock reference that set it up. An empty size means no list: nothing runs.
	/// </summary>
	internal unsafe static void exit_liste_ausfuehren(ref void* onexitbegin, ref void* onexitend, ref ulong size)
	{
		// A list that has already run has size 0, so a second call for the same list runs nothing
		// and does not give the lock reference back twice.
		if (size == 0uL)
		{
			return;
		}
		void** begin = (void**)DecodePointer(onexitbegin);
		void** end = (void**)DecodePointer(onexitend);
		// Entries are called from the last added to the first. With end equal to begin, as the
		// set-up leaves it, nothing is called, but the block is still freed.
		while (end > begin)
		{
			end--;
			((delegate*<void>)(*end))();
		}
		// The block came from Marshal.AllocHGlobal in _initatexit_m or _initatexit_app_domain, so
		// FreeHGlobal is the matching release.
		Marshal.FreeHGlobal(new IntPtr(begin));
		onexitbegin = null;
		onexitend = null;
		size = 0uL;
		UninitializeLock();
	}

	/// <summary>
	/// Runs the process exit list, then clears perProcessInitialized so that NeedsInitialization
	/// reports true again. _cexit runs, and the native state is reset, only when
	/// nativeInitializedFromCctor is set; nativeInitialized is cleared in either case. cookie is
	/// not read, and the result is always 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int LastDomainCallback(void* cookie)
	{
		Debug.Assert(AppDomain.CurrentDomain.IsDefaultAppDomain(), "This function must be called in the default domain");
		_exit_callback();
		perProcessInitialized = false;
		if (nativeInitializedFromCctor)
		{
			_cexit();
			__scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
			nativeInitializedFromCctor = false;
		}
		nativeInitialized = false;
		return 0;
	}

	/// <summary>
	/// The last domain's teardown.
	/// </summary>
	internal unsafe static void RunLastDomainCallback()
	{
		LastDomainCallback(null);
	}

	/// <summary>
	/// Tears down only a domain that finished start-up (initialized 1), and only on the first call,
	/// when Exchange finds 0. Example: with two domains, domainCount is 2; the first unload brings
	/// it to 1 and runs only that domain's list, and the second brings it to 0 and also runs the
	/// process list.
	/// </summary>
	[SecurityCritical]
	[PrePrepareMethod]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal static void DomainUnload(object source, EventArgs arguments)
	{
		if (initialized != 0 && Interlocked.Exchange(ref uninitialized, 1) == 0)
		{
			bool lastDomain = Interlocked.Decrement(ref domainCount) == 0;
			ProcessAppExit();
			if (lastDomain)
			{
				RunLastDomainCallback();
			}
		}
	}

	/// <summary>
	/// Teardown for a start-up that failed after domainCount was raised: the same steps as
	/// DomainUnload without the initialized and uninitialized checks. An exception here is thrown
	/// again as a nested load exception that carries both innerException, the start-up's own error,
	/// and this one.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void Cleanup(LanguageSupport* languageSupport, Exception innerException)
	{
		bool lastDomain;
		try
		{
			lastDomain = Interlocked.Decrement(ref domainCount) == 0;
			ProcessAppExit();
			if (lastDomain)
			{
				RunLastDomainCallback();
			}
		}
		catch (Exception ex)
		{
			ThrowNestedModuleLoadException(innerException, ex);
		}
	}

	/// <summary>
	/// The module's start, once per application domain: Initialize on a LanguageSupport that
	/// holds the failure text of the stage running.
	/// </summary>
	unsafe static Module1()
	{
		LanguageSupport languageSupport;
		ConstructLanguageSupport(&languageSupport);
		try
		{
			Initialize(&languageSupport);
		}
		finally
		{
			// The GC handle behind languageSupport is freed whether Initialize succeeds or throws.
			DestroyLanguageSupport(&languageSupport);
		}
	}

	/// <summary>
	/// The start-up stages in order, each setting its failure text first.
	/// </summary>
	internal unsafe static void InitializeStages(LanguageSupport* languageSupport)
	{
		// Only the default domain runs the process stage; other domains go straight to their own
		// exit list.
		isDefaultDomain = AppDomain.CurrentDomain.IsDefaultAppDomain();
		if (isDefaultDomain)
		{
			InitializeDefaultAppDomain(languageSupport);
			initializedPerProcess = Progress.Finished;
		}
		SetGcRootString((GcRoot*)languageSupport, "The C++ module failed to load during appdomain initialization.\n");
		_initatexit_app_domain();
		initializedPerAppDomain = Progress.Finished;
		InitializeUninitializer(languageSupport);
		initializedVtables = Progress.Finished;
		initializedNative = Progress.Finished;
		// initialized and domainEntered are set last, so DomainUnload and NeedsUninitialization
		// only ever see domains that passed every stage.
		initialized = 1;
		domainEntered = true;
	}

	/// <summary>
	/// Puts a GC handle with no target into the struct's first 8 bytes; SetGcRootString later
	/// points it at the current failure text.
	/// </summary>
	[SecurityCritical]
	internal unsafe static LanguageSupport* ConstructLanguageSupport(LanguageSupport* languageSupport)
	{
		AllocGcRoot((GcRoot*)languageSupport);
		return languageSupport;
	}

	[SecurityCritical]
	internal unsafe static void DestroyLanguageSupport(LanguageSupport* languageSupport)
	{
		FreeGcRoot((GcRoot*)languageSupport);
	}

	/// <summary>
	/// domainCount is raised in the finally of an empty try, a constrained region that a thread
	/// abort does not interrupt, and domainCounted records that it happened. The catch undoes the
	/// count through Cleanup only when it was raised. Any exception then becomes a
	/// ModuleLoadException carrying the failure text of the stage that was running.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[DebuggerStepThrough]
	internal unsafe static void Initialize(LanguageSupport* languageSupport)
	{
		bool domainCounted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetGcRootString((GcRoot*)languageSupport, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref domainCount);
				domainCounted = true;
			}
			InitializeStages(languageSupport);
		}
		catch (Exception ex)
		{
			if (domainCounted)
			{
				Cleanup(languageSupport, ex);
			}
			ThrowModuleLoadException(GetGcRootString((GcRoot*)languageSupport), ex);
		}
	}

	/// <summary>
	/// Reads the handle from the first 8 bytes of root and gives its target: the last text that
	/// SetGcRootString put there.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetGcRootString(GcRoot* root)
	{
		IntPtr value = new IntPtr(*(long*)root);
		return (string)((GCHandle)value).Target;
	}

	/// <summary>
	/// Changes the target of the existing handle without allocating a new one, so the single handle
	/// that FreeGcRoot frees covers every text set.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static GcRoot* SetGcRootString(GcRoot* root, string t)
	{
		IntPtr value = new IntPtr(*(long*)root);
		GCHandle handle = (GCHandle)value;
		handle.Target = t;
		return root;
	}

	/// <summary>
	/// After freeing, the stored value is set to 0 so the struct holds no stale handle.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void FreeGcRoot(GcRoot* root)
	{
		IntPtr value = new IntPtr(*(long*)root);
		((GCHandle)value).Free();
		*(long*)root = 0L;
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal unsafe static GcRoot* AllocGcRoot(GcRoot* root)
	{
		*(long*)root = ((IntPtr)GCHandle.Alloc(null)).ToInt64();
		return root;
	}

	/// <summary>
	/// Takes the exception record from the first field of pExPtrs. When the record's first int
	/// equals the code tested here, terminate is called; otherwise 0 is returned, which as a filter
	/// result declines the exception so the search goes on.
	/// </summary>
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityPermission(SecurityAction.Assert, UnmanagedCode = true)]
	internal unsafe static int TerminateFilter(_EXCEPTION_POINTERS* pExPtrs)
	{
		EHExceptionRecord* record = (EHExceptionRecord*)(*(long*)pExPtrs);
		if (*(int*)record == -529697949)
		{
			terminate();
		}
		return 0;
	}

	/// <summary>
	/// Gives the GCHandle held in lockHandle, boxed, or null when there is none.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetLockHandle()
	{
		ValueType result;
		if (lockHandle != null)
		{
			result = GCHandle.FromIntPtr(new IntPtr(lockHandle));
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Call only while no lock exists, as AddLockRef does: lockHandle is overwritten, not released.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void SetLockHandle(object value)
	{
		lockHandle = null;
		AllocLockHandle(value);
	}

	/// <summary>
	/// Keeps a GCHandle to the lock object in lockHandle.
	/// </summary>
	internal unsafe static void AllocLockHandle(object value)
	{
		lockHandle = GCHandle.ToIntPtr(GCHandle.Alloc(value)).ToPointer();
	}

	/// <summary>
	/// The lock object, or null while there is none.
	/// </summary>
	internal unsafe static object GetLockObject()
	{
		if (lockHandle == null)
		{
			return null;
		}
		return GCHandle.FromIntPtr(new IntPtr(lockHandle)).Target;
	}

	/// <summary>
	/// Frees the lock's handle and clears lockHandle.
	/// </summary>
	internal unsafe static void FreeLockHandle()
	{
		GCHandle.FromIntPtr(new IntPtr(lockHandle)).Free();
		lockHandle = null;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsLockInitialized()
	{
		return GetLockObject() != null;
	}

	/// <summary>
	/// The first reference creates the lock object and sets the count to 0 before adding one; later
	/// references only add. Example: _initatexit_m followed by _initatexit_app_domain leaves
	/// lockRefCount at 2.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void AddLockRef()
	{
		if (!IsLockInitialized())
		{
			SetLockHandle(new object());
			lockRefCount = 0;
		}
		lockRefCount++;
	}

	/// <summary>
	/// At 0 the handle is freed, so the next AddLockRef makes a fresh lock object. With DEBUG
	/// defined, the asserts are compiled in and fire on a release without a matching add.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ReleaseLockRef()
	{
		Debug.Assert(lockRefCount > 0, "Reference count must be greater than zero");
		lockRefCount--;
		if (lockRefCount == 0)
		{
			Debug.Assert(IsLockInitialized(), "Lock must be initialized");
			FreeLockHandle();
		}
	}

	/// <summary>
	/// Needs the lock to exist: GetLockObject gives null otherwise, and Monitor.Enter throws
	/// ArgumentNullException.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterLock()
	{
		Monitor.Enter(GetLockObject());
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal static void ExitLock()
	{
		Monitor.Exit(GetLockObject());
	}

	/// <summary>
	/// Enters only when the lock exists and reports whether it did, so the caller should call
	/// ExitLock only after a true result.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryEnterLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			EnterLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool TryExitLock()
	{
		bool result = false;
		if (IsLockInitialized())
		{
			ExitLock();
			result = true;
		}
		return result;
	}

	/// <summary>
	/// Adds a reference and reports whether the lock exists; since AddLockRef creates the lock when
	/// it is missing, this gives true. Each call is matched by the one UninitializeLock that
	/// exit_liste_ausfuehren makes after running its list.
	/// </summary>
	[DebuggerStepThrough]
	[return: MarshalAs(UnmanagedType.U1)]
	[SecurityCritical]
	internal static bool InitializeLock()
	{
		AddLockRef();
		return IsLockInitialized();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void UninitializeLock()
	{
		ReleaseLockRef();
	}

	/// <summary>
	/// Sets up the process exit list. It takes a lock reference, allocates 256 bytes, stores the
	/// start encoded and copies that encoded value to the end, so the list starts empty. It returns
	/// 1 once done.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static int _initatexit_m()
	{
		Debug.Assert(AppDomain.CurrentDomain.IsDefaultAppDomain(), "This function must be called in the default domain");
		int result = 0;
		if (InitializeLock())
		{
			__onexitbegin_m = EncodePointer(Marshal.AllocHGlobal(256).ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size = 32uL;
			result = 1;
		}
		return result;
	}

	/// <summary>
	/// Does the same set-up for the domain exit list; it returns 1 whatever InitializeLock gives.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (InitializeLock())
		{
			__onexitbegin_app_domain = EncodePointer(Marshal.AllocHGlobal(256).ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32uL;
		}
		return 1;
	}

	/// <summary>
	/// Gives the handle of the module that declares ThisModule; ResolveFunctionPointer resolves
	/// method tokens against it.
	/// </summary>
	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	/// <summary>
	/// Treats the pointer's value as a method token of this module, resolves it to a method and
	/// gives that method's native entry point. The value is cast to int first, so only its low 32
	/// bits count.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
		ModuleHandle moduleHandle = GetThisModuleHandle();
		RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)(void*)methodToken);
		IntPtr pointer = methodHandle.GetFunctionPointer();
		return (delegate*<void*>)pointer.ToPointer();
	}
}
