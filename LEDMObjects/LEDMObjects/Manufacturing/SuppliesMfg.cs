namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("SuppliesMfg", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class SuppliesMfg {
        
        private AvgPageYield avgPageYieldField;
        
        private AvgPagePixelCount avgPagePixelCountField;
        
        private RegionalCartridge[] regionalCartridgeDataField;
        
        public AvgPageYield AvgPageYield {
            get {
                return this.avgPageYieldField;
            }
            set {
                this.avgPageYieldField = value;
            }
        }
        
        public AvgPagePixelCount AvgPagePixelCount {
            get {
                return this.avgPagePixelCountField;
            }
            set {
                this.avgPagePixelCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public RegionalCartridge[] RegionalCartridgeData {
            get {
                return this.regionalCartridgeDataField;
            }
            set {
                this.regionalCartridgeDataField = value;
            }
        }
    }
}
