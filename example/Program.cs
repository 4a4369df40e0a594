/*
 * Prints the CLC root path and debug level obtained through IInterOp.
 */
using System;
using RenriLix;

namespace Example
{
	static class Program
	{
		static void Main()
		{
			IInterOp interOp = new VallaNia(new Log());
			Console.WriteLine(interOp.getRootPath());
			Console.WriteLine(interOp.getDebugLevel());
		}
	}
}
