/*
 * Exposes settings from unmanaged configuration blocks through IInterOp. Each constructor stores
 * the log, which may be null, and then calls init. The getters read fields at fixed byte offsets
 * from those blocks.
 */
using Dranolin.IPC;

namespace RenriLix
{
	public partial class VallaNia : IInterOp
	{
		private unsafe Dranolin.IPC.IPCTransportProvider* ipcTransport;

		private unsafe Dranolin.IPC.IPCClient* ipcClient;

		private unsafe global::CLCSessionInfo* clcSessionInfo;

		private unsafe global::CLCConfigMain* configMain;

		private unsafe global::CLCConfigLog* configLog;

		private unsafe global::CLCConfigSSO* configSSO;

		private uint sessionID;

		public VallaNia(Log log)
		{
			this.log = log;
			init();
		}

		public VallaNia()
		{
			log = null;
			init();
		}

		public unsafe override string getRootPath()
		{
			return new string(global::Module1.GetCwstringChars((Dranolin.cwstring*)((uint)this.configSSO + 20u)));
		}

		public unsafe override uint getDebugLevel()
		{
			// Reads the signed 32-bit value 28 bytes into the log block and reinterprets its bits
			// as unsigned.
			return (uint)(*(int*)((uint)this.configLog + 28u));
		}
	}
}
