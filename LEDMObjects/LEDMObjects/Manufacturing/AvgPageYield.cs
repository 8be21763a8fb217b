namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("AvgPageYield", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class AvgPageYield {
        
        private Starter starterField;
        
        private Normal normalField;
        
        private Other otherField;
        
        public Starter Starter {
            get {
                return this.starterField;
            }
            set {
                this.starterField = value;
            }
        }
        
        public Normal Normal {
            get {
                return this.normalField;
            }
            set {
                this.normalField = value;
            }
        }
        
        public Other Other {
            get {
                return this.otherField;
            }
            set {
                this.otherField = value;
            }
        }
    }
}
