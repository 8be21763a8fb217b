namespace Com.HP.HPXML.DD.LEDMObjects.PrintConfig { 
    using System.Xml.Serialization;
    [System.Serializable()]
    [System.ComponentModel.DesignerCategory("code")]
    [System.CodeDom.Compiler.GeneratedCode("xsd", "2.0.50727.1432")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.Xml.Serialization.XmlRoot("PCLCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2", IsNullable=false)]
    [System.Xml.Serialization.XmlType(Namespace="http://www.hp.com/schemas/imaging/con/ledm/printconfigcap/2007/11/2")]
    public class PCL5 {
        private UIAttributeRange defaultPCLFontNumberField;
        private UIAttributeRange defaultPCLFontWidthField;
        private UIAttributeRange defaultPCLFontHeightField;
        private DefaultPDLInterpreterSymbolSetSupport defaultPDLInterpreterSymbolSetSupportField;
        private DefaultPCLFontSourceSupport defaultPCLFontSourceSupportField;
        private UIAttributeRange defaultLinesPerPageField;
        public UIAttributeRange DefaultPCLFontNumber {
            get {
                return this.defaultPCLFontNumberField;
            }
            set {
                this.defaultPCLFontNumberField = value;
            }
        }
        public UIAttributeRange DefaultPCLFontWidth {
            get {
                return this.defaultPCLFontWidthField;
            }
            set {
                this.defaultPCLFontWidthField = value;
            }
        }
        public UIAttributeRange DefaultPCLFontHeight {
            get {
                return this.defaultPCLFontHeightField;
            }
            set {
                this.defaultPCLFontHeightField = value;
            }
        }
        public DefaultPDLInterpreterSymbolSetSupport DefaultPDLInterpreterSymbolSetSupport {
            get {
                return this.defaultPDLInterpreterSymbolSetSupportField;
            }
            set {
                this.defaultPDLInterpreterSymbolSetSupportField = value;
            }
        }
        public DefaultPCLFontSourceSupport DefaultPCLFontSourceSupport {
            get {
                return this.defaultPCLFontSourceSupportField;
            }
            set {
                this.defaultPCLFontSourceSupportField = value;
            }
        }
        public UIAttributeRange DefaultLinesPerPage {
            get {
                return this.defaultLinesPerPageField;
            }
            set {
                this.defaultLinesPerPageField = value;
            }
        }
    }
}
