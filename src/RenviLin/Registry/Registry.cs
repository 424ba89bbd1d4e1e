using System.Windows.Forms;
using Microsoft.Win32;

namespace RenviLin.Registry
{
    /// <summary>
    /// Settings kept as strings under the current user's key Software\(product name)\(section).
    /// </summary>
    public static class Registry
    {
        private static string KeyPath(string section)
        {
            return @"Software\" + Application.ProductName + @"\" + section;
        }

        /// <summary>
        /// The stored value, or defaultValue when the key or the value is missing.
        /// </summary>
        public static string Read(string section, string key, string defaultValue)
        {
            using (RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(KeyPath(section)))
            {
                object value = reg == null ? null : reg.GetValue(key);
                return value == null ? defaultValue : value.ToString();
            }
        }

        /// <summary>
        /// Stores the value, creating the section's key when needed.
        /// </summary>
        public static void Write(string section, string key, string value)
        {
            using (RegistryKey reg = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(KeyPath(section)))
                reg.SetValue(key, value);
        }
    }
}
