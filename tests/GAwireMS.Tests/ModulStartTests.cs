using System;
using System.Collections.Generic;
using System.Threading;
using CrtImplementationDetails;
using Xunit;

// The module's start-up as the runtime runs it when the library is loaded, and its helpers.
public unsafe class ModulStartTests
{
	[Fact]
	public void Once_loaded_the_module_is_initialized_and_its_domain_counted()
	{
		Module1.message_string(3, 1);
		Assert.Equal(1, Module1.initialized);
		Assert.True(Module1.domainCount >= 1);
		Assert.True(Module1.isDefaultDomain);
		Assert.Equal(Progress.Finished, Module1.initializedPerProcess);
		Assert.Equal(Progress.Finished, Module1.initializedPerAppDomain);
		Assert.True(Module1.NeedsUninitialization());
		Assert.False(Module1.NeedsInitialization());
		Assert.True(Module1.__scrt_is_safe_for_managed_code());
		Assert.True(Module1.IsLockInitialized());
	}

	private static readonly List<int> gelaufen = new List<int>();

	private static void Eins()
	{
		gelaufen.Add(1);
	}

	private static void Zwei()
	{
		gelaufen.Add(2);
	}

	private static void Drei()
	{
		gelaufen.Add(3);
	}

	[Fact]
	public void An_exit_list_runs_its_entries_from_the_last_to_the_first_and_is_freed()
	{
		int sperren = Module1.lockRefCount;
		Assert.Equal(1, Module1._initatexit_app_domain());
		void** ende = (void**)Module1.DecodePointer(Module1.__onexitend_app_domain);
		*ende++ = (delegate*<void>)&Eins;
		*ende++ = (delegate*<void>)&Zwei;
		*ende++ = (delegate*<void>)&Drei;
		Module1.__onexitend_app_domain = Module1.EncodePointer(ende);
		gelaufen.Clear();
		Module1._app_exit_callback();
		Assert.Equal(new[] { 3, 2, 1 }, gelaufen);
		Assert.Equal(0uL, Module1.__exit_list_size_app_domain);
		Assert.Equal(sperren, Module1.lockRefCount);
		Module1._app_exit_callback();
		Assert.Equal(3, gelaufen.Count);
	}

	[Fact]
	public void The_lock_lives_while_it_has_references()
	{
		int sperren = Module1.lockRefCount;
		Assert.True(Module1.TryEnterLock());
		Assert.True(Monitor.IsEntered(Module1.GetLockObject()));
		Assert.True(Module1.TryExitLock());
		Assert.Equal(typeof(System.Runtime.InteropServices.GCHandle), Module1.GetLockHandle().GetType());
		for (int i = 0; i < sperren; i++)
		{
			Module1.UninitializeLock();
		}
		Assert.False(Module1.IsLockInitialized());
		Assert.True(Module1.lockHandle == null);
		Assert.Null(Module1.GetLockHandle());
		Assert.False(Module1.TryEnterLock());
		Assert.False(Module1.TryExitLock());
		for (int i = 0; i < sperren; i++)
		{
			Assert.True(Module1.InitializeLock());
		}
		Assert.Equal(sperren, Module1.lockRefCount);
	}

	[Fact]
	public void A_GC_root_holds_its_string_until_it_is_freed()
	{
		GcRoot* wurzel = stackalloc GcRoot[1];
		Module1.AllocGcRoot(wurzel);
		Assert.Null(Module1.GetGcRootString(wurzel));
		Module1.SetGcRootString(wurzel, "Text");
		Assert.Equal("Text", Module1.GetGcRootString(wurzel));
		Module1.FreeGcRoot(wurzel);
		Assert.Equal(0L, *(long*)wurzel);
		Assert.Throws<InvalidOperationException>(() => Module1.GetGcRootString(wurzel));
	}
}
