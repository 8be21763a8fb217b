/*
 * Describes the root of an XML device list. XmlSerializer maps a no-namespace DeviceListInfo
 * element and its repeated Device children onto the Device array.
 */
namespace HP.EPrint
{
    using Com.HP.App.Device.DeviceSearch;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [DebuggerStepThrough, GeneratedCode("xsd", "4.0.30319.1"), Serializable, XmlType(AnonymousType=true), XmlRoot(Namespace="", IsNullable=false), DesignerCategory("code")]
    public class DeviceListInfo
    {
        private DeviceListInfoDevice[] deviceField;

        /// <summary>
        /// Device elements sit directly under the root with no wrapper element.
        /// </summary>
        [XmlElement("Device")]
        public DeviceListInfoDevice[] Device
        {
            get
            {
                return this.deviceField;
            }
            set
            {
                this.deviceField = value;
            }
        }
    }
}
