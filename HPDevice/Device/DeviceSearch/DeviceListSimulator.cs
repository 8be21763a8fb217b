using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Com.HP.App.HPTools.Registry;

namespace Com.HP.App.Device.DeviceSearch
{
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29")]
    [XmlRootAttribute(Namespace="http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29", IsNullable=false)]
    public class RegKey
    {
        private RegistryHive hiveField;

        private string pathField;

        private string keyField;

        private string[] valueField;

        private RegistryType typeField;

        public RegistryHive Hive
        {
            get
            {
                return this.hiveField;
            }
            set
            {
                this.hiveField = value;
            }
        }

        public string Path
        {
            get
            {
                return this.pathField;
            }
            set
            {
                this.pathField = value;
            }
        }

        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
            }
        }

        [XmlElementAttribute("Value")]
        public string[] Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }

        [XmlAttributeAttribute()]
        public RegistryType type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29")]
    [XmlRootAttribute(Namespace = "http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29", IsNullable = false)]
    public class SetRegistryInfo
    {
        private RegKey[] regKeyField;

        [XmlElementAttribute("RegKey")]
        public RegKey[] RegKey
        {
            get
            {
                return this.regKeyField;
            }
            set
            {
                this.regKeyField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29")]
    [XmlRootAttribute(Namespace = "http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29", IsNullable = false)]
    public class Device
    {
        private RegKey[] setRegistryInfoField;

        private string friendlyNameField;

        private string portNameField;

        private bool isSimulatedFieldSpecified;

        private bool isSimulatedField;

        [XmlArrayItemAttribute(IsNullable = false)]
        public RegKey[] SetRegistryInfo
        {
            get
            {
                return this.setRegistryInfoField;
            }
            set
            {
                this.setRegistryInfoField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string friendlyName
        {
            get
            {
                return this.friendlyNameField;
            }
            set
            {
                this.friendlyNameField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string portName
        {
            get
            {
                return this.portNameField;
            }
            set
            {
                this.portNameField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool isSimulatedSpecified
        {
            get
            {
                return this.isSimulatedFieldSpecified;
            }
            set
            {
                this.isSimulatedFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool isSimulated
        {
            get
            {
                return this.isSimulatedField;
            }
            set
            {
                this.isSimulatedField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29")]
    [XmlRootAttribute(Namespace="http://www.devicevendor.example/schemas/imaging/con/devicesimulator/2010/04/29", IsNullable=false)]
    public class DeviceSimulator {
        private Device[] deviceField;

        [XmlElementAttribute("Device")]
        public Device[] Device {
            get {
                return this.deviceField;
            }
            set {
                this.deviceField = value;
            }
        }
    }
}
