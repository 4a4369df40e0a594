using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CLCSessionInfo
{
}

[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
internal struct CLCConfigMain
{
}

// The debug level is an int at byte 28.
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct CLCConfigLog
{
}

// The root path is a cwstring at byte 20.
[DebugInfoInPDB]
[MiscellaneousBits(64)]
[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 40)]
internal struct CLCConfigSSO
{
}
