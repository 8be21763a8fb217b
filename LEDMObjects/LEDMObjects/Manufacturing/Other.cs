namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("Other", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class Other {
        
        private int blackCartridgeField;
        
        private bool blackCartridgeFieldSpecified;
        
        private int cyanCartridgeField;
        
        private bool cyanCartridgeFieldSpecified;
        
        private int magentaCartridgeField;
        
        private bool magentaCartridgeFieldSpecified;
        
        private int yellowCartridgeField;
        
        private bool yellowCartridgeFieldSpecified;
        
        public int BlackCartridge {
            get {
                return this.blackCartridgeField;
            }
            set {
                this.blackCartridgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BlackCartridgeSpecified {
            get {
                return this.blackCartridgeFieldSpecified;
            }
            set {
                this.blackCartridgeFieldSpecified = value;
            }
        }
        
        public int CyanCartridge {
            get {
                return this.cyanCartridgeField;
            }
            set {
                this.cyanCartridgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CyanCartridgeSpecified {
            get {
                return this.cyanCartridgeFieldSpecified;
            }
            set {
                this.cyanCartridgeFieldSpecified = value;
            }
        }
        
        public int MagentaCartridge {
            get {
                return this.magentaCartridgeField;
            }
            set {
                this.magentaCartridgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MagentaCartridgeSpecified {
            get {
                return this.magentaCartridgeFieldSpecified;
            }
            set {
                this.magentaCartridgeFieldSpecified = value;
            }
        }
        
        public int YellowCartridge {
            get {
                return this.yellowCartridgeField;
            }
            set {
                this.yellowCartridgeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YellowCartridgeSpecified {
            get {
                return this.yellowCartridgeFieldSpecified;
            }
            set {
                this.yellowCartridgeFieldSpecified = value;
            }
        }
    }
}
