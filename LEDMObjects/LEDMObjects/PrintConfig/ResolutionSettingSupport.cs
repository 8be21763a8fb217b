namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    public class ResolutionSettingSupport {
        private string[] resolutionSettingField;
        private access accessField;
        private bool accessFieldSpecified;
        [System.Xml.Serialization.XmlElement("ResolutionSetting", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string[] ResolutionSetting {
            get {
                return this.resolutionSettingField;
            }
            set {
                this.resolutionSettingField = value;
            }
        }
        [System.Xml.Serialization.XmlAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool accessSpecified {
            get {
                return this.accessFieldSpecified;
            }
            set {
                this.accessFieldSpecified = value;
            }
        }
    }
}
