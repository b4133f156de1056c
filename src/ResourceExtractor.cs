/*
 * Turns a resource reference of the form path,-id into a localized string by loading the named
 * DLL, reading that string id from it, then freeing the DLL. GetResourceString parses and loads,
 * and getStringResource reads through the LoadString import. Any parse or load failure is
 * swallowed and leaves the localized output null.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace LCARS_Terminal
{
    public abstract class ResourceExtractor
    {
        [DllImport("User32.dll", EntryPoint = "LoadString", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int LoadString(IntPtr hInstance, int uID, StringBuilder lpBuffer, int nBufferMax);

        [DllImport("kernel32.dll", EntryPoint = "LoadLibraryA", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern IntPtr LoadLibrary(string lpLibFileName);

        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary", CharSet = CharSet.Ansi, SetLastError = true)]
        static extern int FreeLibrary(IntPtr hLibModule);

        public static void GetResourceString(string strRegistryResourcePath, out string strLocalized, out string dllPath)
        {
            IntPtr hInst = IntPtr.Zero;
            strLocalized = null;
            dllPath = null;
            try
            {
                // Parent of the system directory, with a trailing separator, which replaces the
                // @%SystemRoot% prefix below.
                string strSystemRoot32 = Path.GetFullPath(Environment.SystemDirectory + @"\..\");
                String[] strings = strRegistryResourcePath.Split(new char[] { ',', '#' });
                dllPath = strings[0].Replace("@%SystemRoot%", strSystemRoot32);
                // The id comes after the separator as a negative number and is negated here, so
                // ",-123" gives 123. A missing or non-numeric part throws and is caught below.
                int iResourceNumber = -Convert.ToInt32(strings[1]);
                hInst = LoadLibrary(dllPath);
                if (hInst != IntPtr.Zero)
                {
                    strLocalized = getStringResource(hInst, iResourceNumber);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when the read throws, so a loaded library is released.
                if (hInst != IntPtr.Zero)
                {
                    FreeLibrary(hInst);
                }
            }
        }

        private static string getStringResource(IntPtr hInstance, int iStringId)
        {
            StringBuilder s = new StringBuilder(255);
            LoadString(hInstance, iStringId, s, s.Capacity + 1);
            return s.ToString();
        }
    }
}
