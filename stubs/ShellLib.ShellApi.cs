/*
 * Stand-in for the ShellLib wrapper of the Windows shell, which no package registry serves.
 * ShellExecute hands the file to the desktop's opener and, like the shell call, returns a
 * number above 32 when that worked and an error code when there is no opener.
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
                ProcessStartInfo info = new ProcessStartInfo(lpFile.Replace('\\', '/'), lpParameters ?? "");
                info.UseShellExecute = true;
                Process.Start(info);
                return 33;
            }
            catch (Exception)
            {
                return ErrorFileNotFound;
            }
        }
    }
}
