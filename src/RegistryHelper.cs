/*
 * Keeps string settings as named values under HKEY_CURRENT_USER\Software\<Section>, with one
 * subkey per section. Read opens the subkey read-only and returns an empty string when it is
 * missing. Write creates the subkey when needed.
 */
using Microsoft.Win32;

namespace SuperMap.RealEstate.Windows.Utility
{
    /// <summary>
    /// 注册表帮助类：读写当前用户的 Software\[Section]
    /// </summary>
    public static class RegistryHelper
    {
        /// <summary>
        /// 读取设置，未设置时返回空字符串
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <returns></returns>
        public static string Read(string Section, string Key)
        {
            using (RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("Software\\" + Section))
            {
                // Formatting with "{0}" turns a missing value (null) into an empty string and any
                // other type into its text, so a DWORD 5 reads as "5".
                return registryKey == null ? string.Empty : string.Format("{0}", registryKey.GetValue(Key));
            }
        }

        /// <summary>
        /// 写入设置
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        public static void Write(string Section, string Key, string Value)
        {
            // CreateSubKey opens the existing key for writing or creates it, along with any
            // missing parent keys.
            using (RegistryKey registryKey = Registry.CurrentUser.CreateSubKey("Software\\" + Section))
            {
                registryKey.SetValue(Key, Value);
            }
        }
    }
}
