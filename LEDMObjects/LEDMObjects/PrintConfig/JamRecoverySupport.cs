namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig {
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Xml.Serialization.XmlType(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    [System.Xml.Serialization.XmlRoot(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    public class JamRecoverySupport {
        private JamRecovery[] jamRecoveryField;
        private access accessField;
        private bool accessFieldSpecified;
        [System.Xml.Serialization.XmlElement("JamRecovery", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public JamRecovery[] JamRecovery {
            get {
                return this.jamRecoveryField;
            }
            set {
                this.jamRecoveryField = value;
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
