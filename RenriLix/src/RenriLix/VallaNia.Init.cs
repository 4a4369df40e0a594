/*
 * Connects VallaNia to the CLC service in a fixed order: the current process's session ID, then an
 * IPC transport, a client for CLC and session info, and finally the main, log and SSO configs,
 * each step using earlier results.
 */
using System.Diagnostics;

namespace RenriLix
{
	public partial class VallaNia
	{
		private Log log;

		private unsafe void init()
		{
			sessionID = (uint)Process.GetCurrentProcess().SessionId;
			ipcTransport = global::Module1.OpenTransport();
			ipcClient = global::Module1.ConnectClient(ipcTransport, "CLC");
			clcSessionInfo = global::Module1.GetSessionInfo(ipcClient, sessionID);
			configMain = global::Module1.GetConfigMain(ipcClient, clcSessionInfo);
			configLog = global::Module1.GetConfigLog(ipcClient, clcSessionInfo);
			configSSO = global::Module1.GetConfigSSO(ipcClient, clcSessionInfo);
		}
	}
}
