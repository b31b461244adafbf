/*
 * Provides static helpers for a native interop layer. It declares imports from the C runtime and
 * the kernel for files, memory, C++ exceptions, strings, library loading and pointer encoding, and
 * adds byte-order helpers. It packs big-endian records from a field-definition table and runs a
 * TLV buffer whose cursor sits at byte offset 4, with a running checksum at offset 8 that several
 * c-prefixed calls feed with the bytes they write or read. It also validates numbers typed into
 * text boxes, and tracks module load and unload through shared static flags, a GC-handle message
 * slot and an encoded at-exit function-pointer list guarded by a per-module lock object.
 * InitializeModuleLoad expects the slot to come from AllocateLanguageSupport first, and
 * _atexit_helper expects the list from _initatexit_m or _initatexit_app_domain.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using System.Windows.Forms;

using GarvoBex;

internal sealed unsafe partial class Module1
{
	/// <summary>
	/// OnUnloadEvent sets this to 1 with Interlocked.Exchange, so its unload work runs at most once
	/// until ResetUnloadGuard puts it back to 0.
	/// </summary>
	[FixedAddressValueType] internal static int unloadGuard;

	[FixedAddressValueType] internal static Progress.State registrationProgress;

	/// <summary>
	/// Cleared by ResetCallbacksPending; nothing shown here sets it to true.
	/// </summary>
	[FixedAddressValueType] internal static bool callbacksPending;

	[FixedAddressValueType] internal static Progress.State unloadProgress;

	/// <summary>
	/// While this is zero, OnUnloadEvent returns without doing any work.
	/// </summary>
	[FixedAddressValueType] internal static int unloadHandlerCount;

	[FixedAddressValueType] internal static Progress.State loadProgress;

	[FixedAddressValueType] internal static Progress.State startupProgress;

	/// <summary>
	/// Capacity of the app-domain at-exit list, counted in 4-byte entries rather than bytes;
	/// _initatexit_app_domain sets 32 for its 128-byte block.
	/// </summary>
	[FixedAddressValueType] internal static uint __exit_list_size_app_domain;

	/// <summary>
	/// Held only in EncodePointer form, so every reader must pass it through DecodePointer before
	/// using it as an address; the same holds for the end pointer below.
	/// </summary>
	[FixedAddressValueType] internal static delegate*<void>* __onexitbegin_app_domain;

	[FixedAddressValueType] internal static delegate*<void>* __onexitend_app_domain;

	/// <summary>
	/// Raw pointer form of a GCHandle; null means no thread value has been stored.
	/// </summary>
	[FixedAddressValueType] internal static void* threadValueHandle;

	/// <summary>
	/// Nesting depth for the lock object: IncrementThreadLock raises it and DecrementThreadLock
	/// clears the object when it falls back to zero.
	/// </summary>
	[FixedAddressValueType] internal static int threadLockDepth;

	/// <summary>
	/// Reverses EncodePointer; the at-exit list pointers are stored encoded and decoded again
	/// before each use.
	/// </summary>
	[DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* DecodePointer(void* Ptr);

	[DllImport("MSVCR100.dll", EntryPoint = "_encoded_null", CallingConvention = CallingConvention.Cdecl)]
	[SecurityCritical]
	[SuppressUnmanagedCodeSecurity]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	public unsafe static extern void* _encoded_null();

	[DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe static extern void* EncodePointer(void* Ptr);

	/// <summary>
	/// The thiscall convention passes p0 as the instance pointer, so p0 must point at a live facet;
	/// the same applies to the other ThisCall imports.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void ReleaseLocaleFacet(locale.facet* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void RetainLocaleFacet(locale.facet* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteCString(sbyte* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int strncmp(sbyte* p0, sbyte* p1, uint p2);

	// millisecond tick, as MSVCR100's clock() gives on Windows, and the same under Mono
	internal static int clock() => Environment.TickCount;

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fgetc(_iobuf* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int fclose(_iobuf* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int feof(_iobuf* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint fwrite(void* p0, uint p1, uint p2, _iobuf* p3);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern uint fread(void* p0, uint p1, uint p2, _iobuf* p3);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteNarrowString(sbyte* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern int __CxxQueryExceptionSize();

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxDetectRethrow(void* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

	/// <summary>
	/// Native allocation; memory from it is released through delete, as DisposeNarrowString and
	/// DisposeWideString do for heap string buffers.
	/// </summary>
	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* @new(uint p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern exception* CopyException(exception* p0, exception* p1);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DeleteVoidPointer(void* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* memmove(void* p0, void* p1, uint p2);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void delete(void* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void DisposeException(exception* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern exception* ConstructExceptionFromMessage(exception* p0, sbyte** p1);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int FreeLibrary(HINSTANCE__* p0);

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern HINSTANCE__* LoadLibraryW(char* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern void* _getFiberPtrId();

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _amsg_exit(int p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void __security_init_cookie();

	[DllImport("KERNEL32.dll", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void Sleep(uint p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void _cexit();

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

	[DllImport("MSVCR100.dll", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	internal static extern void terminate();

	/// <summary>
	/// Delegates the copy to the runtime's exception-pointer copy and returns self so calls can be
	/// chained like an assignment operator.
	/// </summary>
	[SpecialName]
	internal unsafe static _Exception_ptr* AssignExceptionPtr(_Exception_ptr* self, _Exception_ptr* _Rhs)
	{
		__ExceptionPtrCopy(self, _Rhs);
		return self;
	}

	/// <summary>
	/// _N counts chars, not bytes: shifting left by one doubles it, so 5 chars move 10 bytes, and
	/// memmove copes with overlapping ranges.
	/// </summary>
	internal unsafe static char* wmemmove(char* _S1, char* _S2, uint _N)
	{
		return (char*)memmove(_S1, _S2, _N << 1);
	}

	internal unsafe static char* CopyChars(char* _First1, char* _First2, uint _Count)
	{
		return (char*)memmove(_First1, _First2, _Count << 1);
	}

	internal static void CopyWideChar(char* _Left, char* _Right)
	{
		*(ushort*)_Left = *(ushort*)_Right;
	}

	/// <summary>
	/// Walks to the terminating zero byte and returns the distance, so "abc" gives 3 and an empty
	/// string gives 0; _First must not be null.
	/// </summary>
	internal unsafe static uint StringLength(sbyte* _First)
	{
		sbyte* end = _First;
		if (*_First != 0)
		{
			do
			{
				end++;
			}
			while (*end != 0);
		}
		return (uint)(end - _First);
	}

	internal unsafe static sbyte* CopyBytes(sbyte* _First1, sbyte* _First2, uint _Count)
	{
		return (sbyte*)memmove(_First1, _First2, _Count);
	}

	internal static void CopyChar(sbyte* _Left, sbyte* _Right)
	{
		*_Left = *_Right;
	}

	/// <summary>
	/// Copies the first 4 bytes of the parent into the iterator; a null parent leaves the iterator
	/// untouched.
	/// </summary>
	internal unsafe static void CopyIteratorFrom(_Iterator_base12* self, _Container_base12* _Parent)
	{
		if (null != _Parent)
		{
			*(int*)self = *(int*)_Parent;
		}
	}

	/// <summary>
	/// This type carries no data, so assignment only returns self.
	/// </summary>
	[SpecialName]
	internal static BaseRef* AssignBaseRef(BaseRef* self, BaseRef* other)
	{
		return self;
	}

	internal static void DisposeRuntimeError(runtime_error* self)
	{
		DisposeException((exception*)self);
	}

	/// <summary>
	/// Retains the incoming facet before releasing the old one, so assigning a locale to itself
	/// cannot drop the shared facet's count to zero between the two calls; the facet pointer is
	/// stored in the first 4 bytes.
	/// </summary>
	[SpecialName]
	internal unsafe static locale* AssignLocale(locale* self, locale* _Right)
	{
		int facet = *(int*)_Right;
		RetainLocaleFacet((locale.facet*)facet);
		ReleaseLocaleFacet((locale.facet*)(*(int*)self));
		*(int*)self = facet;
		return self;
	}

	internal static void DisposeSystemError(system_error* self)
	{
		DisposeException((exception*)self);
	}

	internal static void DisposeIosFailure(ios_base.failure* self)
	{
		DisposeException((exception*)self);
	}

	/// <summary>
	/// The row holds a GC handle slot at byte offset 32; ReleaseStatusTableRow must free that same
	/// slot, or the handle stays allocated.
	/// </summary>
	internal unsafe static DVTstatusTableRow* InitStatusTableRow(DVTstatusTableRow* self)
	{
		AllocHandleSlot((GcHandleSlot*)((nint)self + 32));
		return self;
	}

	internal static void ReleaseStatusTableRow(DVTstatusTableRow* self)
	{
		FreeHandleSlot((GcHandleSlot*)((nint)self + 32));
	}

	/// <summary>
	/// defn is a list of 2-byte entries, each an offset into p followed by a field size, and it
	/// ends at a zero size byte. Reading starts at defn+1, so field points at a size byte and
	/// field[-1] is its offset. Fields in buf are big-endian and packed back to back; for example
	/// {0,2},{2,4} reads 2 bytes into p+0 and 4 bytes into p+2, and buf ends up 6 bytes further on.
	/// </summary>
	internal static void unpackRecord(byte* buf, byte* p, RecordFieldDefnStruct* defn)
	{
		byte* field = (byte*)defn + 1;
		if (*field != 0)
		{
			do
			{
				byte* target = p + field[-1];
				// Switching on size minus one gives case 0 for 1 byte, 1 for 2 bytes, 3 for 4
				// bytes and 15 for a 16-byte copy; any other size writes nothing into p.
				switch (*field - 1)
				{
				case 0:
					*target = *buf;
					break;
				case 1:
					*(ushort*)target = (ushort)((*buf << 8) | buf[1]);
					break;
				case 3:
					*(int*)target = ((*buf << 8 | buf[1]) << 8 | buf[2]) << 8 | buf[3];
					break;
				case 15:
				{
					byte* source = buf;
					int remaining = 16;
					do
					{
						*target = *source;
						target++;
						source++;
						remaining--;
					}
					while (remaining != 0);
					break;
				}
				}
				// buf moves by the declared size even when the size matched no case, so the fields
				// after it are still read from the right place.
				buf += *field;
				field += 2;
			}
			while (*field != 0);
		}
	}

	/// <summary>
	/// Mirror of unpackRecord: it reads native values from p at each entry's offset and writes them
	/// to buf big-endian, using the same table format.
	/// </summary>
	internal static void packRecord(byte* buf, byte* p, RecordFieldDefnStruct* defn)
	{
		byte* field = (byte*)defn + 1;
		if (*field != 0)
		{
			do
			{
				byte* source = p + field[-1];
				// Here buf moves only inside each case; a size other than 1, 2, 4 or 16 writes
				// nothing and leaves buf where it is.
				switch (*field - 1)
				{
				case 0:
					*buf = *source;
					buf++;
					break;
				case 1:
				{
					ushort word = *(ushort*)source;
					*buf = (byte)(word >> 8);
					buf++;
					*buf = (byte)word;
					buf++;
					break;
				}
				case 3:
				{
					// Writes the most significant byte first: 0x11223344 becomes 11 22 33 44.
					uint value = *(uint*)source;
					*buf = (byte)(value >> 24);
					buf++;
					*buf = (byte)(value >> 16);
					buf++;
					*buf = (byte)(value >> 8);
					buf++;
					*buf = (byte)value;
					buf++;
					break;
				}
				case 15:
				{
					ushort remaining = 16;
					do
					{
						*buf = *source;
						buf++;
						source++;
						remaining -= 1;
					}
					while (remaining != 0);
					break;
				}
				}
				field += 2;
			}
			while (*field != 0);
		}
	}

	/// <summary>
	/// Adds up the size bytes of the definition table; for example {0,2},{2,4} gives 6, and a table
	/// whose first size is zero gives 0.
	/// </summary>
	internal static int recordSize(RecordFieldDefnStruct* defn)
	{
		int total = 0;
		byte* field = (byte*)defn + 1;
		byte size = *field;
		if (0 != size)
		{
			do
			{
				total += size;
				field += 2;
				size = *field;
			}
			while (0 != size);
		}
		return total;
	}

	/// <summary>
	/// The buffer holds a start pointer at offset 0 and a cursor at offset 4 (4-byte pointers);
	/// setting both to _buf makes the buffer empty.
	/// </summary>
	internal unsafe static void ubyteBuffer_set(ubyteBufferStruct* self, byte* _buf)
	{
		*(byte**)((byte*)self + 4) = _buf;
		*(byte**)self = _buf;
	}

	/// <summary>
	/// Moves the cursor back to the start, so the next operation begins at the first byte again.
	/// </summary>
	internal unsafe static void ubyteBuffer_reset(ubyteBufferStruct* self)
	{
		*(byte**)((byte*)self + 4) = *(byte**)self;
	}

	internal unsafe static void ubyteBuffer_consume(ubyteBufferStruct* self, ushort n)
	{
		*(byte**)((byte*)self + 4) = *(byte**)((byte*)self + 4) + n;
	}

	/// <summary>
	/// Returns the bytes between start and cursor, cut to 16 bits, so a distance of 70000 reads as
	/// 4464.
	/// </summary>
	internal unsafe static ushort ubyteBuffer_len(ubyteBufferStruct* self)
	{
		return (ushort)(*(byte**)((byte*)self + 4) - *(byte**)self);
	}

	/// <summary>
	/// The checksum holds a pending group at offset 0, a count of bytes in that group at offset 4
	/// and the running sum at offset 8.
	/// </summary>
	internal unsafe static void TLVchksum_init(TLVchksumStruct* self)
	{
		*(int*)((byte*)self + 8) = 0;
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
	}

	/// <summary>
	/// Adds any partial group to the sum, then clears all three fields. For example, bytes 01 02 03
	/// 04 05 give a sum of 0x010203 plus a pending 0x0405, so the result is 0x010608 and the state
	/// starts over afterwards.
	/// </summary>
	internal unsafe static uint TLVchksum_getChksum(TLVchksumStruct* self)
	{
		uint result = (uint)(*(int*)self + *(int*)((byte*)self + 8));
		*(int*)((byte*)self + 8) = 0;
		*(int*)self = 0;
		*(int*)((byte*)self + 4) = 0;
		return result;
	}

	/// <summary>
	/// Shifts each byte into the pending value; every third byte completes a 24-bit group, which is
	/// added to the sum and reset.
	/// </summary>
	internal unsafe static void TLVchksum_addByte(TLVchksumStruct* self, byte x)
	{
		uint pending = (uint)((*(int*)self << 8) | x);
		*(int*)self = (int)pending;
		*(int*)((byte*)self + 4) = *(int*)((byte*)self + 4) + 1;
		if (*(int*)((byte*)self + 4) == 3)
		{
			*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + (int)pending;
			*(int*)self = 0;
			*(int*)((byte*)self + 4) = 0;
		}
	}

	/// <summary>
	/// Same grouping as TLVchksum_addByte, applied over len bytes from q, with the count kept in a
	/// local; a len of 0 leaves the state unchanged.
	/// </summary>
	internal unsafe static void TLVchksum_addBytes(TLVchksumStruct* self, byte* q, ushort len)
	{
		if (len != 0)
		{
			int count = *(int*)((byte*)self + 4);
			do
			{
				*(int*)self = (*(int*)self << 8) | *q;
				count++;
				*(int*)((byte*)self + 4) = count;
				if (count == 3)
				{
					*(int*)((byte*)self + 8) = *(int*)((byte*)self + 8) + *(int*)self;
					*(int*)self = 0;
					count = 0;
					*(int*)((byte*)self + 4) = 0;
				}
				q++;
				len = (ushort)(len - 1);
			}
			while (len != 0);
		}
	}

	/// <summary>
	/// The TLV buffer starts with a ubyteBuffer (start at 0, cursor at 4), holds the checksum from
	/// offset 8, and keeps an end limit at offset 20; the comparison is unsigned, so more data
	/// remains while cursor &lt; end.
	/// </summary>
	internal unsafe static bool TLVbuffer_more(TLVbufferStruct* self)
	{
		return (uint)(*(int*)((byte*)self + 4)) < (uint)(*(int*)((byte*)self + 20));
	}

	internal unsafe static uint TLVbuffer_cget_ulong(TLVbufferStruct* self)
	{
		// The four bytes at the cursor are summed before ubyteBuffer_get_ulong reads them, so the
		// checksum covers exactly the value returned.
		TLVchksum_addBytes((TLVchksumStruct*)((byte*)self + 8), *(byte**)((byte*)self + 4), 4);
		return ubyteBuffer_get_ulong((ubyteBufferStruct*)self);
	}

	internal unsafe static void TLVbuffer_cput_string(TLVbufferStruct* self, sbyte* s, ushort n)
	{
		// The cursor is captured before the append, so the checksum covers exactly the n bytes
		// that were appended.
		byte* start = *(byte**)((byte*)self + 4);
		ubyteBuffer_appendFixedLenString((ubyteBufferStruct*)self, (byte*)s, n);
		TLVchksum_addBytes((TLVchksumStruct*)((byte*)self + 8), start, n);
	}

	internal unsafe static void TLVbuffer_cput(TLVbufferStruct* self, ushort t, ushort n, byte* v)
	{
		TLVbuffer_cput_TL(self, t, n);
		TLVbuffer_cput_ubytes(self, v, n);
	}

	/// <summary>
	/// The checksum covers however many bytes TLVbuffer_getTL consumed, measured as the cursor's
	/// movement, so tag and length encodings of any width are counted.
	/// </summary>
	internal unsafe static void TLVbuffer_cgetTL(TLVbufferStruct* self, ushort* t, ushort* n)
	{
		byte* start = *(byte**)((byte*)self + 4);
		TLVbuffer_getTL(self, t, n);
		TLVchksum_addBytes((TLVchksumStruct*)((byte*)self + 8), start, (ushort)(*(byte**)((byte*)self + 4) - start));
	}

	internal unsafe static void TLVbuffer_cput_stringTLV(TLVbufferStruct* self, ushort t, ushort n, sbyte* s)
	{
		sbyte* end;
		// An n of zero means the length is taken from the zero terminator, so "AB" gets n = 2 and
		// an empty string writes a length of 0.
		if (n == 0)
		{
			end = s;
			if (*s != 0)
			{
				do
				{
					end++;
				}
				while (*end != 0);
			}
			n = (ushort)(end - s);
		}
		TLVbuffer_cput_TL(self, t, n);
		byte* start = *(byte**)((byte*)self + 4);
		ubyteBuffer_appendFixedLenString((ubyteBufferStruct*)self, (byte*)s, n);
		TLVchksum_addBytes((TLVchksumStruct*)((byte*)self + 8), start, n);
	}

	/// <summary>
	/// A tag above 239 is written as two bytes, high byte first, so 300 (0x12C) becomes 01 2C and
	/// the call returns 2. Smaller tags take one byte; the return value is 0 for tag 0, 1 for
	/// 1..127 and 2 for 128..239.
	/// </summary>
	internal unsafe static int TLVbuffer_cput_T(TLVbufferStruct* self, ushort t)
	{
		if (t > 239)
		{
			TLVbuffer_cput_ubyte(self, (byte)(t >> 8));
			TLVbuffer_cput_ubyte(self, (byte)t);
			return 2;
		}
		TLVbuffer_cput_ubyte(self, (byte)t);
		return (t != 0) ? ((t > 127) ? 2 : 1) : 0;
	}

	/// <summary>
	/// Computes the packed record size the same way recordSize does, packs the record at the
	/// cursor, sums those bytes into the checksum and then moves the cursor past them; the size is
	/// cut to 16 bits.
	/// </summary>
	internal unsafe static void TLVbuffer_cput_contentFromRecord(TLVbufferStruct* self, byte* q, RecordFieldDefnStruct* defn)
	{
		int total = 0;
		byte* field = (byte*)defn + 1;
		byte size = *field;
		if (0 != size)
		{
			do
			{
				total += size;
				field += 2;
				size = *field;
			}
			while (0 != size);
		}
		ushort length = (ushort)total;
		packRecord(*(byte**)((byte*)self + 4), q, defn);
		TLVchksum_addBytes((TLVchksumStruct*)((byte*)self + 8), *(byte**)((byte*)self + 4), length);
		*(byte**)((byte*)self + 4) = *(byte**)((byte*)self + 4) + length;
	}

	/// <summary>
	/// Writes a tag and length header whose length is the record's packed size, then the packed
	/// content itself.
	/// </summary>
	internal unsafe static void TLVbuffer_cput_fromRecord(TLVbufferStruct* self, ushort t, byte* q, RecordFieldDefnStruct* defn)
	{
		int total = 0;
		byte* field = (byte*)defn + 1;
		byte size = *field;
		if (0 != size)
		{
			do
			{
				total += size;
				field += 2;
				size = *field;
			}
			while (0 != size);
		}
		TLVbuffer_cput_TL(self, t, (ushort)total);
		TLVbuffer_cput_contentFromRecord(self, q, defn);
	}

	/// <summary>
	/// Unpacks from the cursor and then advances the cursor by the record size; unlike the
	/// c-prefixed calls, it adds nothing to the checksum.
	/// </summary>
	internal unsafe static void TLVbuffer_get_intoRecord(TLVbufferStruct* self, byte* q, RecordFieldDefnStruct* defn)
	{
		unpackRecord(*(byte**)((byte*)self + 4), q, defn);
		int total = 0;
		byte* field = (byte*)defn + 1;
		byte size = *field;
		if (0 != size)
		{
			do
			{
				total += size;
				field += 2;
				size = *field;
			}
			while (0 != size);
		}
		*(byte**)((byte*)self + 4) = *(byte**)((byte*)self + 4) + (ushort)total;
	}

	/// <summary>
	/// Layout: serial at 0 (cleared to zero here), agency at 4, key modifier at 6 and link ID at 8.
	/// </summary>
	internal static void KeyParms_init(KeyParmsStruct* self, SecureLinkIDenum _linkID, ushort _agency, byte _keyModifier)
	{
		*(int*)self = 0;
		*(ushort*)((byte*)self + 4) = _agency;
		*((byte*)self + 6) = _keyModifier;
		*(int*)((byte*)self + 8) = (int)_linkID;
	}

	/// <summary>
	/// All four fields must match; the link is compared only against the low byte of the stored
	/// link ID.
	/// </summary>
	internal unsafe static bool KeyParms_matches(KeyParmsStruct* self, uint sn, ushort a, byte km, byte lnk)
	{
		return (int)sn == *(int*)self && a == *(ushort*)((byte*)self + 4) && km == *((byte*)self + 6) && lnk == (byte)(*(int*)((byte*)self + 8));
	}

	/// <summary>
	/// Writes a fixed set of values through ubyteBuffer_put_secretInfo; only sn comes from the
	/// caller.
	/// </summary>
	internal unsafe static void ubyteBuffer_put_magic(ubyteBufferStruct* self, uint sn)
	{
		ubyteBuffer_put_secretInfo(self, sn, 65535, 85, 126);
	}

	internal static void releaseGlobalKey()
	{
		globalKeyHeld = false;
	}

	/// <summary>
	/// Folds the input into a 40-bit value. Each 5-byte group is read as bytes 0..3 big-endian in
	/// the low 32 bits, with byte 4 as the high byte, so 01 02 03 04 05 gives 0x0501020304. Groups
	/// are added up, leftover bytes are added one at a time, and the carry above bit 40 is added
	/// back in before masking.
	/// </summary>
	internal unsafe static long compress(byte* s, int n)
	{
		long firstSum = 0L;
		long secondSum = 0L;
		long sum = 0L;
		// Ten-byte pairs run only when at least 10 bytes exist. For 15 bytes, one pair is taken,
		// the remaining 5 fall into the single-group step below, and nothing is left over.
		if (n / 5 >= 2)
		{
			uint pairs = (uint)n / 10u;
			n -= (int)pairs * 10;
			do
			{
				firstSum += (uint)(((*s << 8 | s[1]) << 8 | s[2]) << 8 | s[3]) + s[4] * 4294967296L;
				secondSum += (uint)(((s[5] << 8 | s[6]) << 8 | s[7]) << 8 | s[8]) + s[9] * 4294967296L;
				s += 10;
				pairs--;
			}
			while (pairs != 0);
		}
		if (n >= 5)
		{
			sum = (uint)(((*s << 8 | s[1]) << 8 | s[2]) << 8 | s[3]) + s[4] * 4294967296L;
			s += 5;
			n -= 5;
		}
		sum += secondSum + firstSum;
		if (n != 0)
		{
			do
			{
				sum += *s;
				s++;
				n--;
			}
			while (n != 0);
		}
		// Addition binds tighter than &, so this evaluates ((sum >> 40) + sum) & mask, bringing
		// the bits above 40 back into the low part.
		return (sum >> 40) + sum & 1099511627775L;
	}

	/// <summary>
	/// Encrypts in place, 16 bytes at a time, for nblks consecutive blocks; an nblks of 0 does
	/// nothing. decrypt below walks the blocks the same way.
	/// </summary>
	internal unsafe static void encrypt(AESkeyStruct* aKey, byte* blk, int nblks)
	{
		if (nblks != 0)
		{
			do
			{
				AESencrypt(aKey, blk);
				nblks--;
				blk += 16;
			}
			while (nblks != 0);
		}
	}

	internal unsafe static void decrypt(AESkeyStruct* aKey, byte* blk, int nblks)
	{
		if (nblks != 0)
		{
			do
			{
				AESdecrypt(aKey, blk);
				nblks--;
				blk += 16;
			}
			while (nblks != 0);
		}
	}

	/// <summary>
	/// Low byte first, so 0x1234 goes in as 34 12.
	/// </summary>
	internal unsafe static void PutSignatureWord(FullSignature* signature, ushort x)
	{
		PutSignatureByte(signature, (byte)x);
		PutSignatureByte(signature, (byte)(x >> 8));
	}

	/// <summary>
	/// Little-endian: 0x11223344 goes in as 44 33 22 11.
	/// </summary>
	internal unsafe static void PutSignatureDword(FullSignature* signature, uint x)
	{
		ushort low = (ushort)x;
		PutSignatureByte(signature, (byte)low);
		PutSignatureByte(signature, (byte)(low >> 8));
		ushort high = (ushort)(x >> 16);
		PutSignatureByte(signature, (byte)high);
		PutSignatureByte(signature, (byte)(high >> 8));
	}

	/// <summary>
	/// Writes the low 32 bits first through PutSignatureDword, then the high 32 bits in the same
	/// little-endian order, eight bytes in all.
	/// </summary>
	internal unsafe static void PutSignatureQword(FullSignature* signature, long x)
	{
		PutSignatureDword(signature, (uint)x);
		uint upper = (uint)(x >> 32);
		ushort low = (ushort)upper;
		PutSignatureByte(signature, (byte)low);
		PutSignatureByte(signature, (byte)(low >> 8));
		ushort high = (ushort)(upper >> 16);
		PutSignatureByte(signature, (byte)high);
		PutSignatureByte(signature, (byte)(high >> 8));
	}

	/// <summary>
	/// The unsuffixed put and get helpers are little-endian, so put2byte of 0x1234 writes 34 12 and
	/// get2byte reads it back as 0x1234.
	/// </summary>
	internal unsafe static void put2byte(byte* p, uint v)
	{
		*p = (byte)v;
		p[1] = (byte)(v >> 8);
	}

	internal unsafe static void put3byte(byte* p, uint v)
	{
		*p = (byte)v;
		p[1] = (byte)(v >> 8);
		p[2] = (byte)(v >> 16);
	}

	internal unsafe static void put4byte(byte* p, uint v)
	{
		*p = (byte)v;
		p[1] = (byte)(v >> 8);
		p[2] = (byte)(v >> 16);
		p[3] = (byte)(v >> 24);
	}

	internal unsafe static void putUword(byte* p, ushort v)
	{
		*p = (byte)v;
		p[1] = (byte)(v >> 8);
	}

	internal unsafe static void putUlong(byte* p, uint v)
	{
		*p = (byte)v;
		p[1] = (byte)(v >> 8);
		p[2] = (byte)(v >> 16);
		p[3] = (byte)(v >> 24);
	}

	internal unsafe static uint get2byte(byte* p)
	{
		return (uint)(p[1] << 8) | *p;
	}

	internal unsafe static uint get3byte(byte* p)
	{
		return ((uint)(p[2] << 8) | p[1]) << 8 | *p;
	}

	internal unsafe static uint get4byte(byte* p)
	{
		return (((uint)(p[3] << 8) | p[2]) << 8 | p[1]) << 8 | *p;
	}

	internal unsafe static ushort getUword(byte* p)
	{
		return (ushort)(p[1] << 8 | *p);
	}

	internal unsafe static uint getUlong(byte* p)
	{
		return (((uint)(p[3] << 8) | p[2]) << 8 | p[1]) << 8 | *p;
	}

	/// <summary>
	/// The MSB helpers are big-endian: put4byteMSB of 0x11223344 writes 11 22 33 44.
	/// </summary>
	internal unsafe static void put2byteMSB(byte* p, uint v)
	{
		*p = (byte)(v >> 8);
		p[1] = (byte)v;
	}

	internal unsafe static void put4byteMSB(byte* p, uint v)
	{
		*p = (byte)(v >> 24);
		p[1] = (byte)(v >> 16);
		p[2] = (byte)(v >> 8);
		p[3] = (byte)v;
	}

	internal unsafe static void putUlongMSB(byte* p, uint v)
	{
		*p = (byte)(v >> 24);
		p[1] = (byte)(v >> 16);
		p[2] = (byte)(v >> 8);
		p[3] = (byte)v;
	}

	internal unsafe static uint get2byteMSB(byte* p)
	{
		return (uint)(*p << 8) | p[1];
	}

	internal unsafe static uint get4byteMSB(byte* p)
	{
		return (((uint)(*p) << 8 | p[1]) << 8 | p[2]) << 8 | p[3];
	}

	internal unsafe static ushort getUwordMSB(byte* p)
	{
		return (ushort)(*p << 8 | p[1]);
	}

	internal unsafe static uint getUlongMSB(byte* p)
	{
		return (((uint)(*p) << 8 | p[1]) << 8 | p[2]) << 8 | p[3];
	}

	/// <summary>
	/// With v set, the text is parsed as a decimal (an optional leading 'V' is skipped) and scaled
	/// by 100 with rounding, so "1.5" becomes 150; otherwise it is parsed as an unsigned integer. A
	/// parse status of 1 counts as success, a ub of 0 turns off the range check, and on any failure
	/// n is left unchanged.
	/// </summary>
	internal static bool getNumericValue(ref uint n, uint lb, uint ub, string s, bool v)
	{
		uint value = 0;
		double val = 0.0;
		bool parsed;
		if (!string.IsNullOrEmpty(s))
		{
			if (v)
			{
				int status;
				if (s[0] == 'V')
				{
					status = parseDecimal(ref val, s.Substring(1));
				}
				else
				{
					status = parseDecimal(ref val, s);
				}
				parsed = status == 1;
				value = (uint)(val * 100.0 + 0.5);
			}
			else
			{
				parsed = parseUlong(ref value, s) == 1;
			}
			if (parsed && (0u == ub || (value >= lb && value <= ub)))
			{
				n = value;
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// For empty text, emptyCase -1 yields lb and 1 yields ub, while 0 falls through to the failure
	/// path. A name starting with 'v' selects decimal parsing. On failure, an empty box is filled
	/// with "???", the validating event is cancelled and the whole text is selected, so focus stays
	/// on the bad entry.
	/// </summary>
	internal static bool validateNumericTextBox(ref uint ival, int emptyCase, uint lb, uint ub, TextBox tbox, CancelEventArgs e)
	{
		bool result = false;
		if (string.IsNullOrEmpty(tbox.Text))
		{
			if (emptyCase == -1)
			{
				ival = lb;
				return true;
			}
			if (emptyCase == 1)
			{
				ival = ub;
				return true;
			}
		}
		else
		{
			bool isDecimal = tbox.Name[0] == 'v';
			result = getNumericValue(ref ival, lb, ub, tbox.Text, isDecimal);
			if (result)
			{
				return result;
			}
		}
		if (tbox.Text.Length == 0)
		{
			tbox.Text = "???";
		}
		if (e != null)
		{
			e.Cancel = true;
		}
		tbox.Select(0, tbox.Text.Length);
		return result;
	}

	internal static bool validateNumericTextBox(ref uint ival, uint lb, uint ub, object sender, CancelEventArgs e)
	{
		// Uses emptyCase 0, so an empty box always fails validation through this overload.
		return validateNumericTextBox(ref ival, 0, lb, ub, sender as TextBox, e);
	}

	/// <summary>
	/// Takes its rules from the control name. A first letter of 'b' or 'v' makes empty text mean
	/// the upper bound, 'C' raises the lower bound to 1, and characters 1-2 give the bit width. For
	/// example, "C08..." allows 1..255 and rejects empty text, while "b16..." allows 0..65535 and
	/// treats empty text as 65535.
	/// </summary>
	internal static bool validateNumericTextBox(ref uint ival, object sender, CancelEventArgs e)
	{
		uint upperBound;
		int emptyCase;
		TextBox tBox = sender as TextBox;
		string name = tBox.Name;
		char first = name[0];
		switch (first)
		{
		case 'b':
		case 'v':
			emptyCase = 1;
			break;
		default:
			emptyCase = 0;
			break;
		}
		int lowerBound = ((first == 'C') ? 1 : 0);
		uint bitCount = (uint)Convert.ToInt32(name.Substring(1, 2), 10);
		// A width of 32 needs its own branch because C# masks a uint shift count to 5 bits: 1u <<
		// 32 equals 1, which would give an upper bound of 0.
		if (bitCount == 32)
		{
			upperBound = uint.MaxValue;
		}
		else
		{
			upperBound = (1u << (int)bitCount) - 1u;
		}
		bool valid = validateNumericTextBox(ref ival, emptyCase, (uint)lowerBound, upperBound, tBox, e);
		// A valid value equal to the upper bound is shown as empty text, which the empty-text rule
		// reads back as that same bound.
		if (valid && emptyCase == 1 && ival == upperBound)
		{
			tBox.Text = "";
		}
		return valid;
	}

	/// <summary>
	/// Values of 0x10000000 and above are shown as 8-digit hex (0x12345678 gives "0x12345678") and
	/// smaller ones as decimal (4096 gives "4096"); the undefined marker becomes an empty string
	/// only when undefAsEmptyString is set.
	/// </summary>
	internal static string formatNumber(uint v, uint vUndefined, bool undefAsEmptyString)
	{
		if (v == vUndefined && undefAsEmptyString)
		{
			return string.Empty;
		}
		if (v >= 0x10000000)
		{
			return string.Format("0x{0:X8}", v);
		}
		return string.Format("{0}", v);
	}

	/// <summary>
	/// Until shuttingDown is set, closing a dialog only hides it, so the same form instance can be
	/// shown again later.
	/// </summary>
	internal static void closeModelessDialog(Form dialog, FormClosingEventArgs e)
	{
		if (!shuttingDown)
		{
			e.Cancel = true;
			dialog.Hide();
		}
	}

	/// <summary>
	/// The cast to uint turns the wrapping signed tick count into a continuous count modulo 2^32,
	/// so differences between two readings stay correct across the wrap.
	/// </summary>
	internal static uint now()
	{
		return (uint)clock();
	}

	internal static bool isConnected()
	{
		return connected;
	}

	internal static void issueSetObtanorInfoCommand(byte type, uint value)
	{
		issueObtanorCommand(0x13, type, value, 250, RDMaddr);
	}

	/// <summary>
	/// Resets the string to an empty inline state (capacity 15, size 0, first byte zero) before
	/// assigning, so AssignNarrowCString never sees stale fields. Size lives at offset 16 and
	/// capacity at offset 20.
	/// </summary>
	internal unsafe static NarrowString* AssignNarrowString(NarrowString* self, sbyte* _Ptr)
	{
		*((int*)self + 5) = 15;
		*((int*)self + 4) = 0;
		*(sbyte*)self = 0;
		sbyte* end = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				end++;
			}
			while (*end != 0);
		}
		int length = (int)((nint)end - (nint)_Ptr);
		AssignNarrowCString(self, _Ptr, (uint)length);
		return self;
	}

	internal unsafe static void DisposeNarrowString(NarrowString* self)
	{
		// A capacity of 16 or more means the first field holds a heap pointer that must be freed;
		// smaller capacities keep the characters inline, with nothing to free.
		if (16u <= (uint)(*((int*)self + 5)))
		{
			delete(*(void**)self);
		}
		*((int*)self + 5) = 15;
		*((int*)self + 4) = 0;
		*(sbyte*)self = 0;
	}

	/// <summary>
	/// The wide form keeps up to 7 chars inline; the whole of _Right is copied by asking for the
	/// largest possible substring, starting at position 0.
	/// </summary>
	[SpecialName]
	internal unsafe static NativeStringBuffer* AssignWideString(NativeStringBuffer* self, NativeStringBuffer* _Right)
	{
		*((int*)self + 5) = 7;
		*((int*)self + 4) = 0;
		*(short*)self = 0;
		AssignWideSubstring(self, _Right, 0u, uint.MaxValue);
		return self;
	}

	internal unsafe static void DisposeWideString(NativeStringBuffer* self)
	{
		// A capacity of 8 or more means the chars live on the heap, behind the pointer in the
		// first field.
		if (8u <= (uint)(*((int*)self + 5)))
		{
			delete(*(void**)self);
		}
		*((int*)self + 5) = 7;
		*((int*)self + 4) = 0;
		*(short*)self = 0;
	}

	/// <summary>
	/// Allocates a normal GCHandle with no target and stores its raw pointer in the slot; each call
	/// must be matched by FreeHandleSlot, or the handle stays allocated.
	/// </summary>
	[DebuggerStepThrough]
	[SecuritySafeCritical]
	internal unsafe static GcHandleSlot* AllocHandleSlot(GcHandleSlot* self)
	{
		IntPtr handle = GCHandle.ToIntPtr(GCHandle.Alloc(null));
		*(void**)self = handle.ToPointer();
		return self;
	}

	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static void FreeHandleSlot(GcHandleSlot* self)
	{
		IntPtr ptr = new IntPtr(*(void**)self);
		GCHandle handle = (GCHandle)ptr;
		handle.Free();
		*(int*)self = 0;
	}

	/// <summary>
	/// The slot must already hold a handle from AllocHandleSlot; only its target changes.
	/// </summary>
	[DebuggerStepThrough]
	[SecurityCritical]
	internal unsafe static GcHandleSlot* SetHandleTarget(GcHandleSlot* self, string t)
	{
		IntPtr ptr = new IntPtr(*(void**)self);
		GCHandle handle = (GCHandle)ptr;
		handle.Target = t;
		return self;
	}

	/// <summary>
	/// Both slots end up referring to the same string object; no new string is created.
	/// </summary>
	internal unsafe static GcHandleSlot* CopyHandleTarget(GcHandleSlot* self, GcHandleSlot* r)
	{
		string value = GetHandleTarget(r);
		IntPtr ptr = new IntPtr(*(void**)self);
		GCHandle handle = (GCHandle)ptr;
		handle.Target = value;
		return self;
	}

	/// <summary>
	/// The cast requires the target to be a string or null; any other object throws
	/// InvalidCastException.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static string GetHandleTarget(GcHandleSlot* self)
	{
		IntPtr ptr = new IntPtr(*(void**)self);
		GCHandle handle = (GCHandle)ptr;
		return (string)handle.Target;
	}

	internal unsafe static NarrowString* AssignNarrowCString(NarrowString* self, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		if (*_Ptr != 0)
		{
			do
			{
				end++;
			}
			while (*end != 0);
		}
		int length = (int)((nint)end - (nint)_Ptr);
		return AssignNarrowCString(self, _Ptr, (uint)length);
	}

	internal unsafe static uint GetNarrowSize(NarrowString* self)
	{
		return (uint)(*((int*)self + 4));
	}

	/// <summary>
	/// The allocator types here carry no state, so these constructors, destructors and assignments
	/// only return self or do nothing.
	/// </summary>
	internal static AllocatorIterator* ConstructIterator(AllocatorIterator* self, NativeTrivialCopy* _Al)
	{
		return self;
	}

	internal static void DestroyIterator(AllocatorIterator* self)
	{
	}

	internal static NativeTrivialCopy* GetAllocator(NativeTrivialCopy* self)
	{
		return self;
	}

	[SpecialName]
	internal static NativeTrivialCopy* AssignAllocator(NativeTrivialCopy* self, NativeTrivialCopy* other)
	{
		return self;
	}

	internal unsafe static uint GetWideSize(NativeStringBuffer* self)
	{
		return (uint)(*((int*)self + 4));
	}

	internal static AllocatorHolder* ConstructAllocatorHolder(AllocatorHolder* self, NativeTrivialMove* _Al)
	{
		return self;
	}

	internal static void DestroyAllocatorHolder(AllocatorHolder* self)
	{
	}

	[SpecialName]
	internal static NativeTrivialMove* AssignWideAllocator(NativeTrivialMove* self, NativeTrivialMove* other)
	{
		return self;
	}

	internal unsafe static void DeallocateNarrow(NativeTrivialCopy* self, sbyte* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Records the new size, then writes a zero char at that position in whichever buffer is active
	/// (heap when capacity is 8 or more, inline otherwise); the caller must already have made room.
	/// </summary>
	internal unsafe static void SetWideSize(NativeStringBuffer* self, uint _Newsize)
	{
		*((int*)self + 4) = (int)_Newsize;
		char* buffer;
		if (8u <= (uint)(*((int*)self + 5)))
		{
			buffer = *(char**)self;
		}
		else
		{
			buffer = (char*)self;
		}
		*(short*)((byte*)buffer + _Newsize * 2) = 0;
	}

	internal unsafe static void DeallocateWide(NativeTrivialMove* self, char* _Ptr, uint count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Returns true only for a non-null pointer within [data, data + size): with size 5, data+4
	/// counts as inside and data+5 does not. String operations can use it to detect a source that
	/// aliases the string itself.
	/// </summary>
	internal unsafe static bool IsNarrowPointerInside(NarrowString* self, sbyte* _Ptr)
	{
		if (null != _Ptr)
		{
			sbyte* start;
			uint capacity = (uint)(*((int*)self + 5));
			sbyte* data;
			if (16u <= capacity)
			{
				start = *(sbyte**)self;
			}
			else
			{
				start = (sbyte*)self;
			}
			if (start <= _Ptr)
			{
				if (16u <= capacity)
				{
					data = *(sbyte**)self;
				}
				else
				{
					data = (sbyte*)self;
				}
				if (data + *((int*)self + 4) > _Ptr)
				{
					return true;
				}
			}
		}
		return false;
	}

	internal unsafe static uint GetWideMaxSize(NativeStringBuffer* self)
	{
		return 2147483646u;
	}

	internal unsafe static uint GetNarrowMaxSize(NarrowString* self)
	{
		return uint.MaxValue - 1u;
	}

	internal unsafe static char* AllocateWide(NativeTrivialMove* self, uint _Count)
	{
		return AllocateWideChars(_Count, (char*)null);
	}

	internal unsafe static uint GetWideAllocatorMax(NativeTrivialMove* self)
	{
		return 2147483647u;
	}

	internal unsafe static uint GetAllocatorMax(NativeTrivialCopy* self)
	{
		return uint.MaxValue;
	}

	/// <summary>
	/// Clears the handle at offset 0, the word at offset 4 and eight 4-byte words from offset 288
	/// through 316.
	/// </summary>
	internal unsafe static Rp1210Dll* InitRp1210Dll(Rp1210Dll* self)
	{
		*(int*)self = 0;
		*(int*)((byte*)self + 288) = 0;
		*(int*)((byte*)self + 292) = 0;
		*(int*)((byte*)self + 296) = 0;
		*(int*)((byte*)self + 300) = 0;
		*(int*)((byte*)self + 304) = 0;
		*(int*)((byte*)self + 308) = 0;
		*(int*)((byte*)self + 312) = 0;
		*(int*)((byte*)self + 316) = 0;
		*(int*)((byte*)self + 4) = 0;
		return self;
	}

	/// <summary>
	/// Clears the same eight words before freeing the library handle at offset 0; neither that
	/// handle nor offset 4 is cleared.
	/// </summary>
	internal unsafe static void UnloadRp1210Dll(Rp1210Dll* self)
	{
		*(int*)((byte*)self + 288) = 0;
		*(int*)((byte*)self + 292) = 0;
		*(int*)((byte*)self + 296) = 0;
		*(int*)((byte*)self + 300) = 0;
		*(int*)((byte*)self + 304) = 0;
		*(int*)((byte*)self + 308) = 0;
		*(int*)((byte*)self + 312) = 0;
		*(int*)((byte*)self + 316) = 0;
		FreeLibrary(*(HINSTANCE__**)self);
	}

	/// <summary>
	/// uint.MaxValue marks the reason as not yet set; 1 is process attach and 0 is process detach.
	/// </summary>
	internal static bool IsDllMainReasonSet()
	{
		return __native_dllmain_reason != uint.MaxValue;
	}

	internal static bool IsDllMainProcessAttach()
	{
		return __native_dllmain_reason == 1;
	}

	internal static bool IsDllMainProcessDetach()
	{
		return __native_dllmain_reason == 0;
	}

	internal static bool IsVcclritReasonSet()
	{
		return __native_vcclrit_reason != uint.MaxValue;
	}

	/// <summary>
	/// True when no DllMain reason is set, when a vcclrit reason is set, or when the DllMain reason
	/// is neither attach nor detach.
	/// </summary>
	internal static bool IsNativeStateUnset()
	{
		if (__native_dllmain_reason == uint.MaxValue)
		{
			return true;
		}
		if (__native_vcclrit_reason != uint.MaxValue)
		{
			return true;
		}
		return __native_dllmain_reason != 1 && __native_dllmain_reason != 0;
	}

	/// <summary>
	/// Always throws; it carries both the original load failure and the one raised while cleaning
	/// up after it.
	/// </summary>
	internal static void RaiseNestedModuleLoadException(Exception innerException, Exception nestedException)
	{
		throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
	}

	internal static void RaiseModuleLoadException(string errorMessage)
	{
		throw new ModuleLoadException(errorMessage);
	}

	internal static void RaiseModuleLoadException(string errorMessage, Exception innerException)
	{
		throw new ModuleLoadException(errorMessage, innerException);
	}

	internal static void AddUnloadHandler(EventHandler handler)
	{
		ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
	}

	/// <summary>
	/// Reads the native 16-byte GUID layout: a 4-byte field, two 2-byte fields in native order,
	/// then 8 single bytes.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static Guid ConvertToGuid(_GUID* guid)
	{
		byte* raw = (byte*)guid;
		return new Guid(*(uint*)raw, *(ushort*)(raw + 4), *(ushort*)(raw + 6), raw[8], raw[9], raw[10], raw[11], raw[12], raw[13], raw[14], raw[15]);
	}

	/// <summary>
	/// The cookie is ignored and the result is always 0.
	/// </summary>
	[SecuritySafeCritical]
	internal unsafe static int KeepAliveCookie(void* cookie)
	{
		GC.KeepAlive(int.MaxValue);
		return 0;
	}

	[SecuritySafeCritical]
	internal static bool IsNativeStartupPending()
	{
		// Pending when the default domain has not been initialized, or when an app-domain startup
		// finds neither its own flag nor the native startup state set.
		return (IsDefaultDomainStartup() && !defaultDomainInitialized) || (IsAppDomainStartup() && !appDomainInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
	}

	internal static bool IsNativeLoaded()
	{
		return nativeLoaded;
	}

	internal static void ResetUnloadHandlerCount()
	{
		unloadHandlerCount = 0;
	}

	internal static void ResetUnloadGuard()
	{
		unloadGuard = 0;
	}

	internal static void ResetCallbacksPending()
	{
		callbacksPending = false;
	}

	internal static void ResetLoadProgress()
	{
		loadProgress = Progress.State.NotStarted;
	}

	internal static void ResetUnloadProgress()
	{
		unloadProgress = Progress.State.NotStarted;
	}

	internal static void ResetStartupProgress()
	{
		startupProgress = Progress.State.NotStarted;
	}

	internal static void ResetRegistrationProgress()
	{
		registrationProgress = Progress.State.NotStarted;
	}

	[SecurityCritical]
	internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* self)
	{
		SetHandleTarget((GcHandleSlot*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
		RunDefaultDomainInitialization();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void RegisterUnloadEvents(LanguageSupport* self)
	{
		SetHandleTarget((GcHandleSlot*)self, "The C++ module failed to load during registration for the unload events.\n");
		AddUnloadHandler(OnUnloadEvent);
	}

	[SecurityCritical]
	internal static void RunAppExitCallback()
	{
		_app_exit_callback();
	}

	/// <summary>
	/// Runs the exit callbacks, and calls _cexit only if native startup happened here, then resets
	/// that state so a later startup can run again; it always returns 0.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int RunProcessExit(void* cookie)
	{
		_exit_callback();
		defaultDomainInitialized = false;
		if (nativeStartedHere)
		{
			_cexit();
			__native_startup_state = __enative_startup_state.__uninitialized;
			nativeStartedHere = false;
		}
		appDomainInitialized = false;
		return 0;
	}

	[SecurityCritical]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[PrePrepareMethod]
	internal static void OnUnloadEvent(object source, EventArgs arguments)
	{
		// Only the first caller gets 0 back from the exchange, so repeated unload events skip the
		// body. The module count is decremented before the callbacks run, and the domain is torn
		// down only when it reaches zero.
		if (unloadHandlerCount != 0 && Interlocked.Exchange(ref unloadGuard, 1) == 0)
		{
			bool lastModule = Interlocked.Decrement(ref initializedModuleCount) == 0;
			RunAppExitCallback();
			if (lastModule)
			{
				UninitializeDefaultDomain();
			}
		}
	}

	/// <summary>
	/// Repeats the unload sequence after a load failure; any exception raised during cleanup is
	/// rethrown as a nested load exception that carries the original failure.
	/// </summary>
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void ReleaseAfterFailure(LanguageSupport* self, Exception innerException)
	{
		try
		{
			bool lastModule = Interlocked.Decrement(ref initializedModuleCount) == 0;
			RunAppExitCallback();
			if (lastModule)
			{
				UninitializeDefaultDomain();
			}
		}
		catch (Exception nestedException)
		{
			RaiseNestedModuleLoadException(innerException, nestedException);
		}
		catch
		{
			RaiseNestedModuleLoadException(innerException, null);
		}
	}

	[SecurityCritical]
	internal unsafe static LanguageSupport* AllocateLanguageSupport(LanguageSupport* self)
	{
		AllocHandleSlot((GcHandleSlot*)self);
		return self;
	}

	[SecurityCritical]
	internal unsafe static void FreeLanguageSupport(LanguageSupport* self)
	{
		FreeHandleSlot((GcHandleSlot*)self);
	}

	/// <summary>
	/// The handle slot holds the message for the current load stage; InitializeDefaultAppDomain and
	/// RegisterUnloadEvents overwrite it with their own, so the exception thrown names the last
	/// stage that was reached.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
	internal unsafe static void InitializeModuleLoad(LanguageSupport* self)
	{
		bool counted = false;
		RuntimeHelpers.PrepareConstrainedRegions();
		try
		{
			SetHandleTarget((GcHandleSlot*)self, "The C++ module failed to load.\n");
			RuntimeHelpers.PrepareConstrainedRegions();
			// The increment sits in the finally block of an empty constrained try, so an
			// asynchronous abort cannot land between the increment and setting counted, and
			// counted always matches the real count.
			try
			{
			}
			finally
			{
				Interlocked.Increment(ref initializedModuleCount);
				counted = true;
			}
			RunModuleInitialization(self);
		}
		catch (Exception innerException)
		{
			// The count is undone only if it was raised, so a failure before the increment does
			// not decrement it.
			if (counted)
			{
				ReleaseAfterFailure(self, innerException);
			}
			RaiseModuleLoadException(GetHandleTarget((GcHandleSlot*)self), innerException);
		}
		catch
		{
			if (counted)
			{
				ReleaseAfterFailure(self, null);
			}
			RaiseModuleLoadException(GetHandleTarget((GcHandleSlot*)self), null);
		}
	}

	/// <summary>
	/// Returns the GCHandle itself, boxed as a ValueType, not its target; it returns null when no
	/// handle is stored.
	/// </summary>
	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static ValueType GetThreadValue()
	{
		if (threadValueHandle != null)
		{
			IntPtr ptr = new IntPtr(threadValueHandle);
			return (ValueType)GCHandle.FromIntPtr(ptr);
		}
		return null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static void SetThreadValue(object value)
	{
		threadValueHandle = null;
		StoreThreadValue(value);
	}

	[SecuritySafeCritical]
	[DebuggerStepThrough]
	internal static bool HasThreadValue()
	{
		return GetThreadLockObject() != null;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void IncrementThreadLock()
	{
		// The first increment on a module without a lock object creates one and restarts the depth
		// at 0; two nested increments leave the depth at 2, and only two decrements clear the
		// object again.
		if (!HasThreadValue())
		{
			SetThreadValue(new object());
			threadLockDepth = 0;
		}
		threadLockDepth++;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void DecrementThreadLock()
	{
		threadLockDepth--;
		if (threadLockDepth == 0)
		{
			ClearThreadValue();
		}
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void EnterThreadLock()
	{
		Monitor.Enter(GetThreadLockObject());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ExitThreadLock()
	{
		Monitor.Exit(GetThreadLockObject());
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryEnterThreadLock()
	{
		// Locks only when the lock object exists, so callers must check the result to know whether
		// to exit later.
		bool result = false;
		if (HasThreadValue())
		{
			EnterThreadLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool TryExitThreadLock()
	{
		bool result = false;
		if (HasThreadValue())
		{
			ExitThreadLock();
			result = true;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static bool IncrementAndCheckThreadValue()
	{
		IncrementThreadLock();
		return HasThreadValue();
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal static void ReleaseThreadLock()
	{
		DecrementThreadLock();
	}

	/// <summary>
	/// Appends func to a list of 4-byte entries whose begin and end pointers are stored encoded. It
	/// returns 0 on success and -1 for a null func, a missing lock object or an out-of-memory
	/// failure. The list grows when the used entries reach the capacity: at 32 entries (128 bytes),
	/// it grows by 128 bytes to 64 entries, doubling until growth is capped at 512 entries (2048
	/// bytes) per step.
	/// </summary>
	[SecurityCritical]
	internal unsafe static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
	{
		delegate*<void> registered = null;
		if (func == null)
		{
			return -1;
		}
		if (TryEnterThreadLock())
		{
			try
			{
				try
				{
					delegate*<void>* begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
					delegate*<void>* end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
					int usedBytes = (int)((nint)end - (nint)begin);
					// Capacity minus one below the used entry count means the list is full; for
					// example, with a capacity of 32 and 32 entries used, 31 < 32 and the block
					// grows.
					if ((uint)(*__pexit_list_size - 1) < ((uint)usedBytes >> 2))
					{
						try
						{
							uint currentBytes = *__pexit_list_size * 4;
							uint growBytes = ((currentBytes < 2048) ? currentBytes : 2048);
							IntPtr grown = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), new IntPtr((int)(currentBytes + growBytes)));
							end = (delegate*<void>*)((nint)grown.ToPointer() + usedBytes);
							begin = (delegate*<void>*)grown.ToPointer();
							uint oldSize = *__pexit_list_size;
							uint growEntries = ((512 < oldSize) ? 512 : oldSize);
							*__pexit_list_size = oldSize + growEntries;
						}
						catch (OutOfMemoryException)
						{
							// If the larger request fails, it retries with room for just two more
							// entries (8 bytes), keeping end at the same offset from the new
							// begin.
							IntPtr grown = Marshal.ReAllocHGlobal(new IntPtr((void*)begin), new IntPtr((int)(*__pexit_list_size * 4 + 8)));
							end = (delegate*<void>*)((nint)grown.ToPointer() - (nint)begin + (nint)end);
							begin = (delegate*<void>*)grown.ToPointer();
							*__pexit_list_size = *__pexit_list_size + 2;
						}
					}
					*end = func;
					end++;
					// registered is set only after the entry is written, so an out-of-memory
					// failure caught below leaves it null and the call returns -1.
					registered = func;
					*__ponexitbegin_e = (delegate*<void>*)EncodePointer(begin);
					*__ponexitend_e = (delegate*<void>*)EncodePointer(end);
				}
				catch (OutOfMemoryException)
				{
				}
			}
			finally
			{
				TryExitThreadLock();
			}
			if (registered != null)
			{
				return 0;
			}
		}
		return -1;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_m()
	{
		int result = 0;
		// The 128-byte block holds 32 entries of 4 bytes, and begin and end start out equal,
		// meaning an empty list. The result is 1 only when the lock object exists after the
		// increment.
		if (IncrementAndCheckThreadValue())
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			__onexitbegin_m = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_m = __onexitbegin_m;
			__exit_list_size_m = 32u;
			result = 1;
		}
		return result;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static int _initatexit_app_domain()
	{
		if (IncrementAndCheckThreadValue())
		{
			IntPtr block = Marshal.AllocHGlobal(128);
			__onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
			__onexitend_app_domain = __onexitbegin_app_domain;
			__exit_list_size_app_domain = 32u;
		}
		// Unlike _initatexit_m, this returns 1 whether or not the list was set up.
		return 1;
	}

	[DebuggerStepThrough]
	internal static ModuleHandle GetThisModuleHandle()
	{
		return typeof(ThisModule).Module.ModuleHandle;
	}

	[SecurityCritical]
	[DebuggerStepThrough]
	internal unsafe static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
	{
		// The pointer value is treated as a metadata token, resolved in this module, and turned
		// into the method's native entry point.
		IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)methodToken).GetFunctionPointer();
		return (delegate*<void*>)functionPointer.ToPointer();
	}
}
