// Stand-in for native code that the mixed-mode assembly linked and that can't be had here: the C
// runtime's operator new, delete, memmove_s and _invalid_parameter_noinfo, the standard library's
// and Dranolin's assignments, destructors, list-iterator and cwstring routines, and Dranolin's IPC
// transport and client with a plain stand-in for the CLC service behind them, which answers from the
// settings CLC_ROOT_PATH (the root path) and CLC_DEBUG_LEVEL (the debug level, 0 when unset).
using System;
using System.Runtime.InteropServices;
using System.Threading;

internal partial class Module1
{
	// The code keeps native addresses in 32 bits, so every block must lie below 4 GB: mmap is asked
	// for the address after the previous block, starting at 0x10000000.
	private static long nextAddress = 0x10000000;

	[DllImport("libc")]
	private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

	[DllImport("libc")]
	private static extern int munmap(IntPtr addr, UIntPtr length);

	// A block's first 16 bytes hold its mapped length; the caller gets the zeroed storage after them.
	internal unsafe static void* @new(uint _Size)
	{
		long length = (_Size + 16L + 4095L) & ~4095L;
		long hint = Interlocked.Add(ref nextAddress, length) - length;
		// PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS.
		byte* block = (byte*)mmap((IntPtr)hint, (UIntPtr)(ulong)length, 3, 0x22, -1, IntPtr.Zero);
		if ((long)block == -1L)
		{
			throw new OutOfMemoryException();
		}
		*(long*)block = length;
		return block + 16;
	}

	internal unsafe static void delete(void* _Ptr)
	{
		if (_Ptr != null)
		{
			byte* block = (byte*)_Ptr - 16;
			munmap((IntPtr)block, (UIntPtr)(*(ulong*)block));
		}
	}

	private unsafe static T* New<T>() where T : unmanaged
	{
		return (T*)@new((uint)sizeof(T));
	}

	// Overlapping ranges are allowed; a count larger than the destination throws.
	internal unsafe static void memmove_s(void* _Dst, uint _DstSize, void* _Src, uint _Count)
	{
		Buffer.MemoryCopy(_Src, _Dst, _DstSize, _Count);
	}

	internal static void _invalid_parameter_noinfo()
	{
		throw new ArgumentException("Invalid parameter passed to a C runtime function.");
	}

	// Assignments and the in-place copy constructor copy the whole object.
	internal unsafe static void AssignNativeHandle(std.NativeHandle* _This, std.NativeHandle* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeRecord24(std.NativeRecord24* _This, std.NativeRecord24* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeListNode(std.NativeListNode* _This, std.NativeListNode* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeTreeNode(std.NativeTreeNode* _This, std.NativeTreeNode* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeQueueState(std.NativeQueueState* _This, std.NativeQueueState* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeMapNode(std.NativeMapNode* _This, std.NativeMapNode* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeStringRange(std.NativeStringRange* _This, std.NativeStringRange* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeVectorState(std.NativeVectorState* _This, std.NativeVectorState* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeSetNode(std.NativeSetNode* _This, std.NativeSetNode* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeIteratorBase(std.NativeIteratorBase* _This, std.NativeIteratorBase* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeFileHandle(std.NativeFileHandle* _This, std.NativeFileHandle* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeLockState(std.NativeLockState* _This, std.NativeLockState* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeTimerState(std.NativeTimerState* _This, std.NativeTimerState* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeOptionValue(std.NativeOptionValue* _This, std.NativeOptionValue* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeLocaleInfo(std.NativeLocaleInfo* _This, std.NativeLocaleInfo* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeOutputStream(std.NativeOutputStream* _This, std.NativeOutputStream* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeUnicodeBuffer(std.NativeUnicodeBuffer* _This, std.NativeUnicodeBuffer* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeFormatState(std.NativeFormatState* _This, std.NativeFormatState* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativePointerPair(std.NativePointerPair* _This, std.NativePointerPair* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativePathBuffer(std.NativePathBuffer* _This, std.NativePathBuffer* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignNativeRangeState(std.NativeRangeState* _This, std.NativeRangeState* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignElement(std.Element* _This, std.Element* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignLogMessage(Dranolin.Log.LogMessage* _This, Dranolin.Log.LogMessage* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignDynToken(Dranolin.DynToken.DynToken* _This, Dranolin.DynToken.DynToken* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void AssignByteBuffer(Dranolin.ByteBuffer* _This, Dranolin.ByteBuffer* _Right)
	{
		*_This = *_Right;
	}

	internal unsafe static void ConstructSchedulerEntry(Dranolin.Time.SchedulerEntry* _This, Dranolin.Time.SchedulerEntry* _Right)
	{
		*_This = *_Right;
	}

	// These objects own nothing, so their destructors have nothing to give back.
	internal unsafe static void DestructNativeRecord24(std.NativeRecord24* _This)
	{
	}

	internal unsafe static void DestructSchedulerEntry(Dranolin.Time.SchedulerEntry* _This)
	{
	}

	internal unsafe static void DestructSyncClientResponseDomain(Dranolin.Prod.SOG.SyncClientResponseDomain* _This)
	{
	}

	internal unsafe static void DestructElement(std.Element* _This)
	{
	}

	internal unsafe static void DestructLogMessage(Dranolin.Log.LogMessage* _This)
	{
	}

	internal unsafe static void DestructDynToken(Dranolin.DynToken.DynToken* _This)
	{
	}

	internal unsafe static void DestructByteBuffer(Dranolin.ByteBuffer* _This)
	{
	}

	// An iterator's first word is the address of its container, 0 when it has none.
	internal unsafe static bool HasContainer(std._Iterator_base_aux* _This)
	{
		return *(uint*)_This != 0u;
	}

	internal unsafe static void* GetContainer(std._Iterator_base_aux* _This)
	{
		return (void*)*(uint*)_This;
	}

	// A list node's first word is its link to the next node.
	internal unsafe static int* NextNode(int _Pnode)
	{
		return (int*)(uint)_Pnode;
	}

	// A cwstring's first word is the address of its own NUL-terminated characters.
	internal unsafe static char* GetCwstringChars(Dranolin.cwstring* _This)
	{
		return (char*)*(uint*)_This;
	}

	internal unsafe static void AssignCwstring(Dranolin.cwstring* _This, Dranolin.cwstring* _Right)
	{
		if (_This != _Right)
		{
			DestructCwstring(_This);
			SetCwstringChars(_This, new string(GetCwstringChars(_Right)));
		}
	}

	internal unsafe static void DestructCwstring(Dranolin.cwstring* _This)
	{
		delete(GetCwstringChars(_This));
		*(uint*)_This = 0u;
	}

	private unsafe static void SetCwstringChars(Dranolin.cwstring* _This, string _Text)
	{
		char* chars = (char*)@new((uint)(_Text.Length + 1) * 2u);
		Marshal.Copy(_Text.ToCharArray(), 0, (IntPtr)chars, _Text.Length);
		*(uint*)_This = (uint)chars;
	}

	internal unsafe static Dranolin.IPC.IPCTransportProvider* OpenTransport()
	{
		return New<Dranolin.IPC.IPCTransportProvider>();
	}

	internal unsafe static Dranolin.IPC.IPCClient* ConnectClient(Dranolin.IPC.IPCTransportProvider* _Transport, string _Service)
	{
		return New<Dranolin.IPC.IPCClient>();
	}

	internal unsafe static CLCSessionInfo* GetSessionInfo(Dranolin.IPC.IPCClient* _Client, uint _SessionID)
	{
		return New<CLCSessionInfo>();
	}

	internal unsafe static CLCConfigMain* GetConfigMain(Dranolin.IPC.IPCClient* _Client, CLCSessionInfo* _Session)
	{
		return New<CLCConfigMain>();
	}

	internal unsafe static CLCConfigLog* GetConfigLog(Dranolin.IPC.IPCClient* _Client, CLCSessionInfo* _Session)
	{
		CLCConfigLog* config = New<CLCConfigLog>();
		string level = Environment.GetEnvironmentVariable("CLC_DEBUG_LEVEL");
		*(int*)((uint)config + 28u) = level == null ? 0 : int.Parse(level);
		return config;
	}

	internal unsafe static CLCConfigSSO* GetConfigSSO(Dranolin.IPC.IPCClient* _Client, CLCSessionInfo* _Session)
	{
		CLCConfigSSO* config = New<CLCConfigSSO>();
		SetCwstringChars((Dranolin.cwstring*)((uint)config + 20u), Environment.GetEnvironmentVariable("CLC_ROOT_PATH") ?? "");
		return config;
	}
}
