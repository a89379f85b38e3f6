/*
 * Stand-ins for the Xceed FTP and ZIP libraries, which no package registry serves. The program
 * only sets their licence keys, which are kept here; its FTP and ZIP work runs on FluentFTP and
 * DotNetZip. The other Xceed namespaces it imports hold nothing it uses.
 */
namespace Xceed.Ftp
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }
}

namespace Xceed.Zip
{
    public static class Licenser
    {
        public static string LicenseKey { get; set; }
    }
}

namespace Xceed.Compression { }

namespace Xceed.FileSystem { }

namespace Xceed.Grid.Editors { }
