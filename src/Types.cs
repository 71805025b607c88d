using System;
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
	/// <summary>
	/// How far a start-up stage of the module has come.
	/// </summary>
	internal enum Progress
	{
		NotStarted,
		Finished
	}

	internal enum __scrt_native_startup_state
	{
		uninitialized
	}

	/// <summary>
	/// Holds the failure text of the module's start-up in one GC root slot (GcRoot).
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport
	{
	}

	/// <summary>
	/// A slot that holds a GCHandle as a 64-bit value; see AllocGcRoot.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct GcRoot
	{
	}

	internal class ModuleLoadException : Exception
	{
		public ModuleLoadException(string message)
			: base(message)
		{
		}

		public ModuleLoadException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}

	/// <summary>
	/// A load failure during whose clean-up a second exception was raised.
	/// </summary>
	internal class ModuleLoadExceptionHandlerException : ModuleLoadException
	{
		public Exception NestedException;

		public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
			: base(message, innerException)
		{
			this.NestedException = nestedException;
		}
	}

	/// <summary>
	/// Runs the handlers given to AddHandler when the domain unloads; for the default domain, which
	/// is not unloaded, when the process exits.
	/// </summary>
	internal class ModuleUninitializer
	{
		internal static readonly ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

		internal void AddHandler(EventHandler handler)
		{
			if (AppDomain.CurrentDomain.IsDefaultAppDomain())
			{
				AppDomain.CurrentDomain.ProcessExit += handler;
			}
			else
			{
				AppDomain.CurrentDomain.DomainUnload += handler;
			}
		}
	}

	/// <summary>
	/// Marks this module; see GetThisModuleHandle.
	/// </summary>
	internal class ThisModule
	{
	}
}

namespace CppImplementationDetails
{
	/// <summary>
	/// One 60-byte text entry, as tram_data_ini allocates fz_bez.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Size = 60)]
	internal struct Text60
	{
	}

	internal struct Matrix
	{
	}
}

namespace ATL
{
	internal struct CAtlComModule
	{
	}

	internal struct CAtlReleaseManagedClassFactories
	{
	}

	internal struct CategoryId
	{
	}
}

internal enum hasp_error_codes
{
	HASP_STATUS_OK = 0
}

internal struct HWND__
{
}

internal struct HINSTANCE__
{
}

internal struct _ITEMIDLIST
{
}

internal struct _browseinfoW
{
}

internal struct tm
{
}

internal struct _iobuf
{
}

internal struct _div_t
{
	public int quot;
	public int rem;
}

internal struct __crt_locale_pointers
{
}

internal struct _RTL_CRITICAL_SECTION
{
}

internal struct _EXCEPTION_POINTERS
{
}

internal struct EHExceptionRecord
{
}

internal struct CWinApp
{
}

internal struct CGAwireMSApp
{
}

internal struct AFX_MSGMAP
{
}

internal struct Chasp
{
}

internal struct ChaspBase
{
}

internal struct ChaspFeature
{
}

internal struct ChaspInfo
{
}

internal struct PostRawDllMain
{
}

internal struct punkt_nummer_bereinigen
{
}

internal struct aufh_PP_n
{
}
