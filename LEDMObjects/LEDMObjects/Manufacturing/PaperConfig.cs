namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("PaperConfig", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class PaperConfig {
        
        private ColdResetPaperSize coldResetPaperSizeField;
        
        private bool coldResetPaperSizeFieldSpecified;
        
        public ColdResetPaperSize ColdResetPaperSize {
            get {
                return this.coldResetPaperSizeField;
            }
            set {
                this.coldResetPaperSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ColdResetPaperSizeSpecified {
            get {
                return this.coldResetPaperSizeFieldSpecified;
            }
            set {
                this.coldResetPaperSizeFieldSpecified = value;
            }
        }
    }
}
