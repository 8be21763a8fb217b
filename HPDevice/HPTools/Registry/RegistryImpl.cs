using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Com.HP.App.HPTools.Registry
{
    /// <summary>
    /// IRegistry over Microsoft.Win32.Registry.
    /// </summary>
    public class RegistryImpl : IRegistry
    {
        #region IRegistry

        public bool DoesRegistryKeyExist(RegistryHive hive, string path, string valueName)
        {
            using (RegistryKey key = Root(hive).OpenSubKey(path))
            {
                return key != null && key.GetValue(valueName) != null;
            }
        }

        public List<string> GetSubKeyNames(RegistryHive hive, string path)
        {
            using (RegistryKey key = Root(hive).OpenSubKey(path))
            {
                return key == null ? new List<string>() : key.GetSubKeyNames().ToList();
            }
        }

        public string ReadStringValue(RegistryHive hive, string path, string valueName)
        {
            return ReadValue(hive, path, valueName) as string;
        }

        public List<string> ReadMultiStringValue(RegistryHive hive, string path, string valueName)
        {
            string[] value = ReadValue(hive, path, valueName) as string[];
            return value == null ? null : value.ToList();
        }

        public uint ReadDwordValue(RegistryHive hive, string path, string valueName)
        {
            object value = ReadValue(hive, path, valueName);
            return value == null ? 0 : unchecked((uint)(int)value);
        }

        public void SetStringValue(RegistryHive hive, string path, string valueName, string value)
        {
            SetValue(hive, path, valueName, value, RegistryValueKind.String);
        }

        public void SetMultiStringValue(RegistryHive hive, string path, string valueName, List<string> value)
        {
            SetValue(hive, path, valueName, value.ToArray(), RegistryValueKind.MultiString);
        }

        public void SetDwordValue(RegistryHive hive, string path, string valueName, uint value)
        {
            SetValue(hive, path, valueName, unchecked((int)value), RegistryValueKind.DWord);
        }

        #endregion

        #region Private Methods

        private static RegistryKey Root(RegistryHive hive)
        {
            return hive == RegistryHive.HKLM ? Microsoft.Win32.Registry.LocalMachine : Microsoft.Win32.Registry.CurrentUser;
        }

        private static object ReadValue(RegistryHive hive, string path, string valueName)
        {
            using (RegistryKey key = Root(hive).OpenSubKey(path))
            {
                return key == null ? null : key.GetValue(valueName);
            }
        }

        private static void SetValue(RegistryHive hive, string path, string valueName, object value, RegistryValueKind kind)
        {
            using (RegistryKey key = Root(hive).CreateSubKey(path))
            {
                key.SetValue(valueName, value, kind);
            }
        }

        #endregion
    }
}
