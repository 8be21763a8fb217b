using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using Com.HP.App.Device.DeviceSearch;

namespace Com.HP.App.Device.Common
{
    /// <summary>
    /// The supported device list: one group per data model, with the class that drives it.
    /// </summary>
    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    [XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class SupportedDeviceList
    {
        private DeviceGroup[] deviceGroupField;

        [XmlElementAttribute("DeviceGroup")]
        public DeviceGroup[] DeviceGroup
        {
            get
            {
                return this.deviceGroupField;
            }
            set
            {
                this.deviceGroupField = value;
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [SerializableAttribute()]
    [DebuggerStepThrough]
    [DesignerCategoryAttribute("code")]
    public class DeviceGroup
    {
        private DeviceObject deviceObjectField;

        private string[] driverNamesField;

        private string[] modelNamesField;

        private DeviceType typeField;

        public DeviceObject DeviceObject
        {
            get
            {
                return this.deviceObjectField;
            }
            set
            {
                this.deviceObjectField = value;
            }
        }

        [XmlArrayItemAttribute("DriverName", IsNullable = false)]
        public string[] DriverNames
        {
            get
            {
                return this.driverNamesField;
            }
            set
            {
                this.driverNamesField = value;
            }
        }

        [XmlArrayItemAttribute("ModelName", IsNullable = false)]
        public string[] ModelNames
        {
            get
            {
                return this.modelNamesField;
            }
            set
            {
                this.modelNamesField = value;
            }
        }

        [XmlAttributeAttribute()]
        public DeviceType type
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
    public class DeviceObject
    {
        private string assemblyField;

        private string classField;

        [XmlAttributeAttribute()]
        public string assembly
        {
            get
            {
                return this.assemblyField;
            }
            set
            {
                this.assemblyField = value;
            }
        }

        [XmlAttributeAttribute()]
        public string @class
        {
            get
            {
                return this.classField;
            }
            set
            {
                this.classField = value;
            }
        }
    }
}
