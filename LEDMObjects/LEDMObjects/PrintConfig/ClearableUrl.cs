namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public class ClearableUrl {
        private access accessField;
        private bool accessFieldSpecified;
        private string valueField;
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
        [System.Xml.Serialization.XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
