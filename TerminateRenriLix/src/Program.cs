/*
 * Finds every running process with the fixed name and kills each in turn, ignoring any that fail.
 */
using System;
using System.Diagnostics;

namespace RenriLix
{
    static class TerminateRenriLix
    {
        [STAThread]
        static void Main()
        {
            Process[] processes = Process.GetProcessesByName("RenriLix");

            foreach (Process p in processes)
            {
                // Swallowing the exception means a process that already exited or can't be killed
                // doesn't stop the rest.
                try
                {
                    p.Kill(); // Kill the process
                }
                catch (Exception) { }
            }
        }
    }
}
