/*
 * Reads, writes and deletes named values under app_name\sub_name beneath a registry root,
 * defaulting to the current user's hive. Every read falls back to the caller's default when the
 * subkey or value is absent. The int and bool overloads go through the string reader and then
 * convert its text result with ConvertTool.
 */
using Microsoft.Win32;

namespace Galvefen {
    public class RegistryTool {
        public static bool LoadConfig(string app_name,string sub_name,string item,bool default_value) {
            return LoadConfig(Registry.CurrentUser, app_name, sub_name, item, default_value);
        }

        public static string LoadConfig(string app_name, string sub_name, string item, string default_value) {
            return LoadConfig(Registry.CurrentUser, app_name, sub_name, item, default_value);
        }

        public static int LoadConfig(string app_name, string sub_name, string item, int default_value) {
            return LoadConfig(Registry.CurrentUser,app_name,sub_name,item,default_value);
        }

        public static byte[] LoadConfig(string app_name, string sub_name, string item, byte[] default_value) {
            return LoadConfig(Registry.CurrentUser,app_name,sub_name,item,default_value);
        }

        public static int LoadConfig(RegistryKey key1,string app_name,string sub_name,string item,int default_value) {
            // The default is turned into text first, so a missing value and a stored value both
            // follow one conversion path; for example, a default of 5 becomes "5" and then
            // ConvertTool.ToInt32("5").
            string retstr = LoadConfig(key1, app_name, sub_name, item, default_value.ToString());
            return ConvertTool.ToInt32(retstr);
        }
        public static bool LoadConfig(RegistryKey key1, string app_name, string sub_name, string item,bool default_value) {
            string retstr = LoadConfig(key1,app_name,sub_name,item,default_value.ToString());
            return ConvertTool.ToBoolean(retstr);
        }

        public static string LoadConfig(RegistryKey key1, string app_name, string sub_name, string item,string default_value) {
            string ret = default_value;
            // Builds a two-level path such as "MyApp\Window"; OpenSubKey with no flag opens it
            // read-only.
            string subkeyName = string.Format("{0}\\{1}",app_name,sub_name);
            RegistryKey subRegKey = key1.OpenSubKey(subkeyName);
            if (subRegKey != null) {
                object value = subRegKey.GetValue(item);
                if (value != null) {
                    // Any stored kind, including a number or binary data, comes back as its
                    // ToString text.
                    ret = value.ToString();
                }
                subRegKey.Close();
            }
            return ret;
        }
        // 返回 byte[]
        public static byte[] LoadConfig(RegistryKey key1, string app_name, string sub_name, string item, byte[] default_value) {
            object value = null;
            string subkeyName = string.Format("{0}\\{1}", app_name, sub_name);
            RegistryKey subRegKey = key1.OpenSubKey(subkeyName);
            if (subRegKey != null) {
                value = subRegKey.GetValue(item);
                subRegKey.Close();
            }
            if (value == null) return default_value;
            // The value is returned only if it is stored as binary data; a string or number stored
            // under the same name yields the default instead.
            if (value.GetType() == typeof(byte[])) {
                return (byte[])value;
            }
            return default_value;
        }

        public static void SaveConfig(RegistryKey key1, string app_name, string sub_name, string item, object set_value) {
            // A null value writes nothing and creates no subkey.
            if (set_value == null) return;
            string subkeyName = string.Format("{0}\\{1}", app_name, sub_name);
            // CreateSubKey opens the path with write access and creates any missing part of it.
            RegistryKey subRegKey = key1.CreateSubKey(subkeyName);
            if (subRegKey != null) {
                subRegKey.SetValue(item, set_value);
                subRegKey.Flush();
                subRegKey.Close();
            }
        }

        public static void SaveConfig(string app_name, string sub_name, string item, object set_value) {
            SaveConfig(Registry.CurrentUser, app_name, sub_name, item, set_value);
        }

        public static void DeleteSubKeyValue(RegistryKey key1, string app_name, string sub_name, string item) {
            string subkeyName = string.Format("{0}\\{1}", app_name, sub_name);
            // The true argument opens the subkey writable, which DeleteValue needs.
            RegistryKey subRegKey = key1.OpenSubKey(subkeyName, true);
            if (subRegKey != null) {
                object value = subRegKey.GetValue(item);
                // Deleting only when the value exists makes removing an absent name a silent no-op
                // rather than an error.
                if (value != null) {
                    subRegKey.DeleteValue(item);
                }
                subRegKey.Close();
            }
        }
    }
}
