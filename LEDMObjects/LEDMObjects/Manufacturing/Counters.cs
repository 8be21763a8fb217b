namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("Counters", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class Counters {
        
        private MonochromeImpressions monochromeImpressionsField;
        
        private ColorImpressions colorImpressionsField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public MonochromeImpressions MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public ColorImpressions ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }
    }
}
