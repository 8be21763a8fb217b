namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig { 
    using System.Xml.Serialization;
    using Com.HP.HPXML.DD.LEDMObjects.PrintConfig;
    using System;
    [System.Serializable()]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public class PrintDensitySettingsCap {
        private PrintDensityValueSupport printDensityValueSupportField;
        private PrintDensityTypeSupport printDensityTypeSupportField;
        private PrintDensityColorSupport printDensityColorSupportField;
        private ClearableUrl clearableUrlField;
        private SupportedDefaultSettings supportedDefaultSettingsField;
        public PrintDensityValueSupport PrintDensityValueSupport {
            get {
                return this.printDensityValueSupportField;
            }
            set {
                this.printDensityValueSupportField = value;
            }
        }
        public PrintDensityTypeSupport PrintDensityTypeSupport {
            get {
                return this.printDensityTypeSupportField;
            }
            set {
                this.printDensityTypeSupportField = value;
            }
        }
        public PrintDensityColorSupport PrintDensityColorSupport {
            get {
                return this.printDensityColorSupportField;
            }
            set {
                this.printDensityColorSupportField = value;
            }
        }
        public ClearableUrl ClearableUrl {
            get {
                return this.clearableUrlField;
            }
            set {
                this.clearableUrlField = value;
            }
        }
        public SupportedDefaultSettings SupportedDefaultSettings {
            get {
                return this.supportedDefaultSettingsField;
            }
            set {
                this.supportedDefaultSettingsField = value;
            }
        }
    }
}
