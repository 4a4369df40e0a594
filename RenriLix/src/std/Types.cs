/*
 * Declares the C++ standard library's iterator tags, iterators and list as empty value types so
 * managed code can pass pointers to them. Module1 reads their contents through raw word offsets.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace std
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct random_access_iterator_tag
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct forward_iterator_tag
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct _Scalar_ptr_iterator_tag
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct _Nonscalar_ptr_iterator_tag
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct _Range_checked_iterator_tag
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct _Different_checked_iterator_base_type_tag
	{
	}

	/// <summary>
	/// Module1's HasContainer and GetContainer read this object's first 32-bit word as its
	/// container's address, with 0 meaning there is no container.
	/// </summary>
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct _Iterator_base_aux
	{
	}

	// CopyBackwardElements steps over 40-byte elements.
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 40)]
	internal struct Element
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct ElementIterator
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct DynTokenIterator
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct ByteBufferIterator
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct UIntIterator
	{
	}

	/// <summary>
	/// Module1.NextNode treats a list node's first 32-bit word as the address of the next node.
	/// </summary>
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct NativeList
	{
		[DebugInfoInPDB]
		[MiscellaneousBits(64)]
		[NativeCppClass]
		internal struct Iterator
		{
		}
	}
}
