/*
 * Holds one Device entry of the device list. XmlSerializer fills each property from the child
 * element of the same name. ModelNames is read from a wrapper element of ModelName items, and
 * DeviceGroup is read from a nested DeviceGroup element. With an anonymous XML type, the class
 * takes its schema shape from the Device element instead of a named type.
 */
namespace HP.EPrint
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using Com.HP.App.Device.DeviceSearch;

    [DebuggerStepThrough, GeneratedCode("xsd", "4.0.30319.1"), Serializable, XmlType(AnonymousType=true), DesignerCategory("code")]
    public class DeviceListInfoDevice
    {
        private string modelNicknameField;
        private string modelField;
        private string modelFamilyNameField;
        private string discretePrintDriverField;
        private string updateInstructionsURLField;
        /// <summary>
        /// A bool that has no matching element keeps its default of false. String fields that are
        /// not present stay null.
        /// </summary>
        private bool uSBOnlySkewField;
        private string[] modelNamesField;
        private DeviceListInfoDeviceDeviceGroup deviceGroupField;

        public string ModelNickname
        {
            get
            {
                return this.modelNicknameField;
            }
            set
            {
                this.modelNicknameField = value;
            }
        }

        public string Model
        {
            get
            {
                return this.modelField;
            }
            set
            {
                this.modelField = value;
            }
        }

        public string ModelFamilyName
        {
            get
            {
                return this.modelFamilyNameField;
            }
            set
            {
                this.modelFamilyNameField = value;
            }
        }

        public string DiscretePrintDriver
        {
            get
            {
                return this.discretePrintDriverField;
            }
            set
            {
                this.discretePrintDriverField = value;
            }
        }

        public string UpdateInstructionsURL
        {
            get
            {
                return this.updateInstructionsURLField;
            }
            set
            {
                this.updateInstructionsURLField = value;
            }
        }

        public bool USBOnlySkew
        {
            get
            {
                return this.uSBOnlySkewField;
            }
            set
            {
                this.uSBOnlySkewField = value;
            }
        }

        /// <summary>
        /// Items are read from a ModelNames wrapper element holding repeated ModelName children.
        /// Because IsNullable is false, null entries are left out when writing instead of being
        /// written as nil elements.
        /// </summary>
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
        /// Filled from a nested DeviceGroup element, and it stays null when that element is absent.
        /// </summary>
        public DeviceListInfoDeviceDeviceGroup DeviceGroup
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
}
