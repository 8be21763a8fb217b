namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("RegionalCartridge", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class RegionalCartridge {
        
        private string markerColorField;
        
        private int regionCodeCounterField;
        
        private bool regionCodeCounterFieldSpecified;
        
        private int regionCodeUnsuccessfulCounterField;
        
        private bool regionCodeUnsuccessfulCounterFieldSpecified;
        
        private string regionCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string MarkerColor {
            get {
                return this.markerColorField;
            }
            set {
                this.markerColorField = value;
            }
        }
        
        public int RegionCodeCounter {
            get {
                return this.regionCodeCounterField;
            }
            set {
                this.regionCodeCounterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegionCodeCounterSpecified {
            get {
                return this.regionCodeCounterFieldSpecified;
            }
            set {
                this.regionCodeCounterFieldSpecified = value;
            }
        }
        
        public int RegionCodeUnsuccessfulCounter {
            get {
                return this.regionCodeUnsuccessfulCounterField;
            }
            set {
                this.regionCodeUnsuccessfulCounterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RegionCodeUnsuccessfulCounterSpecified {
            get {
                return this.regionCodeUnsuccessfulCounterFieldSpecified;
            }
            set {
                this.regionCodeUnsuccessfulCounterFieldSpecified = value;
            }
        }
        
        public string RegionCode {
            get {
                return this.regionCodeField;
            }
            set {
                this.regionCodeField = value;
            }
        }
    }
}
