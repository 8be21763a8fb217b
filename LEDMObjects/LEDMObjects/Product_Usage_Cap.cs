using System;
using System.Collections;

using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Read-only view over a ProductUsageCap tree. Every property walks the tree on each call and
    /// keeps nothing of its own, so later edits to the tree show through.
    /// </summary>
    public class ProductUsageCapHelper1 : LedmHelper
    {
        private ProductUsageCap _productUsageTreeObj;
        /// <summary>
        /// The tree is held by reference and is not checked for null here. A null tree makes every
        /// property throw NullReferenceException on first use.
        /// </summary>
        public ProductUsageCapHelper1(ProductUsageCap productUsageTreeObj)
        {
            _productUsageTreeObj = productUsageTreeObj;
        }

        #region Printer subunit methods
        /// <summary>
        /// Monochrome Impressions Range
        /// </summary>
        public Hashtable PrinterMonochromeImpressionsRange
        {
            // Printer ranges all go through PrinterSubunitCap without a null check. A capability
            // tree lacking that subunit throws NullReferenceException here and does not yield an
            // empty range.
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.MonochromeImpressions); }
        }

        /// <summary>
        /// Color Impressions Range
        /// </summary>
        public Hashtable PrinterColorImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.ColorImpressions); }
        }

        /// <summary>
        /// Simplex Sheets Range
        /// </summary>
        public Hashtable PrinterSimplexSheetsRange
        {
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.SimplexSheets); }
        }

        /// <summary>
        /// Duplex Sheets Range
        /// </summary>
        public Hashtable PrinterDuplexSheetsRange
        {
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.DuplexSheets); }
        }

        /// <summary>
        /// Jam Events Range
        /// </summary>
        public Hashtable PrinterJamEventsRange
        {
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.JamEvents); }
        }

        /// <summary>
        /// Mispick Events Range
        /// </summary>
        public Hashtable PrinterMispickEventsRange
        {
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.MispickEvents); }
        }

        /// <summary>
        /// PCL6 Total Impressions Range
        /// </summary>
        public Hashtable PrinterPCL6ImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.PCL6Impressions); }
        }

        /// <summary>
        /// PCL Total Impressions Range
        /// </summary>
        public Hashtable PrinterPCLImpressionsRange
        {
            // The PCL range is read from PCL5Impressions.
            // ProductUsageDynHelper1.PrinterPclTotalImpressions reads the same element, so the
            // range and the counter stay paired.
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.PCL5Impressions); }
        }

        /// <summary>
        /// PostScript Total Impressions Range
        /// </summary>
        public Hashtable PrinterPostScriptImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.PrinterSubunitCap.PostScriptImpressions); }
        }
        #endregion Printer subunit methods

        #region Consumable subunit methods

        /// <summary>
        /// Marker Color Support array
        /// </summary>
        public string[] MarkerColorSupport
        {
            // Returns the array held by the tree; no copy is made here. ProductUsageDynHelper1's
            // consumable methods match these strings with exact, case-sensitive Equals, so pass
            // them unchanged.
            get { return _productUsageTreeObj.ConsumableSubunitCap.MarkerColorSupport.MarkerColor; }
        }

        /// <summary>
        /// Consumable Total Impressions Range
        /// </summary>
        public Hashtable ConsumableTotalImpressionsRange
        {
            // Consumable ranges dereference ConsumableSubunitCap directly, so a tree without it
            // throws NullReferenceException.
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.TotalImpressions); }
        }


        /// <summary>
        /// Consumable Monochrome Impressions Range
        /// </summary>
        public Hashtable ConsumableMonochromeImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.MonochromeImpressions); }
        }

        /// <summary>
        /// Consumable Color Impressions Range
        /// </summary>
        public Hashtable ConsumableColorImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.ColorImpressions); }
        }

        /// <summary>
        /// Consumable Usage by Media Color Impressions Range
        /// </summary>
        public Hashtable ConsumableUsageByMediaSupportColorImpressionsRange
        {
            // Needs UsageByMediaSupport as well as ConsumableSubunitCap; if either is missing the
            // getter throws.
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.UsageByMediaSupport.ColorImpressions); }
        }

        /// <summary>
        /// Consumable Usage by Media Monochrome Impressions Range
        /// </summary>
        public Hashtable ConsumableUsageByMediaSupportMonochromeImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.UsageByMediaSupport.MonochromeImpressions); }
        }

        /// <summary>
        /// Consumable Usage by Media Total Impressions Range
        /// </summary>
        public Hashtable ConsumableUsageByMediaSupportTotalImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.UsageByMediaSupport.TotalImpressions); }
        }

        /// <summary>
        /// Consumable Usage by Media Name Support
        /// </summary>
        public string[] ConsumableUsageByMediaMediaSizeNameSupport
        {
            // Three levels must exist: UsageByMediaSupport, MediaSizeNameSupport and its
            // MediaSizeName array.
            get { return _productUsageTreeObj.ConsumableSubunitCap.UsageByMediaSupport.MediaSizeNameSupport.MediaSizeName; }
        }
        /// <summary>
        /// Consumable Formatter Color Impression Count
        /// </summary>
        public Hashtable ConsumableFormatterColorImpressionCountRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.FormatterColorImpressionCount); }
        }

        /// <summary>
        /// Greater Than 8% to 12% Saturated Impressions Range
        /// </summary>
        public Hashtable ConsumableGreaterThanEightToTwelvePercentSaturatedImpressionsRange
        {
            // The five saturation bands split at 2, 4, 8 and 12 percent, with the lower bound
            // exclusive as the names say. Each band has its own range.
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.GreaterThanEightToTwelvePercentSaturatedImpressions); }
        }

        ///<summary>
        /// Greater Than 4% to 8% Saturated Impressions Range
        /// </summary>
        public Hashtable ConsumableGreaterThanFourToEightPercentSaturatedImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.GreaterThanFourToEightPercentSaturatedImpressions); }
        }

        /// <summary>
        /// Greater Than 12% to 100% Saturated Impressions Range
        /// </summary>
        public Hashtable ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.GreaterThanTwelveToOneHundredPercentSaturatedImpressions); }
        }

        /// <summary>
        /// Greater Than 2% to 4% Saturated Impressions Range
        /// </summary>
        public Hashtable ConsumableGreaterThanTwoToFourPercentSaturatedImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.GreaterThanTwoToFourPercentSaturatedImpressions); }
        }

        /// <summary>
        /// Greater Than 0% to 2% Saturated Impressions Range
        /// </summary>
        public Hashtable ConsumableGreaterThanZeroToTwoPercentSaturatedImpressionsRange
        {
            get { return GetRange(_productUsageTreeObj.ConsumableSubunitCap.GreaterThanZeroToTwoPercentSaturatedImpressions); }
        }

        #endregion
    }
}
