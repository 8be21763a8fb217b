namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("Tray1Margins", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class TrayMargins {
        
        private string x1MarginField;
        
        private string x2MarginField;
        
        private string yMarginField;
        
        public string X1Margin {
            get {
                return this.x1MarginField;
            }
            set {
                this.x1MarginField = value;
            }
        }
        
        public string X2Margin {
            get {
                return this.x2MarginField;
            }
            set {
                this.x2MarginField = value;
            }
        }
        
        public string YMargin {
            get {
                return this.yMarginField;
            }
            set {
                this.yMarginField = value;
            }
        }
    }
}
