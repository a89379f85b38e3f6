/*
 * Stand-in for the AMS.Profile library's Registry profile, which no package registry serves.
 * Each section is a subkey of the program's own key under HKEY_CURRENT_USER; Mono keeps that
 * registry in files under the home folder.
 */
using Microsoft.Win32;

namespace AMS.Profile
{
    public class Registry
    {
        private const string ProgramKey = "Software\\VallaVan\\";

        /// <summary>The value of the entry, or null when the section or the entry is missing.</summary>
        public object GetValue(string section, string entry)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(ProgramKey + section))
            {
                return key == null ? null : key.GetValue(entry);
            }
        }

        public void SetValue(string section, string entry, object value)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(ProgramKey + section))
            {
                key.SetValue(entry, value);
            }
        }
    }
}
