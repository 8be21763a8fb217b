using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace Com.HP.HPXML.DD.LEDMObjects.Manufacturing
{
    [XmlType(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18")]
    [XmlRoot(Namespace = "http://www.hp.com/schemas/imaging/con/ledm/manufacturingconfig/2008/01/18", IsNullable = false)]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [GeneratedCode("xsd", "2.0.50727.1432")]
    [Serializable]
    public class SecureNvramItems
    {
        private EnableDisable networkSupportField;
        
        private bool networkSupportFieldSpecified;

        private EnableDisable dCCNvramRestoreField;
        
        private bool dCCNvramRestoreFieldSpecified;

        public EnableDisable NetworkSupport
        {
            get
            {
                return this.networkSupportField;
            }
            set
            {
                this.networkSupportField = value;
            }
        }
        
        [XmlIgnore]
        public bool NetworkSupportSpecified
        {
            get
            {
                return this.networkSupportFieldSpecified;
            }
            set
            {
                this.networkSupportFieldSpecified = value;
            }
        }

        public EnableDisable DCCNvramRestore
        {
            get
            {
                return this.dCCNvramRestoreField;
            }
            set
            {
                this.dCCNvramRestoreField = value;
            }
        }
        
        [XmlIgnore]
        public bool DCCNvramRestoreSpecified
        {
            get
            {
                return this.dCCNvramRestoreFieldSpecified;
            }
            set
            {
                this.dCCNvramRestoreFieldSpecified = value;
            }
        }
    }
}
