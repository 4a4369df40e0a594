/*
 * Declares Dranolin's native types as empty value types that managed code passes around by
 * pointer. Where a StructLayout size is given, sizeof reports that size, so Module1's New reserves
 * that many bytes. Module1's whole-object assignments copy exactly that span.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

namespace Dranolin
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct ByteBuffer
	{
	}
}

namespace Dranolin.Time
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct SchedulerEntry
	{
	}
}

namespace Dranolin.Prod.SOG
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct SyncClientResponseDomain
	{
	}
}

namespace Dranolin.Log
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 224)]
	internal struct LogMessage
	{
	}
}

namespace Dranolin.DynToken
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 64)]
	internal struct DynToken
	{
	}
}

namespace Dranolin.Threading
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct Thread
	{
	}
}

namespace Dranolin.Data
{
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct DynamicDataObject
	{
	}
}

namespace Dranolin.IPC
{
	/// <summary>
	/// Module1.OpenTransport allocates this, and ConnectClient needs it to produce the IPCClient
	/// that every CLC config query takes.
	/// </summary>
	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct IPCTransportProvider
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct IPCClient
	{
	}

	[DebugInfoInPDB]
	[MiscellaneousBits(64)]
	[NativeCppClass]
	internal struct IPCRPC
	{
	}
}
