namespace Com.HP.HPXML.DD.LEDMObjects
{
    using System;
    using System.Xml.Serialization;
    using System.Runtime.Remoting;
    using System.Runtime.Remoting.Lifetime;
    using System.Runtime.Remoting.Channels;
    using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;
    
    
    /// <summary>
    ///This class defines the hpLedmProductUsageDyn tree.
    ///The root of the tree is "ProductUsageDyn".
    ///The classes in ProductUsage folder are used to define this tree.
    ///V1 works with firmware versions 03.430, 04.320.
    ///</summary>
    public class hpLedmProductUsageDyn : LowEndDataModel
    {
        
        /// <summary>
        /// Schema namespace of the only ProductUsageDyn version this class handles. The constructor
        /// registers it in RegisterVersions, which lets version matching pick V1.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productusagedyn/2007/12/11";
        
        /// <summary>
        /// Stays null unless a V1 tree was deserialized. Every accessor below dereferences it, so
        /// on an unsupported or unmatched tree they throw NullReferenceException instead of
        /// returning a value.
        /// </summary>
        private ProductUsageDynHelper1 _productUsageTreeObj;
        
        /// <summary>
        /// Root types offered to DetermineBestTreeVersion. Supporting another version means adding
        /// its root type here, a namespace constant beside V1, and a case in the constructor
        /// switch.
        /// </summary>
        private static readonly Type[] SupportedTreeTypes = 
            {
                typeof(Com.HP.HPXML.DD.LEDMObjects.ProductUsage.ProductUsageDyn), 
            };
        
        /// <summary>
        /// This form only marks the tree as supported and registers V1. No data is loaded and the
        /// helper stays null, so the accessors cannot be used on an instance built this way.
        /// </summary>
        public hpLedmProductUsageDyn()
        {
            this.Supported = true;
            this.RegisterVersions = new string[] {V1};
        }
        
        /// <summary>
        /// Builds the wrapper from raw tree bytes. discoveryTree is always required, but treeData
        /// is checked only when the device lists this tree.
        /// </summary>
        public hpLedmProductUsageDyn(byte[] treeData, hpLedmDiscoveryTree discoveryTree) : 
                this()
        {
            if ((discoveryTree == null))
            {
                throw new System.InvalidOperationException("discoveryTree parameter cannot be null");
            }
            // If the device does not list this tree, the result has Supported false and no helper,
            // and no exception is thrown. Callers must test Supported before reading any counter.
            // A null treeData is accepted on this path.
            if (!discoveryTree.DoesTreeExist(this.GetType()))
            {
                this.Supported = false;
            }
            else
            {
                if ((treeData == null))
                {
                    throw new System.InvalidOperationException("treeData parameter cannot be null");
                }
                // Sets TreeTypeVersion from what the discovery tree reports. It has to run before
                // deserialization, because TreeType chooses the class the XML is read into.
                DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);
                // Both the match and its type must be present. Otherwise the device offers the
                // tree only in a version this class cannot read, and construction fails.
                if (((this.TreeTypeVersion != null) 
                            && (this.TreeTypeVersion.TreeType != null)))
                {
                    // Fills XmlTreeObject. The cast in the switch relies on TreeType being the
                    // ProductUsageDyn root listed in SupportedTreeTypes.
                    this.DeserializeXmlIntoObject(treeData, this.TreeTypeVersion.TreeType);
                    // Only V1 gets a helper. Any other matched version leaves the helper null
                    // without an exception, and the accessors then throw.
                    switch (this.TreeTypeVersion.Version) {
                        case LowEndDataModel.LEDMVersion.V1:
                            _productUsageTreeObj = new ProductUsageDynHelper1(((Com.HP.HPXML.DD.LEDMObjects.ProductUsage.ProductUsageDyn)(this.XmlTreeObject)));
                            break;
                    }
                }
                else
                {
                    throw new System.NotSupportedException("version of ProductUsageDyn tree not supported");
                }
            }
        }
        
        /// <summary>
        /// The tree is read-only, so every call throws rather than producing XML.
        /// </summary>
        public override string ExtractXmlData()
        {
            throw new System.Exception("set operation not supported with ProductUsageDyn");
        }
        
        /// <summary>
        ///Total Impressions Printed (should equal the total of all types totaled - color, mono,).
        ///</summary>
        public int PrinterTotalImpressions
        {
            get
            {
                // Like every accessor here, this reads through the helper and throws
                // NullReferenceException when Supported is false.
                return _productUsageTreeObj.PrinterTotalImpressions;
            }
        }
        
        /// <summary>
        ///Monochrome Impressions Tracking support. Printer support.
        ///</summary>
        public bool PrinterMonochromeImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterMonochromeImpressionsSupported;
            }
        }
        
        /// <summary>
        ///Monochrome Impressions Tracking.  Printer impressions with black and no color.
        ///</summary>
        public int PrinterMonochromeImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterMonochromeImpressions;
            }
        }
        
        /// <summary>
        ///Color Impression Tracking support. Printer support.
        ///</summary>
        public bool PrinterColorImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterColorImpressionsSupported;
            }
        }
        
        /// <summary>
        ///Color Impressions Tracking. Printer impressions with color.
        ///</summary>
        public int PrinterColorImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterColorImpressions;
            }
        }
        
        /// <summary>
        ///Printer Sheets Printed simplex support.
        ///</summary>
        public bool PrinterSimplexSheetsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterSimplexSheetsSupported;
            }
        }
        
        /// <summary>
        ///Printer Sheets Printed (simplex). Printed side of a sheet only.
        ///</summary>
        public int PrinterSimplexSheets
        {
            get
            {
                return _productUsageTreeObj.PrinterSimplexSheets;
            }
        }
        
        /// <summary>
        ///Printer Sheets Printed duplex support.
        ///</summary>
        public bool PrinterDuplexSheetsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterDuplexSheetsSupported;
            }
        }
        
        /// <summary>
        ///Printed Sheets Printed (duplex). Printed either side of a sheet.
        ///</summary>
        public int PrinterDuplexSheets
        {
            get
            {
                return _productUsageTreeObj.PrinterDuplexSheets;
            }
        }
        
        /// <summary>
        ///Printer Jam Events support.
        ///</summary>
        public bool PrinterJamEventsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterJamEventsSupported;
            }
        }
        
        /// <summary>
        ///Printer Jam Events. Paper jams.
        ///</summary>
        public int PrinterJamEvents
        {
            get
            {
                return _productUsageTreeObj.PrinterJamEvents;
            }
        }
        
        /// <summary>
        ///Printer Mispicks support.
        ///</summary>
        public bool PrinterMispickEventsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterMispickEventsSupported;
            }
        }
        
        /// <summary>
        ///Printer Mispick Events. Failed paper-thief attempt.
        ///</summary>
        public int PrinterMispickEvents
        {
            get
            {
                return _productUsageTreeObj.PrinterMispickEvents;
            }
        }
        
        /// <summary>
        ///Printer Draft Impression Tracking support.
        ///</summary>
        public bool PrintDraftImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrintDraftImpressionsSupported;
            }
        }
        
        /// <summary>
        ///Draft Impressions Tracking.  Impressions printed in draft mode.
        ///</summary>
        public int PrintDraftImpressions
        {
            get
            {
                return _productUsageTreeObj.PrintDraftImpressions;
            }
        }
        
        /// <summary>
        ///Printer PCL6 Impreesions Tracking support.
        ///</summary>
        public bool PrinterPcl6TotalImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPcl6TotalImpressionsSupported;
            }
        }
        
        /// <summary>
        ///Total PCL6 Impressions (should equal the total of all types totaled - color, mono,).
        ///Note: duplex used to double count PCL6 impressions, patched around in June 2007.
        ///Thus, this impression counter does not include duplexed pages on some products.
        ///</summary>
        public int PrinterPcl6TotalImpressions
        {
            get
            {
                // The value is passed through as the device reports it; no duplex adjustment is
                // made here.
                return _productUsageTreeObj.PrinterPcl6TotalImpressions;
            }
        }
        
        /// <summary>
        ///PCL6 Color Impression Tracking support. PCL6 Printer support.
        ///</summary>
        public bool PrinterPcl6ColorImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPcl6ColorImpressionsSupported;
            }
        }
        
        /// <summary>
        ///PCL6 Color Impressions Tracking. PCL6 Printer impressions with color.
        ///</summary>
        public int PrinterPcl6ColorImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPcl6ColorImpressions;
            }
        }
        
        /// <summary>
        ///Printer Monochrome Impressions Tracking support. Printer support.
        ///</summary>
        public bool PrinterPcl6MonoImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPcl6MonoImpressionsSupported;
            }
        }
        
        /// <summary>
        ///PCL6 Monochrome Impressions Tracking.  PCL6 Printer impressions with black and no color (foregrounds and backgrounds count).
        ///</summary>
        public int PrinterPcl6MonoImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPcl6MonoImpressions;
            }
        }
        
        /// <summary>
        ///Printer PCL5 Impreesions Tracking support.
        ///</summary>
        public bool PrinterPclTotalImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPclTotalImpressionsSupported;
            }
        }
        
        /// <summary>
        ///Total PCL5 Impressions (should equal the total of all types totaled - color, mono,).
        ///</summary>
        public int PrinterPclTotalImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPclTotalImpressions;
            }
        }
        
        /// <summary>
        ///PCL5 Color Impression Tracking support. PCL5 Printer support.
        ///</summary>
        public bool PrinterPclColorImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPclColorImpressionsSupported;
            }
        }
        
        /// <summary>
        ///PCL5 Color Impressions Tracking. PCL5 Printer impressions with color.
        ///</summary>
        public int PrinterPclColorImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPclColorImpressions;
            }
        }
        
        /// <summary>
        ///Printer Monochrome Impressions Tracking support. Printer support.
        ///</summary>
        public bool PrinterPclMonoImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPclMonoImpressionsSupported;
            }
        }
        
        /// <summary>
        ///PCL5 Monochrome Impressions Tracking.  PCL5 Printer impressions with black and no color (foregrounds and backgrounds count).
        ///</summary>
        public int PrinterPclMonoImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPclMonoImpressions;
            }
        }
        
        /// <summary>
        ///Printer PS Impreesions Tracking support.
        ///</summary>
        public bool PrinterPsTotalImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPsTotalImpressionsSupported;
            }
        }
        
        /// <summary>
        ///Total PS Impressions (should equal the total of all types totaled - color, mono,).
        ///</summary>
        public int PrinterPsTotalImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPsTotalImpressions;
            }
        }
        
        /// <summary>
        ///PS Color Impression Tracking support. PS Printer support.
        ///</summary>
        public bool PrinterPsColorImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPsColorImpressionsSupported;
            }
        }
        
        /// <summary>
        ///PS Color Impressions Tracking. PS Printer impressions with color.
        ///</summary>
        public int PrinterPsColorImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPsColorImpressions;
            }
        }
        
        /// <summary>
        ///Printer Monochrome Impressions Tracking support. Printer support.
        ///</summary>
        public bool PrinterPsMonoImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.PrinterPsMonoImpressionsSupported;
            }
        }
        
        /// <summary>
        ///PS Monochrome Impressions Tracking.  PS Printer impressions with black and no color (foregrounds and backgrounds count).
        ///</summary>
        public int PrinterPsMonoImpressions
        {
            get
            {
                return _productUsageTreeObj.PrinterPsMonoImpressions;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: Flatbed Images support.
        ///</summary>
        public int CopyApplicationFlatbedImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // CopyApplicationFlatbedImagesSupported.
                return _productUsageTreeObj.CopyApplicationFlatbedImages;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: Number of images through the flatbed scanner.
        ///</summary>
        public bool CopyApplicationFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationFlatbedImagesSupported;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: ADF Images support.
        ///</summary>
        public int CopyApplicationAdfImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // CopyApplicationAdfImagesSupported.
                return _productUsageTreeObj.CopyApplicationAdfImages;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: Number of images through the ADF (including duplex pass).
        ///</summary>
        public bool CopyApplicationAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationAdfImagesSupported;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: Monochrome Contacts support.
        ///</summary>
        public int CopyApplicationMonoImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // CopyApplicationMonoImagesSupported.
                return _productUsageTreeObj.CopyApplicationMonoImages;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: Number of scanned images with no color content.
        ///</summary>
        public bool CopyApplicationMonoImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationMonoImagesSupported;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: Color Images support.
        ///</summary>
        public int CopyApplicationColorImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // CopyApplicationColorImagesSupported.
                return _productUsageTreeObj.CopyApplicationColorImages;
            }
        }
        
        /// <summary>
        ///Copy Application Tracking: Number of scanned images with color.
        ///</summary>
        public bool CopyApplicationColorImagesSupported
        {
            get
            {
                return _productUsageTreeObj.CopyApplicationColorImagesSupported;
            }
        }
        
        /// <summary>
        ///Scan Application Tracking: ADF Scan Acquisitions support.
        ///</summary>
        public int ScanApplicationAdfImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // ScanApplicationAdfImagesSupported.
                return _productUsageTreeObj.ScanApplicationAdfImages;
            }
        }
        
        /// <summary>
        ///Scan Application Tracking: Duplex counts as 2 scans.
        ///</summary>
        public bool ScanApplicationAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScanApplicationAdfImagesSupported;
            }
        }
        
        /// <summary>
        ///Scan Application Tracking: Flatbed Scan Acquisitions support.
        ///</summary>
        public int ScanApplicationFlatbedImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // ScanApplicationFlatbedImagesSupported.
                return _productUsageTreeObj.ScanApplicationFlatbedImages;
            }
        }
        
        /// <summary>
        ///Scan Application Tracking: 
        ///</summary>
        public bool ScanApplicationFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScanApplicationFlatbedImagesSupported;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: ADF Scan Acquisitions support.
        ///</summary>
        public int FaxApplicationAdfImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // FaxApplicationAdfImagesSupported.
                return _productUsageTreeObj.FaxApplicationAdfImages;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: Number of Incoming & Outgoing Pages, includes Duplex.
        ///</summary>
        public bool FaxApplicationAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationAdfImagesSupported;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: Flatbed Scan Acquisitions support.
        ///</summary>
        public int FaxApplicationFlatbedImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // FaxApplicationFlatbedImagesSupported.
                return _productUsageTreeObj.FaxApplicationFlatbedImages;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: Number of Outgoing & Incoming Pages scanned through the glass.  Does not count ADF PAges OR incoming image transfer.
        ///</summary>
        public bool FaxApplicationFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationFlatbedImagesSupported;
            }
        }
        
        /// <summary>
        ///Fax Tracking: Total Impressions (sent in, sent out, from PC, to PC) support.
        ///</summary>
        public int FaxApplicationTotalImpressions
        {
            get
            {
                // Returns the impression count. The matching bool flag is
                // FaxApplicationTotalImpressionsSupported.
                return _productUsageTreeObj.FaxApplicationTotalImpressions;
            }
        }
        
        /// <summary>
        ///Fax Tracking: Total of all pages faxed in and out. I.E., call to Company A: 2 pages out, 3 pages in = 5 fax application total impressions.
        ///</summary>
        public bool FaxApplicationTotalImpressionsSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationTotalImpressionsSupported;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: Images Received from PC (Scans sent to PC).  NOTE: PC2Fax prints while receiving, thus NOT counted as a printer print.
        ///</summary>
        public int FaxApplicationImagesReceivedFromPC
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationImagesReceivedFromPC;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: Images Received from PC support.  NOTE: PC2Fax prints while receiving, thus NOT counted as a printer print.
        ///</summary>
        public bool FaxApplicationImagesReceivedFromPCSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationImagesReceivedFromPCSupported;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: Images Sent to PC (Faxes received then backed up to PC).  NOTE: PC2Fax prints while receiving, thus NOT counted as a printer print.
        ///</summary>
        public int FaxApplicationImagesSentToPC
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationImagesSentToPC;
            }
        }
        
        /// <summary>
        ///Fax Application Tracking: Images Sent to PC support.  NOTE: PC2Fax prints while receiving, thus NOT counted as a printer print.
        ///</summary>
        public bool FaxApplicationImagesSentToPCSupported
        {
            get
            {
                return _productUsageTreeObj.FaxApplicationImagesSentToPCSupported;
            }
        }
        
        /// <summary>
        ///Scan Engine Tracking: ADF Scan Acquisitions support.
        ///</summary>
        public int ScanEngineAdfImages
        {
            get
            {
                // Returns the image count. The matching bool flag is ScanEngineAdfImagesSupported.
                return _productUsageTreeObj.ScanEngineAdfImages;
            }
        }
        
        /// <summary>
        ///Scan Engine Tracking: Duplex counts as 2 scans.
        ///</summary>
        public bool ScanEngineAdfImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScanEngineAdfImagesSupported;
            }
        }
        
        /// <summary>
        ///Scan Engine Tracking: Flatbed Scan Acquisitions support. Fax NOT included.
        ///</summary>
        public int ScanEngineFlatbedImages
        {
            get
            {
                // Returns the image count. The matching bool flag is
                // ScanEngineFlatbedImagesSupported.
                return _productUsageTreeObj.ScanEngineFlatbedImages;
            }
        }
        
        /// <summary>
        ///Scan Engine Tracking: NOTE - Fax does NOT use the Scan Engine.
        ///</summary>
        public bool ScanEngineFlatbedImagesSupported
        {
            get
            {
                return _productUsageTreeObj.ScanEngineFlatbedImagesSupported;
            }
        }
        
        /// <summary>
        ///Scan Engine Tracking: ADF Jam events support. Fax NOT included.
        ///</summary>
        public int ScanEngineJamEvents
        {
            get
            {
                // Returns the jam count. The matching bool flag is ScanEngineJamEventsSupported.
                return _productUsageTreeObj.ScanEngineJamEvents;
            }
        }
        
        /// <summary>
        ///Scan Engine Tracking: NOTE - Fax does NOT use the Scan Engine.
        ///</summary>
        public bool ScanEngineJamEventsSupported
        {
            get
            {
                return _productUsageTreeObj.ScanEngineJamEventsSupported;
            }
        }
        
        /// <summary>
        /// The per-consumable methods pass consumableName unchanged to the helper. How names are
        /// matched, and what an unknown or null name yields, is decided there.
        /// </summary>
        public int ConsumableTotalImpressions(string consumableName)
        {
            return this._productUsageTreeObj.ConsumableTotalImpressions(consumableName);
        }
        
        /// <summary>
        /// Returned as a string, unlike the other per-consumable values, which are ints.
        /// </summary>
        public string ConsumableAverageLifetimeFivePercentCoverageImpressions(string consumableName)
        {
            return this._productUsageTreeObj.ConsumableAverageLifetimeFivePercentCoverageImpressions(consumableName);
        }
        
        /// <summary>
        ///Estimated Remaining life for the cartridge (as a percentage).
        ///</summary>
        public int ConsumableEstimatedPagesRemaining(string consumableName)
        {
            // Read together with ConsumableEstimatedPagesRemainingSpecified, which says whether
            // the device supplied this value.
            return this._productUsageTreeObj.ConsumableEstimatedPagesRemaining(consumableName);
        }
        
        /// <summary>
        /// Follows the XmlSerializer "Specified" convention for optional elements. Check it before
        /// trusting the value from ConsumableEstimatedPagesRemaining.
        /// </summary>
        public bool ConsumableEstimatedPagesRemainingSpecified(string consumableName)
        {
            return _productUsageTreeObj.ConsumableEstimatedPagesRemainingSpecified(consumableName);
        }
        
        /// <summary>
        /// The two saturation counts split impressions into bands: over 8 up to 12 percent, and
        /// over 12 up to 100 percent.
        /// </summary>
        public int ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(string consumableName)
        {
            return this._productUsageTreeObj.ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(consumableName);
        }
        
        public int ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(string consumableName)
        {
            return this._productUsageTreeObj.ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(consumableName);
        }
    }
}
