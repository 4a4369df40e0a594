/*
 * Gives managed code thin handles to native C++ objects, plus the helpers that copy, fill and tear
 * them down in raw memory. Each std and Dranolin struct is an opaque native type whose AssignFrom,
 * and Destroy where present, only forward to a Module1 routine, so the real work happens there.
 * Module1 supplies element-wise backward copies that step by a fixed element size, bulk memmove_s
 * copies for 4-byte elements, fill loops and Destroy wrappers that call the matching Delete
 * routine with flags 0. It also has readers that pull the raw pointer out of an iterator. Callers
 * own the memory that every routine works on.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	/// <summary>
	/// The attributes tag the struct as a native C++ type. It declares no fields, so code here
	/// handles it only through pointers.
	/// </summary>
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeHandle
	{
		/// <summary>
		/// Assigns *_Right into *_This by delegating to the matching Module1 routine. Both pointers
		/// must refer to live objects, and the same pattern repeats for every AssignFrom below.
		/// </summary>
		[SpecialName]
		public unsafe static void AssignFrom(NativeHandle* _This, NativeHandle* _Right)
		{
			Module1.AssignNativeHandle(_This, _Right);
		}
	}

	/// <summary>
	/// Unlike most wrappers here, this one fixes its managed size at 24 bytes, so pointer
	/// arithmetic over it steps 24 bytes at a time. It also exposes a destroy hook.
	/// </summary>
	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[StructLayout(LayoutKind.Sequential, Size = 24)]
	internal struct NativeRecord24
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeRecord24* _This, NativeRecord24* _Right)
		{
			Module1.AssignNativeRecord24(_This, _Right);
		}

		/// <summary>
		/// Runs DestructNativeRecord24 on the object in place; releasing its 24 bytes of storage is
		/// left to whoever owns them.
		/// </summary>
		[SpecialName]
		public unsafe static void Destroy(NativeRecord24* _This)
		{
			Module1.DestructNativeRecord24(_This);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct NativeListNode
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeListNode* _This, NativeListNode* _Right)
		{
			Module1.AssignNativeListNode(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeTreeNode
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeTreeNode* _This, NativeTreeNode* _Right)
		{
			Module1.AssignNativeTreeNode(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeQueueState
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeQueueState* _This, NativeQueueState* _Right)
		{
			Module1.AssignNativeQueueState(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeMapNode
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeMapNode* _This, NativeMapNode* _Right)
		{
			Module1.AssignNativeMapNode(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeStringRange
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeStringRange* _This, NativeStringRange* _Right)
		{
			Module1.AssignNativeStringRange(_This, _Right);
		}
	}

	[MiscellaneousBits(64)]
	[NativeCppClass]
	[DebugInfoInPDB]
	internal struct NativeVectorState
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeVectorState* _This, NativeVectorState* _Right)
		{
			Module1.AssignNativeVectorState(_This, _Right);
		}
	}

	[MiscellaneousBits(64)]
	[NativeCppClass]
	[DebugInfoInPDB]
	internal struct NativeSetNode
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeSetNode* _This, NativeSetNode* _Right)
		{
			Module1.AssignNativeSetNode(_This, _Right);
		}
	}

	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct NativeIteratorBase
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeIteratorBase* _This, NativeIteratorBase* _Right)
		{
			Module1.AssignNativeIteratorBase(_This, _Right);
		}
	}

	[MiscellaneousBits(64)]
	[NativeCppClass]
	[DebugInfoInPDB]
	internal struct NativeFileHandle
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeFileHandle* _This, NativeFileHandle* _Right)
		{
			Module1.AssignNativeFileHandle(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeLockState
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeLockState* _This, NativeLockState* _Right)
		{
			Module1.AssignNativeLockState(_This, _Right);
		}
	}

	[MiscellaneousBits(64)]
	[NativeCppClass]
	[DebugInfoInPDB]
	internal struct NativeTimerState
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeTimerState* _This, NativeTimerState* _Right)
		{
			Module1.AssignNativeTimerState(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeOptionValue
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeOptionValue* _This, NativeOptionValue* _Right)
		{
			Module1.AssignNativeOptionValue(_This, _Right);
		}
	}

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct NativeLocaleInfo
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeLocaleInfo* _This, NativeLocaleInfo* _Right)
		{
			Module1.AssignNativeLocaleInfo(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct NativeOutputStream
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeOutputStream* _This, NativeOutputStream* _Right)
		{
			Module1.AssignNativeOutputStream(_This, _Right);
		}
	}

	[NativeCppClass]
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	internal struct NativeUnicodeBuffer
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeUnicodeBuffer* _This, NativeUnicodeBuffer* _Right)
		{
			Module1.AssignNativeUnicodeBuffer(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[NativeCppClass]
	[MiscellaneousBits(64)]
	internal struct NativeFormatState
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeFormatState* _This, NativeFormatState* _Right)
		{
			Module1.AssignNativeFormatState(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativePointerPair
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativePointerPair* _This, NativePointerPair* _Right)
		{
			Module1.AssignNativePointerPair(_This, _Right);
		}
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativePathBuffer
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativePathBuffer* _This, NativePathBuffer* _Right)
		{
			Module1.AssignNativePathBuffer(_This, _Right);
		}
	}

	/// <summary>
	/// Like every wrapper in this namespace except NativeRecord24, it has no declared size and
	/// exposes assignment only.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	internal struct NativeRangeState
	{
		[SpecialName]
		public unsafe static void AssignFrom(NativeRangeState* _This, NativeRangeState* _Right)
		{
			Module1.AssignNativeRangeState(_This, _Right);
		}
	}
}

namespace Dranolin
{
	/// <summary>
	/// Fixed at 20 bytes so it can sit inline inside other native blocks; VallaNia.getRootPath
	/// reads one at offset 20 of the SSO configuration block.
	/// </summary>
	[MiscellaneousBits(64)]
	[DebugInfoInPDB]
	[StructLayout(LayoutKind.Sequential, Size = 20)]
	[NativeCppClass]
	internal struct cwstring
	{
		[SpecialName]
		public unsafe static void AssignFrom(cwstring* _This, cwstring* _Right)
		{
			Module1.AssignCwstring(_This, _Right);
		}

		/// <summary>
		/// Destroys the string in place through DestructCwstring; the storage that holds the 20
		/// bytes stays with its owner.
		/// </summary>
		[SpecialName]
		public unsafe static void Destroy(cwstring* _This)
		{
			Module1.DestructCwstring(_This);
		}
	}
}

internal partial class Module1
{
	/// <summary>
	/// Copies a run of 4-byte words so that it ends exactly at _Dest, which is the backward-copy
	/// contract. The trailing tag arguments are never read and only select this overload.
	/// </summary>
	internal unsafe static uint* CopyBackwardWords(uint* _First, uint* _Last, uint* _Dest, std.random_access_iterator_tag _Ignored1_0, std._Scalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		// Turns the byte span into a word count, so 16 bytes between _First and _Last gives 4
		// words.
		int num = (int)((uint)_Last - (uint)_First >> 2);
		// The destination range ends at _Dest, so it starts one byte-length earlier: with _Dest at
		// 0x2010 and 4 words, ptr is 0x2000.
		uint* ptr = (uint*)((uint)_Dest - (uint)(num << 2));
		if (num > 0)
		{
			// memmove_s copes with overlapping source and destination, which a shift within a
			// single buffer needs. The destination size passed equals the copy length.
			memmove_s((void*)ptr, (uint)(num << 2), (void*)_First, (uint)(num << 2));
		}
		// Returns the start of the written range; for an empty range num is 0, so this equals
		// _Dest.
		return ptr;
	}

	/// <summary>
	/// Passing flags 0 makes the Delete routine run the destructor without freeing memory, so the
	/// object's storage stays with its owner. Each Destroy wrapper below follows this rule.
	/// </summary>
	internal unsafe static void DestroySchedulerEntry(Dranolin.Time.SchedulerEntry* _Ptr)
	{
		DeleteSchedulerEntry(_Ptr, 0u);
	}

	internal unsafe static void DestroySyncClientResponseDomain(Dranolin.Prod.SOG.SyncClientResponseDomain* _Ptr)
	{
		DeleteSyncClientResponseDomain(_Ptr, 0u);
	}

	internal unsafe static void DestroyElement(std.Element* _Ptr)
	{
		DeleteElement(_Ptr, 0u);
	}

	internal unsafe static void DestroyLogMessage(Dranolin.Log.LogMessage* _Ptr)
	{
		DeleteLogMessage(_Ptr, 0u);
	}

	internal unsafe static void DestroyDynToken(Dranolin.DynToken.DynToken* _Ptr)
	{
		DeleteDynToken(_Ptr, 0u);
	}

	internal unsafe static void DestroyByteBuffer(Dranolin.ByteBuffer* _Ptr)
	{
		DeleteByteBuffer(_Ptr, 0u);
	}

	/// <summary>
	/// Runs the destructor first, then frees the storage with delete only when bit 0 of _Flags is
	/// set. Flags 1 therefore tears down a heap object completely, and flags 0 leaves the bytes in
	/// place. The same address is returned either way, and the five Delete routines that follow
	/// share this shape.
	/// </summary>
	internal unsafe static void* DeleteSchedulerEntry(Dranolin.Time.SchedulerEntry* _This, uint _Flags)
	{
		DestructSchedulerEntry(_This);
		if ((_Flags & 1u) != 0u)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void* DeleteSyncClientResponseDomain(Dranolin.Prod.SOG.SyncClientResponseDomain* _This, uint _Flags)
	{
		DestructSyncClientResponseDomain(_This);
		if ((_Flags & 1u) != 0u)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void* DeleteElement(std.Element* _This, uint _Flags)
	{
		DestructElement(_This);
		if ((_Flags & 1u) != 0u)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void* DeleteLogMessage(Dranolin.Log.LogMessage* _This, uint _Flags)
	{
		DestructLogMessage(_This);
		if ((_Flags & 1u) != 0u)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void* DeleteDynToken(Dranolin.DynToken.DynToken* _This, uint _Flags)
	{
		DestructDynToken(_This);
		if ((_Flags & 1u) != 0u)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	internal unsafe static void* DeleteByteBuffer(Dranolin.ByteBuffer* _This, uint _Flags)
	{
		DestructByteBuffer(_This);
		if ((_Flags & 1u) != 0u)
		{
			delete((void*)_This);
		}
		return (void*)_This;
	}

	/// <summary>
	/// Copy-constructs *_Val into the slot at _Ptr. _This is never used, so the result depends only
	/// on the two element pointers.
	/// </summary>
	internal unsafe static void AssignSchedulerEntry(std.NativeOptionValue* _This, Dranolin.Time.SchedulerEntry* _Ptr, Dranolin.Time.SchedulerEntry* _Val)
	{
		ConstructSchedulerEntry(_Ptr, _Val);
	}

	/// <summary>
	/// Unwraps the iterator to its raw element pointer through the matching Read routine. The tag
	/// argument only picks the overload, as in the three routines below.
	/// </summary>
	internal unsafe static std.Element* UncheckedElementBase(std.ElementIterator* _It, std._Different_checked_iterator_base_type_tag _Ignored3_12)
	{
		return ReadElementPointer(_It);
	}

	internal unsafe static Dranolin.DynToken.DynToken* UncheckedDynTokenBase(std.DynTokenIterator* _It, std._Different_checked_iterator_base_type_tag _Ignored3_12)
	{
		return ReadDynTokenPointer(_It);
	}

	internal unsafe static Dranolin.ByteBuffer* UncheckedByteBufferBase(std.ByteBufferIterator* _It, std._Different_checked_iterator_base_type_tag _Ignored3_12)
	{
		return ReadByteBufferPointer(_It);
	}

	internal unsafe static uint* UncheckedUIntBase(std.UIntIterator* _It, std._Different_checked_iterator_base_type_tag _Ignored3_12)
	{
		return ReadUIntPointer(_It);
	}

	/// <summary>
	/// Returns _This untouched and ignores _It, so the call yields the random-access tag for this
	/// pointer type; the next three overloads do the same.
	/// </summary>
	internal unsafe static std.random_access_iterator_tag* PassThroughThreadIterator(std.random_access_iterator_tag* _This, Dranolin.Threading.Thread*** _It)
	{
		return _This;
	}

	internal unsafe static std.random_access_iterator_tag* PassThroughDynamicDataIterator(std.random_access_iterator_tag* _This, Dranolin.Data.DynamicDataObject*** _It)
	{
		return _This;
	}

	internal unsafe static std.random_access_iterator_tag* PassThroughIpcIterator(std.random_access_iterator_tag* _This, Dranolin.IPC.IPCRPC*** _It)
	{
		return _This;
	}

	internal unsafe static std.random_access_iterator_tag* PassThroughUIntIterator(std.random_access_iterator_tag* _This, uint** _It)
	{
		return _This;
	}

	/// <summary>
	/// Assigns elements one at a time from the back, 40 bytes per element. A destination that
	/// overlaps the source on its right is therefore read before it is overwritten. With two
	/// elements the loop runs twice and returns _Dest minus 80 bytes, the start of the written
	/// range. An empty range returns _Dest unchanged.
	/// </summary>
	internal unsafe static std.Element* CopyBackwardElements(std.Element* _First, std.Element* _Last, std.Element* _Dest, std.forward_iterator_tag _Ignored1_0, std._Nonscalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_First != _Last)
		{
			_Last = (std.Element*)((uint)_Last - 40u);
			_Dest = (std.Element*)((uint)_Dest - 40u);
			AssignElement(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same backward element-wise copy, but each element here is 224 bytes, so both pointers drop
	/// by 224 per step.
	/// </summary>
	internal unsafe static Dranolin.Log.LogMessage* CopyBackwardLogMessages(Dranolin.Log.LogMessage* _First, Dranolin.Log.LogMessage* _Last, Dranolin.Log.LogMessage* _Dest, std.forward_iterator_tag _Ignored1_0, std._Nonscalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_First != _Last)
		{
			_Last = (Dranolin.Log.LogMessage*)((uint)_Last - 224u);
			_Dest = (Dranolin.Log.LogMessage*)((uint)_Dest - 224u);
			AssignLogMessage(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same backward copy with a 64-byte element step, assigning through AssignDynToken.
	/// </summary>
	internal unsafe static Dranolin.DynToken.DynToken* CopyBackwardDynTokens(Dranolin.DynToken.DynToken* _First, Dranolin.DynToken.DynToken* _Last, Dranolin.DynToken.DynToken* _Dest, std.forward_iterator_tag _Ignored1_0, std._Nonscalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_First != _Last)
		{
			_Last = (Dranolin.DynToken.DynToken*)((uint)_Last - 64u);
			_Dest = (Dranolin.DynToken.DynToken*)((uint)_Dest - 64u);
			AssignDynToken(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Same backward copy with an 8-byte element step, assigning through AssignByteBuffer.
	/// </summary>
	internal unsafe static Dranolin.ByteBuffer* CopyBackwardByteBuffers(Dranolin.ByteBuffer* _First, Dranolin.ByteBuffer* _Last, Dranolin.ByteBuffer* _Dest, std.forward_iterator_tag _Ignored1_0, std._Nonscalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_First != _Last)
		{
			_Last = (Dranolin.ByteBuffer*)((uint)_Last - 8u);
			_Dest = (Dranolin.ByteBuffer*)((uint)_Dest - 8u);
			AssignByteBuffer(_Dest, _Last);
		}
		return _Dest;
	}

	/// <summary>
	/// Moves a list iterator to its next node. It checks first that the iterator belongs to a
	/// container and afterwards that it has not landed on the node held 20 bytes into that
	/// container. Either failure calls _invalid_parameter_noinfo.
	/// </summary>
	internal unsafe static std.NativeList.Iterator* AdvanceIterator(std.NativeList.Iterator* _Val)
	{
		// An iterator without an owning container has no list to walk, so it is rejected before
		// its node field at offset 4 is touched.
		if (!HasContainer((std._Iterator_base_aux*)_Val))
		{
			_invalid_parameter_noinfo();
		}
		*(int*)((uint)_Val + 4u) = *(int*)NextNode(*(int*)((uint)_Val + 4u));
		// The check runs after the move, so stepping onto the container's node at offset 20 is
		// caught even though the iterator already points there.
		if (*(int*)((uint)_Val + 4u) == *(int*)((uint)GetContainer((std._Iterator_base_aux*)_Val) + 20u))
		{
			_invalid_parameter_noinfo();
		}
		return _Val;
	}

	/// <summary>
	/// Offset 4 of each iterator holds its raw element pointer. This reader and the three after it
	/// return that pointer without any check.
	/// </summary>
	internal unsafe static Dranolin.DynToken.DynToken* ReadDynTokenPointer(std.DynTokenIterator* _Val)
	{
		return *(Dranolin.DynToken.DynToken**)((uint)_Val + 4u);
	}

	internal unsafe static Dranolin.ByteBuffer* ReadByteBufferPointer(std.ByteBufferIterator* _Val)
	{
		return *(Dranolin.ByteBuffer**)((uint)_Val + 4u);
	}

	internal unsafe static std.Element* ReadElementPointer(std.ElementIterator* _Val)
	{
		return *(std.Element**)((uint)_Val + 4u);
	}

	internal unsafe static uint* ReadUIntPointer(std.UIntIterator* _Val)
	{
		return *(uint**)((uint)_Val + 4u);
	}

	/// <summary>
	/// Writes the same 4-byte value into _Count consecutive slots. _Val is read again on every
	/// pass, so _Count 3 fills three slots and _Count 0 writes nothing.
	/// </summary>
	internal unsafe static void FillThreads(Dranolin.Threading.Thread** _First, uint _Count, Dranolin.Threading.Thread** _Val, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_Count > 0u)
		{
			*(int*)_First = *(int*)_Val;
			_Count -= 1u;
			_First += 1;
		}
	}

	/// <summary>
	/// Same fill loop for DynamicDataObject pointer slots.
	/// </summary>
	internal unsafe static void FillDynamicDataObjects(Dranolin.Data.DynamicDataObject** _First, uint _Count, Dranolin.Data.DynamicDataObject** _Val, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_Count > 0u)
		{
			*(int*)_First = *(int*)_Val;
			_Count -= 1u;
			_First += 1;
		}
	}

	/// <summary>
	/// Same fill loop for IPCRPC pointer slots.
	/// </summary>
	internal unsafe static void FillIpcRpcs(Dranolin.IPC.IPCRPC** _First, uint _Count, Dranolin.IPC.IPCRPC** _Val, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_Count > 0u)
		{
			*(int*)_First = *(int*)_Val;
			_Count -= 1u;
			_First += 1;
		}
	}

	/// <summary>
	/// Same fill loop, here over plain uint values instead of pointers.
	/// </summary>
	internal unsafe static void FillUInts(uint* _First, uint _Count, uint* _Val, std._Range_checked_iterator_tag _Ignored3_0)
	{
		while (_Count > 0u)
		{
			*(int*)_First = *(int*)_Val;
			_Count -= 1u;
			_First += 1;
		}
	}

	/// <summary>
	/// Forward bulk copy of 4-byte pointers. If _First and _Last are 12 bytes apart, num is 3, 12
	/// bytes are moved and _Dest + 3 is returned, one past the last slot written.
	/// </summary>
	internal unsafe static Dranolin.Threading.Thread** CopyThreads(Dranolin.Threading.Thread** _First, Dranolin.Threading.Thread** _Last, Dranolin.Threading.Thread** _Dest, std.NativeIteratorBase* _Ignored1_0, std._Scalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		uint num = (uint)_Last - (uint)_First >> 2;
		Dranolin.Threading.Thread** result = _Dest + num;
		if (num > 0u)
		{
			// Skipped for an empty range, in which case result is simply _Dest. memmove_s keeps
			// overlapping ranges correct.
			memmove_s((void*)_Dest, num << 2, (void*)_First, num << 2);
		}
		return result;
	}

	/// <summary>
	/// Same forward bulk copy for IPCRPC pointers, returning one past the last destination slot.
	/// </summary>
	internal unsafe static Dranolin.IPC.IPCRPC** CopyIpcRpcs(Dranolin.IPC.IPCRPC** _First, Dranolin.IPC.IPCRPC** _Last, Dranolin.IPC.IPCRPC** _Dest, std.NativeOutputStream* _Ignored1_0, std._Scalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		uint num = (uint)_Last - (uint)_First >> 2;
		Dranolin.IPC.IPCRPC** result = _Dest + num;
		if (num > 0u)
		{
			memmove_s((void*)_Dest, num << 2, (void*)_First, num << 2);
		}
		return result;
	}

	/// <summary>
	/// Same forward bulk copy for uint values: byte span divided by 4, then one memmove_s of that
	/// many words.
	/// </summary>
	internal unsafe static uint* CopyUInts(uint* _First, uint* _Last, uint* _Dest, std.NativeRangeState* _Ignored1_0, std._Scalar_ptr_iterator_tag _Ignored2_0, std._Range_checked_iterator_tag _Ignored3_0)
	{
		uint num = (uint)_Last - (uint)_First >> 2;
		uint* result = _Dest + num;
		if (num > 0u)
		{
			memmove_s((void*)_Dest, num << 2, (void*)_First, num << 2);
		}
		return result;
	}
}
