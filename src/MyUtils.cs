namespace MyUtils
{
    public static class MyUtils
    {
        /// <summary>Writes one program setting to the registry.</summary>
        public static void SetSettings(string section, string key, string value)
        {
            new AMS.Profile.Registry().SetValue(section, key, value);
        }
    }
}
