using System.Collections.Generic;

namespace Com.HP.App.HPTools.Registry
{
    /// <summary>
    /// Registry root keys used by the device layer.
    /// </summary>
    public enum RegistryHive
    {
        HKLM,
        HKCU
    }

    /// <summary>
    /// Access to the Windows registry.
    /// </summary>
    public interface IRegistry
    {
        bool DoesRegistryKeyExist(RegistryHive hive, string path, string valueName);

        List<string> GetSubKeyNames(RegistryHive hive, string path);

        string ReadStringValue(RegistryHive hive, string path, string valueName);

        List<string> ReadMultiStringValue(RegistryHive hive, string path, string valueName);

        uint ReadDwordValue(RegistryHive hive, string path, string valueName);

        void SetStringValue(RegistryHive hive, string path, string valueName, string value);

        void SetMultiStringValue(RegistryHive hive, string path, string valueName, List<string> value);

        void SetDwordValue(RegistryHive hive, string path, string valueName, uint value);
    }
}
