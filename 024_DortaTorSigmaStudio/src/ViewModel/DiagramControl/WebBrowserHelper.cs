/*
 * Writes per-process Internet Explorer feature-control registry values so that an embedded browser
 * in this program runs at a newer emulation level. FixBrowserVersion takes the executing
 * assembly's file name. GetMaxIEFeatureVersion turns the installed major version, read from the
 * registry, into a value. SetBrowserFeatureControlKey writes that value under both hives for the
 * .exe and .vshost.exe names. Failed writes are ignored.
 */
using Microsoft.Win32;
using System;
using System.IO;
using System.Reflection;

namespace DortaTor.SigmaStudio.ViewModel.DiagramControl
{
    public static class WebBrowserHelper
    {
        const int InternetExplorer9 = 9;

        public static void FixBrowserVersion()
        {
            SetBrowserFeatureControl(Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location));
        }

        /// <summary>
        /// For example, 11 gives 11001, 10 gives 10001, 9 gives 9999 and 8 gives 8888. Any lower
        /// version, or 0 when nothing could be read, gives 7000.
        /// </summary>
        private static int GetMaxIEFeatureVersion()
        {
            int version = GetInternetExplorerMajorVersion();

            if (version > InternetExplorer9)
            {
                return (version * 1000) + 1;
            }

            if (version > 7)
            {
                return (version * 1111);
            }

            return 7000;
        }

        private static void SetBrowserFeatureControl(string processName)
        {
            SetBrowserFeatureControlKey(processName, GetMaxIEFeatureVersion());
        }

        /// <summary>
        /// There are four calls, two hives times two process names, and each writes two values, so
        /// eight writes in total.
        /// </summary>
        private static void SetBrowserFeatureControlKey(string keyPath, int value)
        {
            SetBrowserFeatureRegKey(
                @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl",
                keyPath + ".exe",
                value);

            SetBrowserFeatureRegKey(
                @"HKEY_LOCAL_MACHINE\Software\Microsoft\Internet Explorer\Main\FeatureControl",
                keyPath + ".exe",
                value);

            SetBrowserFeatureRegKey(
                @"HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\Main\FeatureControl",
                keyPath + ".vshost.exe",
                value);

            SetBrowserFeatureRegKey(
                @"HKEY_LOCAL_MACHINE\Software\Microsoft\Internet Explorer\Main\FeatureControl",
                keyPath + ".vshost.exe",
                value);
        }

        private static void SetBrowserFeatureRegKey(string key, string valueName, int value)
        {
            // Any exception, such as lacking rights to write HKEY_LOCAL_MACHINE, is swallowed so
            // that the remaining writes still run.
            try
            {
                Registry.SetValue(key + @"\FEATURE_BROWSER_EMULATION", valueName, value);
                Registry.SetValue(key + @"\FEATURE_VALIDATE_NAVIGATE_URL", valueName, value);
            }
            catch (Exception)
            {
            }
        }

        private static int GetInternetExplorerMajorVersion()
        {
            string subKey = @"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer\Safety\CompatControl\Compatible";
            string[] keyNames = new[] { "7.0", "8.0", "9.0", "10.0" };
            int version = default(int);
            for (int i = 0; i < keyNames.Length; i++)
            {
                // A missing key or value comes back as an empty string, which fails parsing below
                // and is skipped.
                string keyPath = Convert.ToString(Registry.GetValue(subKey, keyNames[i], string.Empty), System.Globalization.CultureInfo.CurrentCulture);
                if (keyPath != null)
                {
                    // Only the part before the first dot is kept, so "9.11" parses as 9, and the
                    // highest of all four wins. The result stays 0 if none of them parse.
                    int dotIndex = keyPath.IndexOf('.');
                    if (dotIndex > 0)
                    {
                        keyPath = keyPath.Substring(0, dotIndex);
                    }

                    int ieVersion;
                    if (int.TryParse(keyPath, out ieVersion))
                    {
                        version = Math.Max(version, ieVersion);
                    }
                }
            }

            return version;
        }
    }
}
