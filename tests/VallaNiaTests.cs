/*
 * Sets CLC_ROOT_PATH and CLC_DEBUG_LEVEL, which Module1's GetConfigSSO and GetConfigLog read. The
 * variables are set before any VallaNia is built, and the test checks that both constructors
 * return those values.
 */
using System;
using Xunit;

namespace RenriLix.Tests
{
	public class VallaNiaTests
	{
		[Fact]
		public void AnswersRootPathAndDebugLevelFromTheClcService()
		{
			Environment.SetEnvironmentVariable("CLC_ROOT_PATH", "/srv/renrilix");
			Environment.SetEnvironmentVariable("CLC_DEBUG_LEVEL", "4");

			foreach (IInterOp interOp in new IInterOp[] { new VallaNia(new Log()), new VallaNia() })
			{
				Assert.Equal("/srv/renrilix", interOp.getRootPath());
				Assert.Equal(4u, interOp.getDebugLevel());
			}
		}
	}
}
