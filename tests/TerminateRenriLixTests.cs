/*
 * Checks that TerminateRenriLix's entry point ends every running process named RenriLix, using two
 * copies of sleep as targets.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace RenriLix.Tests
{
	public class TerminateRenriLixTests
	{
		[Fact]
		public void MainEndsEveryProcessNamedRenriLix()
		{
			// A copy of sleep under the name RenriLix stands for the running product.
			string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			string renriLix = Path.Combine(folder, "RenriLix");
			File.Copy("/bin/sleep", renriLix);
			Process first = Process.Start(renriLix, "60");
			Process second = Process.Start(renriLix, "60");

			Assembly.Load("TerminateRenriLix").EntryPoint.Invoke(null, null);

			// A failed wait throws here, before Directory.Delete runs, so the temporary folder
			// stays behind.
			Assert.True(first.WaitForExit(5000));
			Assert.True(second.WaitForExit(5000));
			Directory.Delete(folder, true);
		}
	}
}
