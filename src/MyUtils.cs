using System;
using System.Security.Cryptography;
using System.Text;

namespace MyUtils
{
    public static class MyUtils
    {
        /// <summary>Writes one program setting to the registry.</summary>
        public static void SetSettings(string section, string key, string value)
        {
            new AMS.Profile.Registry().SetValue(section, key, value);
        }

        /// <summary>Encrypts a task's password for the current user before it is stored; the Base64 result holds no separator.</summary>
        public static string Protect(string password)
        {
            return Convert.ToBase64String(ProtectedData.Protect(Encoding.UTF8.GetBytes(password), null, DataProtectionScope.CurrentUser));
        }

        /// <summary>The password that Protect stored; one that an older version stored in clear text comes back as it is.</summary>
        public static string Unprotect(string stored)
        {
            try
            {
                return Encoding.UTF8.GetString(ProtectedData.Unprotect(Convert.FromBase64String(stored), null, DataProtectionScope.CurrentUser));
            }
            catch (FormatException)
            {
                return stored;
            }
            catch (CryptographicException)
            {
                return stored;
            }
        }
    }
}
