// Stand-in for the Windows NT platform, compiled in only where the build is not on Windows: the
// code in namespace Toolbert sees this class before System.Environment. Mono reports Unix, and
// making Mono itself report Win32NT breaks its own Windows Forms.
namespace Toolbert
{
    static class Environment
    {
        public static System.OperatingSystem OSVersion
        {
            get { return new System.OperatingSystem(System.PlatformID.Win32NT, new System.Version(10, 0)); }
        }

        public static string NewLine
        {
            get { return System.Environment.NewLine; }
        }

        public static bool Is64BitOperatingSystem
        {
            get { return System.Environment.Is64BitOperatingSystem; }
        }
    }
}
