/*
 * Stand-in for the ShellLib wrapper of the Windows shell, which no package registry serves.
 * ShellExecute hands the file to the desktop's opener (xdg-open; Mono's own shell execute
 * finds it but does not start it) and, like the shell call, returns a number above 32 when
 * that worked and an error code when there is no opener.
 */
using System;
using System.Diagnostics;

namespace ShellLib
{
    public class ShellApi
    {
        private const int ErrorFileNotFound = 2;

        public static int ShellExecute(IntPtr hwnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd)
        {
            try
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + lpFile.Replace('\\', '/') + "\"") { UseShellExecute = false });
                return 33;
            }
            catch (Exception)
            {
                return ErrorFileNotFound;
            }
        }
    }
}
