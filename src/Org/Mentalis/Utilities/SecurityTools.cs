/*
 * Declares restart options and the packed structs that describe a token privilege for native
 * Windows calls.
 */
namespace Org.Mentalis.Utilities
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// LogOff, ShutDown, Reboot and PowerOff equal the ExitWindowsEx flag values; the two negative
    /// members lie outside that set.
    /// </summary>
    public enum RestartOptions
    {
        LogOff = 0,
        PowerOff = 8,
        Reboot = 2,
        ShutDown = 1,
        Suspend = -1,
        Hibernate = -2
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct Luid
    {
        public int LowPart;
        public int HighPart;
    }

    [StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct LuidAndAttributes
    {
        public Org.Mentalis.Utilities.Luid pLuid;
        public int Attributes;
    }

    /// <summary>
    /// Holds a single privilege entry inline, which matches only a PrivilegeCount of 1.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=1)]
    internal struct TokenPrivileges
    {
        public int PrivilegeCount;
        public Org.Mentalis.Utilities.LuidAndAttributes Privileges;
    }
}
