namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [System.Xml.Serialization.XmlRootAttribute("ControlPanelButtonPressHistory", Namespace="http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable=false)]
    public class ControlPanelButtonPressHistory {
        
        private ControlPanelButtonPress[] controlPanelButtonPressField;
        
        [System.Xml.Serialization.XmlElementAttribute("ControlPanelButtonPress")]
        public ControlPanelButtonPress[] ControlPanelButtonPress {
            get {
                return this.controlPanelButtonPressField;
            }
            set {
                this.controlPanelButtonPressField = value;
            }
        }
    }
}
