using System;
using System.Collections;
using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;


namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This class contains the product usage capabilities of the device.
    /// </summary>
    public class hpLedmProductUsageCap : LowEndDataModel
    {
        /// <summary>
        /// Version of the associated XML tree from this version of HPDeviceInfo.
        /// </summary>
        private static readonly string V1 = "http://www.hp.com/schemas/imaging/con/ledm/productusagecap/2007/12/11";

        private static readonly Type[] SupportedTreeTypes = {
                                                                typeof(ProductUsageCap)
                                                            };
        /// <summary>
        /// Stays null when the device lacks this tree or only the default constructor ran, and
        /// every property then throws NullReferenceException.
        /// </summary>
        private ProductUsageCapHelper1 _productUsageTreeObj;

        /// <summary>
        /// For the creation of an empty XML tree productusagecap.xml
        /// </summary>
        public hpLedmProductUsageCap()
        {
            Supported = true; //supported by default, set by top device config file for non-supported trees
            RegisterVersions = new string[] { V1 };
        }

        /// <summary>
        /// A null discoveryTree throws InvalidOperationException. A missing tree returns an
        /// unsupported object before treeData is checked, so a null treeData is accepted in that
        /// case.
        /// </summary>
        public hpLedmProductUsageCap(byte[] treeData, hpLedmDiscoveryTree discoveryTree)
            : this()
        {
            if (discoveryTree == null)
            {
                throw new InvalidOperationException("discoveryTree parameter cannot be null");
            }

            if (!discoveryTree.DoesTreeExist(GetType()))
            {
                Supported = false;
                return;
            }

            if (treeData == null)
            {
                throw new InvalidOperationException("treeData parameter cannot be null");
            }

            // version and type discovery code added here
            DetermineBestTreeVersion(SupportedTreeTypes, discoveryTree);

            // Both TreeTypeVersion and its TreeType must be set, otherwise NotSupportedException
            // is thrown. Only V1 has a case, so it is the only version that gets a helper.
            if (TreeTypeVersion != null && TreeTypeVersion.TreeType != null)
            {
                DeserializeXmlIntoObject(treeData, TreeTypeVersion.TreeType);
                switch (TreeTypeVersion.Version)
                {
                    case LEDMVersion.V1:
                        _productUsageTreeObj = new ProductUsageCapHelper1((ProductUsageCap)XmlTreeObject);
                        break;
                }
            }
            else
            {
                throw new NotSupportedException("version of ProductUsageCap tree not supported");
            }
        }

        /// <summary>
        /// Retrieve the XML from the tree reader and writer object
        /// This is used to create another instance of the class from the same xml
        /// </summary>
        /// <returns>raw xml for current instance of the class</returns>
        public override String ExtractXmlData()
        {
            // Always throws a plain Exception, so this capability tree cannot be serialized back
            // out, and the class has no setters.
            throw new Exception("set operation not supported with ProductUsageCap");
        }

        /// <summary>
        /// Range over which print monochrome engine count is supported.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the array may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterMonochromeImpressionsRange
        {
            // Every range here is a non-generic Hashtable, so keys and values must be cast and
            // enumeration order is not defined. Testing a count means parsing each "start-end"
            // key. For example, the key "0-4294967295" runs from 0 to 2^32 - 1, which is
            // UInt32.MaxValue.
            get { return _productUsageTreeObj.PrinterMonochromeImpressionsRange; }
        }

        /// <summary>
        /// Range over which print color count is supported.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the list may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterColorImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterColorImpressionsRange; }
        }

        /// <summary>       
        /// Range over which print Simplex Sheets is supported.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the list may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterSimplexSheetsRange
        {
            get { return _productUsageTreeObj.PrinterSimplexSheetsRange; }
        }

        /// <summary> 
        /// Range over which print Duplex Sheets is supported.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the list may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterDuplexSheetsRange
        {
            get { return _productUsageTreeObj.PrinterDuplexSheetsRange; }
        }

        /// <summary>
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterJamEventsRange
        {
            // The jam and mispick summaries give no key format, so check the helper before parsing
            // these tables like the ranges above.
            get { return _productUsageTreeObj.PrinterJamEventsRange; }
        }

        /// <summary>
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterMispickEventsRange
        {
            get { return _productUsageTreeObj.PrinterMispickEventsRange; }
        }

        /// <summary>
        /// Range over which print PCL6 impression is supported.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the list may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable  PrinterPCL6ImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterPCL6ImpressionsRange; }
        }

        /// <summary>
        /// Range over which print PCL impression is supported.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the list may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterPCLImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterPCLImpressionsRange; }
        }

        /// <summary>
        /// Range over which print PostScript impression is supported.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the list may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable PrinterPostScriptImpressionsRange
        {
            get { return _productUsageTreeObj.PrinterPostScriptImpressionsRange; }
        }

        /// <summary>
        /// This method returns the list of marker colors supported by the device.
        /// </summary>
        public string[] MarkerColorSupport
        {
            get { return _productUsageTreeObj.MarkerColorSupport; }
        }

        /// <summary>
        /// Range over which total Consumable impressions is supported.
        /// This is the sum of monochrome and color impressions.
        /// Each key is in the form of "start-end" and the value is "increment". The basic form is
        /// "start-end+increment".
        /// If a range is not listed it is not supported, e.g. the list may just contain
        /// "0-4294967295" as a key which is the range for a UInt32 32-bit integer.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableTotalImpressionsRange
        {
            // Since the total is the sum of the two parts, 300 monochrome plus 200 color
            // impressions gives a total of 500.
            get { return _productUsageTreeObj.ConsumableTotalImpressionsRange; }
        }

        /// <summary>
        /// Range over which monochrome Consumable impressions is supported.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableMonochromeImpressionsRange
        {
            // This summary and those below describe min/max/step values rather than "start-end"
            // keys, so confirm the key layout in the helper before parsing.
            get { return _productUsageTreeObj.ConsumableMonochromeImpressionsRange; }
        }

        /// <summary>
        /// Range over which color Consumable impressions is supported.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableColorImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableColorImpressionsRange; }
        }

        /// <summary>
        /// Range over which color Consumable impressions is supported by a given kind of media.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableUsageByMediaSupportColorImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaSupportColorImpressionsRange; }
        }

        /// <summary>
        /// Range over which monochrome Consumable impressions is supported by a given kind of media.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableUsageByMediaSupportMonochromeImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaSupportMonochromeImpressionsRange; }
        }

        /// <summary>
        /// Range over which Total Consumable impressions is supported by a given kind of media.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableUsageByMediaSupportTotalImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaSupportTotalImpressionsRange; }
        }

        /// <summary>
        /// A list of media sizes supported by ConsumableUsageByMedia. Unlike the other ranges, this
        /// is simply a list of string names that are supported. Each name is the string which can
        /// be used to query information about that paper size.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public string[] ConsumableUsageByMediaMediaSizeNameSupport
        {
            get { return _productUsageTreeObj.ConsumableUsageByMediaMediaSizeNameSupport; }
        }


        /// <summary>
        /// Range over which Consumable Formatter Color impression count is supported.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableFormatterColorImpressionCountRange
        {
            get { return _productUsageTreeObj.ConsumableFormatterColorImpressionCountRange; }
        }

        /// <summary>
        /// Range over which Consumable Color impression count is supported with greater than 8 
        /// and less than or equal to 12 percent saturated pages.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableGreaterThanEightToTwelvePercentSaturatedImpressionsRange
        {
            // The five saturation bands exclude their lower bound and include their upper one
            // (0-2, 2-4, 4-8, 8-12 and 12-100 percent), so they do not overlap. A page at exactly
            // 4 percent falls in the 2-to-4 band, not the 4-to-8 band.
            get { return _productUsageTreeObj.ConsumableGreaterThanEightToTwelvePercentSaturatedImpressionsRange; }
        }

        /// <summary>
        /// Range over which Consumable Color impression count is supported with greater than 4 
        /// and less than or equal to 8 percent saturated pages.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableGreaterThanFourToEightPercentSaturatedImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableGreaterThanFourToEightPercentSaturatedImpressionsRange; }
        }

        /// <summary>
        /// Range over which Consumable Color impression count is supported with greater than 12 
        /// and saturations less than or equal to 100 percent saturated pages.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressionsRange; }
        }

        /// <summary>
        /// Range over which Consumable Color impression count is supported with greater than 2 
        /// and less than or equal to 4 percent saturated pages.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableGreaterThanTwoToFourPercentSaturatedImpressionsRange
        {
            get { return _productUsageTreeObj.ConsumableGreaterThanTwoToFourPercentSaturatedImpressionsRange; }
        }

        /// <summary>
        /// Range over which Consumable Color impression count is supported with greater than 0 
        /// and less than or equal to 2 percent saturated pages.
        /// The value in parenthesis are the min/max/step values.
        /// This method is documented in Product Usage Cap Core Spec 2.7a
        /// </summary>
        public Hashtable ConsumableGreaterThanZeroToTwoPercentSaturatedImpressionsRange
        {
            // This lowest band starts above 0 percent, so a page with no saturation at all is in
            // none of the five bands.
            get { return _productUsageTreeObj.ConsumableGreaterThanZeroToTwoPercentSaturatedImpressionsRange; }
        }
    }
}
