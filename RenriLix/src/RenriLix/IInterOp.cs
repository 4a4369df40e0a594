/*
 * Abstract contract that gives callers the CLC root path and debug level.
 */
namespace RenriLix
{
	public abstract class IInterOp
	{
		public abstract string getRootPath();

		public abstract uint getDebugLevel();
	}
}
