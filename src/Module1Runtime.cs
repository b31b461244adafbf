// Declarations of the C++/CLI runtime plumbing and native types that Module1.cs names.
// None of the program's work runs through them: native structs are sized value types (sizes from the offsets the
// code uses), native functions are imports in the style of their neighbours, and none has behaviour.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Progress.State has the single member NotStarted, so a default State value is NotStarted.
/// </summary>
internal static class Progress { internal enum State { NotStarted } }
/// <summary>
/// __uninitialized is the only member and has value 0, so the field __native_startup_state declared
/// below starts out in this state without any initializer.
/// </summary>
internal enum __enative_startup_state { __uninitialized }
/// <summary>
/// SecureLinkIDenum has no named members, so any value of it is an integer cast to the type, and
/// its default is 0.
/// </summary>
internal enum SecureLinkIDenum { }

/// <summary>
/// Both constructors hand their arguments straight to Exception, so Message and InnerException read
/// back exactly what was passed.
/// </summary>
internal class ModuleLoadException : Exception
{
	public ModuleLoadException(string message) : base(message) { }
	public ModuleLoadException(string message, Exception inner) : base(message, inner) { }
}

/// <summary>
/// Because this derives from ModuleLoadException, a catch written for ModuleLoadException also
/// catches it; only message and inner reach the base constructor.
/// </summary>
internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
	public ModuleLoadExceptionHandlerException(string message, Exception inner, Exception nested) : base(message, inner) { }
}

internal class ModuleUninitializer
{
	/// <summary>
	/// One shared instance is created when the type is first initialized, and callers reach it
	/// through this static field rather than constructing their own.
	/// </summary>
	internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();
	/// <summary>
	/// The body is empty, so a handler passed here is neither kept nor ever invoked.
	/// </summary>
	internal void AddHandler(EventHandler handler) { }
}

internal class ThisModule { }

/// <summary>
/// The Size value fixes how many bytes sizeof and pointer arithmetic see for the struct even though
/// it has no fields; the nested facet has no Size, so as an empty struct it takes 1 byte.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct locale { internal struct facet { } }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct exception { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct runtime_error { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct system_error { }
/// <summary>
/// Only the nested failure carries a fixed size (12 bytes); ios_base itself is empty and takes 1
/// byte.
/// </summary>
internal struct ios_base { [StructLayout(LayoutKind.Sequential, Size = 12)] internal struct failure { } }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Exception_ptr { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Iterator_base12 { }
[StructLayout(LayoutKind.Sequential, Size = 4)] internal struct _Container_base12 { }
internal struct _s__ThrowInfo { }
internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _GUID { }
internal struct HINSTANCE__ { }
internal struct BaseRef { }
/// <summary>
/// The single IntPtr makes this struct 4 bytes in a 32-bit process and 8 in a 64-bit one, and
/// LanguageSupport, which wraps one slot, has the same size.
/// </summary>
internal struct GcHandleSlot { IntPtr handle; }
internal struct LanguageSupport { GcHandleSlot slot; }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NarrowString { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct NativeStringBuffer { }
internal struct NativeTrivialCopy { }
internal struct NativeTrivialMove { }
internal struct AllocatorIterator { }
internal struct AllocatorHolder { }
/// <summary>
/// Code that takes sizeof(Rp1210Dll) or steps a Rp1210Dll* moves by 320 bytes, whatever the struct
/// declares inside.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 320)] internal struct Rp1210Dll { }
[StructLayout(LayoutKind.Sequential, Size = 40)] internal struct DVTstatusTableRow { }
[StructLayout(LayoutKind.Sequential, Size = 2)] internal struct RecordFieldDefnStruct { }
[StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ubyteBufferStruct { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct TLVchksumStruct { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct TLVbufferStruct { }
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct KeyParmsStruct { }
internal struct FullSignature { }
internal struct AESkeyStruct { }

internal sealed unsafe partial class Module1
{
	/// <summary>
	/// None of these static fields has an initializer, so each starts at zero, false, null or the
	/// zero enum member until code assigns it.
	/// </summary>
	internal static uint __native_dllmain_reason, __native_vcclrit_reason;
	internal static __enative_startup_state __native_startup_state;
	internal static bool defaultDomainInitialized, appDomainInitialized, nativeLoaded, nativeStartedHere, globalKeyHeld;
	internal static int initializedModuleCount;
	/// <summary>
	/// Both fields are unmanaged pointers to function pointers, which is why the class is declared
	/// unsafe; __exit_list_size_m is a separate count kept next to them.
	/// </summary>
	internal static delegate*<void>* __onexitbegin_m, __onexitend_m;
	internal static uint __exit_list_size_m;

	/// <summary>
	/// Each of these methods is extern with MethodImplOptions.Unmanaged and no DllImport, so C#
	/// gives it no body; PreserveSig keeps the signature exactly as written.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool IsDefaultDomainStartup();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern bool IsAppDomainStartup();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RunDefaultDomainInitialization();

	/// <summary>
	/// RunModuleInitialization takes a pointer to a LanguageSupport, so the caller must hold that
	/// struct at a fixed address, for example as a local or a fixed field.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void RunModuleInitialization(LanguageSupport* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void UninitializeDefaultDomain();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _app_exit_callback();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _exit_callback();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void StoreThreadValue(object value);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern object GetThreadLockObject();

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ClearThreadValue();

	/// <summary>
	/// AssignNarrowCString is declared to return a NarrowString* of the same type as self, and
	/// _Count is an unsigned length passed separately from the sbyte* source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern NarrowString* AssignNarrowCString(NarrowString* self, sbyte* _Ptr, uint _Count);

	/// <summary>
	/// _Roff and _Count are unsigned, so a negative offset or count cannot be passed without an
	/// explicit cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern NativeStringBuffer* AssignWideSubstring(NativeStringBuffer* self, NativeStringBuffer* _Right, uint _Roff, uint _Count);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern char* AllocateWideChars(uint _Count, char* p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void PutSignatureByte(FullSignature* signature, byte x);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AESencrypt(AESkeyStruct* aKey, byte* blk);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void AESdecrypt(AESkeyStruct* aKey, byte* blk);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern uint ubyteBuffer_get_ulong(ubyteBufferStruct* self);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ubyteBuffer_appendFixedLenString(ubyteBufferStruct* self, byte* s, ushort n);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void ubyteBuffer_put_secretInfo(ubyteBufferStruct* self, uint sn, ushort agency, byte keyModifier, byte linkID);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void TLVbuffer_cput_TL(TLVbufferStruct* self, ushort t, ushort n);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void TLVbuffer_cput_ubyte(TLVbufferStruct* self, byte x);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void TLVbuffer_cput_ubytes(TLVbufferStruct* self, byte* v, ushort n);

	/// <summary>
	/// TLVbuffer_getTL returns nothing directly; both values it reads come back through the ushort
	/// pointers t and n, which must point at writable storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void TLVbuffer_getTL(TLVbufferStruct* self, ushort* t, ushort* n);
}
