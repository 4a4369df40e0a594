/*
 * Empty log class that VallaNia can optionally be constructed with.
 */
namespace RenriLix
{
	public class Log
	{
	}
}
