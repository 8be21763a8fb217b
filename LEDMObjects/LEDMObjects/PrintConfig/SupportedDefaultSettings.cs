namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    public class SupportedDefaultSettings {
        private DefaultSetting[] defaultSettingField;
        private access accessField;
        private bool accessFieldSpecified;
        [System.Xml.Serialization.XmlElementAttribute("DefaultSetting", Namespace="http://www.hp.com/schemas/imaging/con/ledm/2007/09/21")]
        public DefaultSetting[] DefaultSetting {
            get {
                return this.defaultSettingField;
            }
            set {
                this.defaultSettingField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public access access {
            get {
                return this.accessField;
            }
            set {
                this.accessField = value;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
