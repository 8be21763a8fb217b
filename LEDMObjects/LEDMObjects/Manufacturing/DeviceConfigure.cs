using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable = false)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable]
    public class DeviceConfigure
    {
        private EnableDisable printModeOverrideField;
        
        private bool printModeOverrideFieldSpecified;
        
        private string customProductNumberField;
        
        private string makeAndModelField;
        
        private string productNumberField;
        
        private string serialNumberField;
        
        private BoardInfo boardInfoField;
        
        private string installDateField;
        
        private string serviceIDField;
        
        private string hardwareAddressField;
        
        private SecureNvramItems secureNvramItemsField;
        
        private EnableDisable smartInstallRunStatusField;
        
        private bool smartInstallRunStatusFieldSpecified;
        
        private bool systemShowEnergyLogoField;
        
        private bool systemShowEnergyLogoFieldSpecified;
        
        private int ledCodeField;
        
        private bool ledCodeFieldSpecified;
        
        private bool sleepWakeUpField;
        
        private bool sleepWakeUpFieldSpecified;

        public EnableDisable PrintModeOverride
        {
            get
            {
                return this.printModeOverrideField;
            }
            set
            {
                this.printModeOverrideField = value;
            }
        }
        
        [XmlIgnore]
        public bool PrintModeOverrideSpecified
        {
            get
            {
                return this.printModeOverrideFieldSpecified;
            }
            set
            {
                this.printModeOverrideFieldSpecified = value;
            }
        }
        
        public string CustomProductNumber
        {
            get
            {
                return this.customProductNumberField;
            }
            set
            {
                this.customProductNumberField = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MakeAndModel
        {
            get
            {
                return this.makeAndModelField;
            }
            set
            {
                this.makeAndModelField = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ProductNumber
        {
            get
            {
                return this.productNumberField;
            }
            set
            {
                this.productNumberField = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/", DataType = "NMTOKEN")]
        public string SerialNumber
        {
            get
            {
                return this.serialNumberField;
            }
            set
            {
                this.serialNumberField = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public BoardInfo BoardInfo
        {
            get
            {
                return this.boardInfoField;
            }
            set
            {
                this.boardInfoField = value;
            }
        }
        
        public string InstallDate
        {
            get
            {
                return this.installDateField;
            }
            set
            {
                this.installDateField = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ServiceID
        {
            get
            {
                return this.serviceIDField;
            }
            set
            {
                this.serviceIDField = value;
            }
        }
        
        [XmlElement(Namespace = "http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string HardwareAddress
        {
            get
            {
                return this.hardwareAddressField;
            }
            set
            {
                this.hardwareAddressField = value;
            }
        }
        
        public SecureNvramItems SecureNvramItems
        {
            get
            {
                return this.secureNvramItemsField;
            }
            set
            {
                this.secureNvramItemsField = value;
            }
        }
        
        public EnableDisable SmartInstallRunStatus
        {
            get
            {
                return this.smartInstallRunStatusField;
            }
            set
            {
                this.smartInstallRunStatusField = value;
            }
        }
        
        [XmlIgnore]
        public bool SmartInstallRunStatusSpecified
        {
            get
            {
                return this.smartInstallRunStatusFieldSpecified;
            }
            set
            {
                this.smartInstallRunStatusFieldSpecified = value;
            }
        }
        
        public bool SystemShowEnergyLogo
        {
            get
            {
                return this.systemShowEnergyLogoField;
            }
            set
            {
                this.systemShowEnergyLogoField = value;
            }
        }
        
        [XmlIgnore]
        public bool SystemShowEnergyLogoSpecified
        {
            get
            {
                return this.systemShowEnergyLogoFieldSpecified;
            }
            set
            {
                this.systemShowEnergyLogoFieldSpecified = value;
            }
        }
        
        public int LedCode
        {
            get
            {
                return this.ledCodeField;
            }
            set
            {
                this.ledCodeField = value;
            }
        }
        
        [XmlIgnore]
        public bool LedCodeSpecified
        {
            get
            {
                return this.ledCodeFieldSpecified;
            }
            set
            {
                this.ledCodeFieldSpecified = value;
            }
        }
        
        public bool SleepWakeUp
        {
            get
            {
                return this.sleepWakeUpField;
            }
            set
            {
                this.sleepWakeUpField = value;
            }
        }
        
        [XmlIgnore]
        public bool SleepWakeUpSpecified
        {
            get
            {
                return this.sleepWakeUpFieldSpecified;
            }
            set
            {
                this.sleepWakeUpFieldSpecified = value;
            }
        }
    }
}
