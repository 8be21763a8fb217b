/*
 * Describes the DeviceGroup element inside a device entry. It has two wrapped string lists, driver
 * names and model names, and a type taken from an attribute rather than from a child element.
 */
namespace HP.EPrint
{
    using Com.HP.App.Device.DeviceSearch;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough, GeneratedCode("xsd", "4.0.30319.1"), Serializable, XmlType(AnonymousType=true), DesignerCategory("code")]
    public class DeviceListInfoDeviceDeviceGroup
    {
        private DeviceType typeField;
        private string[] driverNamesField;
        private string[] modelNamesField;

        /// <summary>
        /// Read from a DriverNames wrapper of repeated DriverName children. Null items are omitted
        /// when writing.
        /// </summary>
        [XmlArrayItem("DriverName", IsNullable=false)]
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

        [XmlArrayItem("ModelName", IsNullable=false)]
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

        /// <summary>
        /// Read from the type attribute on the DeviceGroup element itself. When the attribute is
        /// absent, the DeviceType default is kept.
        /// </summary>
        [XmlAttribute]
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
}
