namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageAndCountry", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class LanguageAndCountry {
        
        private string coldResetLanguageNoRebootField;
        
        private string countryAndRegionNameNoRebootField;
        
        private EnableDisable genericPromptField;
        
        private bool genericPromptFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="language", Namespace="http://www.hp.com/schemas/imaging/con/dictionaries/1.0/")]
        public string ColdResetLanguageNoReboot {
            get {
                return this.coldResetLanguageNoRebootField;
            }
            set {
                this.coldResetLanguageNoRebootField = value;
            }
        }
        
        public string CountryAndRegionNameNoReboot {
            get {
                return this.countryAndRegionNameNoRebootField;
            }
            set {
                this.countryAndRegionNameNoRebootField = value;
            }
        }
        
        public EnableDisable GenericPrompt {
            get {
                return this.genericPromptField;
            }
            set {
                this.genericPromptField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenericPromptSpecified {
            get {
                return this.genericPromptFieldSpecified;
            }
            set {
                this.genericPromptFieldSpecified = value;
            }
        }
    }
}
