namespace Com.HP.HPXML.DD.LEDMObjects.ProductUsage
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.1432")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11")]
    [System.Xml.Serialization.XmlRootAttribute("PrinterSubunitCap", Namespace="http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11", IsNullable=false)]
    public class PrinterSubunitCap
    {

        private UIAttributeRange totalImpressionsField;

        private UIAttributeRange monochromeImpressionsField;

        private UIAttributeRange colorImpressionsField;

        private UIAttributeRange simplexSheetsField;

        private UIAttributeRange duplexSheetsField;

        private UIAttributeRange jamEventsField;

        private UIAttributeRange mispickEventsField;

        private UIAttributeRange pCL6ImpressionsField;
        
        private UIAttributeRange pCL5ImpressionsField;

        private UIAttributeRange postScriptImpressionsField;

        private UIAttributeRange draftImpressionsField;

        private UIAttributeRange totalFrontPanelCancelPressesField;

        private UIAttributeRange totalQuickFormsButtonPressesField;

        private UsageByMarkingAgentSupport usageByMarkingAgentSupportField;

        private UsageByMediaSupport usageByMediaSupportField;

        private UsageByMediaTypeSupport usageByMediaTypeSupportField;

        private UsageByTimeIntervalSupport usageByTimeIntervalSupportField;

        private UsageByCoverageSupport usageByCoverageSupportField;

        private UIButtonPressCountersSupport uIButtonPressCountersSupportField;

        private UsageByTrayTypeSupport usageByTrayTypeSupportField;

        private UIAttributeRange bluetoothImpressionsField;

        private UIAttributeRange eWSAccessCountField;

        private UIAttributeRange networkImpressionsField;

        private UIAttributeRange wirelessNetworkImpressionsField;

        private UIAttributeRange videoClipImpressionsField;
        
        /// <remarks/>
        public UIAttributeRange TotalImpressions {
            get {
                return this.totalImpressionsField;
            }
            set {
                this.totalImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange MonochromeImpressions {
            get {
                return this.monochromeImpressionsField;
            }
            set {
                this.monochromeImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange ColorImpressions {
            get {
                return this.colorImpressionsField;
            }
            set {
                this.colorImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange SimplexSheets {
            get {
                return this.simplexSheetsField;
            }
            set {
                this.simplexSheetsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange DuplexSheets {
            get {
                return this.duplexSheetsField;
            }
            set {
                this.duplexSheetsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange JamEvents {
            get {
                return this.jamEventsField;
            }
            set {
                this.jamEventsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange MispickEvents {
            get {
                return this.mispickEventsField;
            }
            set {
                this.mispickEventsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange PCL6Impressions {
            get {
                return this.pCL6ImpressionsField;
            }
            set {
                this.pCL6ImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange PCL5Impressions {
            get {
                return this.pCL5ImpressionsField;
            }
            set {
                this.pCL5ImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange PostScriptImpressions {
            get {
                return this.postScriptImpressionsField;
            }
            set {
                this.postScriptImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange DraftImpressions {
            get {
                return this.draftImpressionsField;
            }
            set {
                this.draftImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange TotalFrontPanelCancelPresses {
            get {
                return this.totalFrontPanelCancelPressesField;
            }
            set {
                this.totalFrontPanelCancelPressesField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange TotalQuickFormsButtonPresses {
            get {
                return this.totalQuickFormsButtonPressesField;
            }
            set {
                this.totalQuickFormsButtonPressesField = value;
            }
        }

        /// <remarks/>
        public UsageByMarkingAgentSupport UsageByMarkingAgentSupport {
            get {
                return this.usageByMarkingAgentSupportField;
            }
            set {
                this.usageByMarkingAgentSupportField = value;
            }
        }

        /// <remarks/>
        public UsageByMediaSupport UsageByMediaSupport {
            get {
                return this.usageByMediaSupportField;
            }
            set {
                this.usageByMediaSupportField = value;
            }
        }

        /// <remarks/>
        public UsageByMediaTypeSupport UsageByMediaTypeSupport {
            get {
                return this.usageByMediaTypeSupportField;
            }
            set {
                this.usageByMediaTypeSupportField = value;
            }
        }

        /// <remarks/>
        public UsageByTimeIntervalSupport UsageByTimeIntervalSupport {
            get {
                return this.usageByTimeIntervalSupportField;
            }
            set {
                this.usageByTimeIntervalSupportField = value;
            }
        }

        /// <remarks/>
        public UsageByCoverageSupport UsageByCoverageSupport {
            get {
                return this.usageByCoverageSupportField;
            }
            set {
                this.usageByCoverageSupportField = value;
            }
        }

        /// <remarks/>
        public UIButtonPressCountersSupport UIButtonPressCountersSupport {
            get {
                return this.uIButtonPressCountersSupportField;
            }
            set {
                this.uIButtonPressCountersSupportField = value;
            }
        }

        /// <remarks/>
        public UsageByTrayTypeSupport UsageByTrayTypeSupport {
            get {
                return this.usageByTrayTypeSupportField;
            }
            set {
                this.usageByTrayTypeSupportField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange BluetoothImpressions {
            get {
                return this.bluetoothImpressionsField;
            }
            set {
                this.bluetoothImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange EWSAccessCount {
            get {
                return this.eWSAccessCountField;
            }
            set {
                this.eWSAccessCountField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange NetworkImpressions {
            get {
                return this.networkImpressionsField;
            }
            set {
                this.networkImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange WirelessNetworkImpressions {
            get {
                return this.wirelessNetworkImpressionsField;
            }
            set {
                this.wirelessNetworkImpressionsField = value;
            }
        }

        /// <remarks/>
        public UIAttributeRange VideoClipImpressions {
            get {
                return this.videoClipImpressionsField;
            }
            set {
                this.videoClipImpressionsField = value;
            }
        }
    }
}
