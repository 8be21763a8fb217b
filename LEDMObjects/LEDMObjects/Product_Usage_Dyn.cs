/*
 * Wraps a ProductUsageDyn tree and turns its usage counters into plain values for callers. Most
 * counters come as a pair: a bool Supported property that tests whether the node exists, and an
 * int property that asks that flag first and then parses the node's Value text with Int32.Parse,
 * falling back to 0 when the node is missing. Consumable counters are looked up per marker color
 * through one private linear search, and each public consumable method returns 0, or null for its
 * one string result, when no match or node is found. Nothing is cached, so every call reads the
 * tree as it is at that moment.
 */
using System;

using Com.HP.HPXML.DD.LEDMObjects.ProductUsage;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// Apart from the constructor no member assigns anything, so the helper only ever reads the
    /// tree it was given.
    /// </summary>
    public class ProductUsageDynHelper1 : LedmHelper
    {
        /// <summary>
        /// The tree every member reads. Nothing checks it for null, so a null tree makes most
        /// members throw NullReferenceException, while the try-guarded PCL6, PCL and PostScript
        /// flags return false instead.
        /// </summary>
        private ProductUsageDyn _productUsageTreeObj;
        /// <summary>
        /// Accepts the tree without validation; a null argument is only noticed when a member first
        /// reads it.
        /// </summary>
        public ProductUsageDynHelper1(ProductUsageDyn productUsageTreeObj)
        {
            _productUsageTreeObj = productUsageTreeObj;
        }

        #region Printer subunit methods
        /// <summary>
        /// Total Impressions
        /// </summary>
        public int PrinterTotalImpressions
        {
            // Unlike the other counters there is no Supported check here, so PrinterSubunit and
            // TotalImpressions must both be present or the read throws NullReferenceException.
            // Int32.Parse turns text such as "15230" into 15230; it throws FormatException for
            // non-numeric text, OverflowException past 2147483647 and ArgumentNullException for a
            // null Value.
            get { return Int32.Parse(_productUsageTreeObj.PrinterSubunit.TotalImpressions.Value); }
        }

        /// <summary>
        /// Monochrome Impressions - Supported
        /// </summary>
        public bool PrinterMonochromeImpressionsSupported
        {
            get
            {
                // Only the MonochromeImpressions node is tested; PrinterSubunit itself is taken as
                // present, so a tree without a printer subunit throws here rather than returning
                // false.
                if (_productUsageTreeObj.PrinterSubunit.MonochromeImpressions != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Monochrome Impressions
        /// </summary>
        public int PrinterMonochromeImpressions
        {
            get
            {
                // The flag is read first so that a missing node yields 0 instead of an exception;
                // a caller cannot tell an absent counter from a real count of 0 without asking the
                // flag as well.
                if (PrinterMonochromeImpressionsSupported)
                {
                    // The node exists, but its Value text still goes through Int32.Parse, so empty
                    // or non-numeric text throws FormatException.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.MonochromeImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Color Impressions - Supported
        /// </summary>
        public bool PrinterColorImpressionsSupported
        {
            get
            {
                // Same node-presence test as the monochrome flag, applied to ColorImpressions,
                // with the same reliance on PrinterSubunit being present.
                if (_productUsageTreeObj.PrinterSubunit.ColorImpressions != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Color Impressions
        /// </summary>
        public int PrinterColorImpressions
        {
            get
            {
                // A node whose Value is "0" and a missing node both come out as 0 from this
                // getter.
                if (PrinterColorImpressionsSupported)
                {
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.ColorImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Simplex Sheets - Supported
        /// </summary>
        public bool PrinterSimplexSheetsSupported
        {
            get
            {
                // True as soon as the SimplexSheets node exists, whatever its Value text holds; a
                // present node with bad text still makes the counter throw.
                if (_productUsageTreeObj.PrinterSubunit.SimplexSheets != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Simplex Sheets
        /// </summary>
        public int PrinterSimplexSheets
        {
            get
            {
                if (PrinterSimplexSheetsSupported)
                {
                    // Parsed only after the flag confirmed the node, so the remaining failures
                    // come from Int32.Parse.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.SimplexSheets.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Duplex Sheets - Supported
        /// </summary>
        public bool PrinterDuplexSheetsSupported
        {
            get
            {
                // Tests only the DuplexSheets node; PrinterSubunit must be present or this throws.
                if (_productUsageTreeObj.PrinterSubunit.DuplexSheets != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Duplex Sheets
        /// </summary>
        public int PrinterDuplexSheets
        {
            get
            {
                if (PrinterDuplexSheetsSupported)
                {
                    // For example a node with Value "842" returns 842; a missing node returns 0.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.DuplexSheets.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Jam Events - Supported
        /// </summary>
        public bool PrinterJamEventsSupported
        {
            get
            {
                // Presence test for the printer's JamEvents node, separate from the scanner-engine
                // jam counter further down.
                if (_productUsageTreeObj.PrinterSubunit.JamEvents != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Jam Events
        /// </summary>
        public int PrinterJamEvents
        {
            get
            {
                if (PrinterJamEventsSupported)
                {
                    // Same flag-then-parse pattern; 0 is returned when the node is absent.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.JamEvents.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Mispick Events - Supported
        /// </summary>
        public bool PrinterMispickEventsSupported
        {
            get
            {
                // Presence test for the MispickEvents node; PrinterSubunit is assumed present.
                if (_productUsageTreeObj.PrinterSubunit.MispickEvents != null)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Mispick Events
        /// </summary>
        public int PrinterMispickEvents
        {
            get
            {
                if (PrinterMispickEventsSupported)
                {
                    // Parsed only after the flag confirms the node exists.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.MispickEvents.Value);
                }
                return 0;
            }
        }


        /// <summary>
        /// Draft Impressions -- NOT SUPPORTED ON A6.3 (Retained for backward compatibility)
        /// </summary>
        public bool PrintDraftImpressionsSupported
        {
            get
            {
                // Unlike the printer flags above, this one also tests PrinterSubunit for null, so
                // a tree with no printer subunit gives false instead of throwing; the || stops
                // before DraftImpressions is touched.
                if (_productUsageTreeObj.PrinterSubunit == null || _productUsageTreeObj.PrinterSubunit.DraftImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Draft Impressions -- NOT SUPPORTED ON A6.3 (Retained for backward compatibility)
        /// </summary>
        public int PrintDraftImpressions
        {
            get
            {
                if (PrintDraftImpressionsSupported)
                {
                    // Reached only when both the subunit and the node exist, so only Int32.Parse
                    // can fail here.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.DraftImpressions.Value);
                }
                return 0;
            }
        }


        /// <summary>
        /// PCL6 Total Impressions - Supported
        /// </summary>
        public bool PrinterPcl6TotalImpressionsSupported
        {
            get
            {
                // The try turns any exception raised while walking the tree, such as one from a
                // null PrinterSubunit or a null tree, into false, so unlike the plain printer
                // flags this check does not throw.
                try
                {
                    // Both levels must exist: the PCL6Impressions group and its TotalImpressions
                    // node; the && skips the inner read when the group is missing.
                    if (_productUsageTreeObj.PrinterSubunit.PCL6Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL6Impressions.TotalImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    // Whatever was thrown, the caller only sees false, the same answer as for a
                    // missing node.
                    return false;
                }
            }
        }

        /// <summary>
        /// PCL6 Total Impressions
        /// </summary>
        public int PrinterPcl6TotalImpressions
        {
            get
            {
                if (PrinterPcl6TotalImpressionsSupported)
                {
                    // Reached only when the flag confirmed both levels, so the only failures left
                    // come from Int32.Parse on the Value text.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PCL6Impressions.TotalImpressions.Value);
                }
                return 0;
            }
        }


        /// <summary>
        /// PCL6 Color Impressions - Supported
        /// </summary>
        public bool PrinterPcl6ColorImpressionsSupported
        {
            get
            {
                try
                {
                    // Same two-level, exception-to-false test as the PCL6 total flag, aimed at the
                    // ColorImpressions node.
                    if (_productUsageTreeObj.PrinterSubunit.PCL6Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL6Impressions.ColorImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PCL6 Color Impressions
        /// </summary>
        public int PrinterPcl6ColorImpressions
        {
            get
            {
                if (PrinterPcl6ColorImpressionsSupported)
                {
                    // Parses the color count inside the PCL6 group once the flag has vouched for
                    // both levels.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PCL6Impressions.ColorImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// PCL6 Monochrome Impressions - Supported
        /// </summary>
        public bool PrinterPcl6MonoImpressionsSupported
        {
            get
            {
                try
                {
                    // Two-level test for the MonochromeImpressions node of the PCL6 group; any
                    // exception gives false.
                    if (_productUsageTreeObj.PrinterSubunit.PCL6Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL6Impressions.MonochromeImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PCL6 Monochrome Impressions
        /// </summary>
        public int PrinterPcl6MonoImpressions
        {
            get
            {
                if (PrinterPcl6MonoImpressionsSupported)
                {
                    // Returns 0 when the PCL6 group or its monochrome node is missing.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PCL6Impressions.MonochromeImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// PCL Total Impressions - Supported
        /// </summary>
        public bool PrinterPclTotalImpressionsSupported
        {
            get
            {
                try
                {
                    // The properties named Pcl read the tree's PCL5Impressions group; the group
                    // and its TotalImpressions node must both exist.
                    if (_productUsageTreeObj.PrinterSubunit.PCL5Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL5Impressions.TotalImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PCL Total Impressions
        /// </summary>
        public int PrinterPclTotalImpressions
        {
            get
            {
                if (PrinterPclTotalImpressionsSupported)
                {
                    // Parses the PCL5 total once both levels are known to exist.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PCL5Impressions.TotalImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// PCL Color Impressions - Supported
        /// </summary>
        public bool PrinterPclColorImpressionsSupported
        {
            get
            {
                try
                {
                    // Two-level test on the PCL5 group's ColorImpressions node, with exceptions
                    // mapped to false.
                    if (_productUsageTreeObj.PrinterSubunit.PCL5Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL5Impressions.ColorImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PCL Color Impressions
        /// </summary>
        public int PrinterPclColorImpressions
        {
            get
            {
                if (PrinterPclColorImpressionsSupported)
                {
                    // For example Value "1200" returns 1200; a missing group or node returns 0.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PCL5Impressions.ColorImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// PCL Monochrome Impressions - Supported
        /// </summary>
        public bool PrinterPclMonoImpressionsSupported
        {
            get
            {
                try
                {
                    // Two-level test on the PCL5 group's MonochromeImpressions node.
                    if (_productUsageTreeObj.PrinterSubunit.PCL5Impressions != null && _productUsageTreeObj.PrinterSubunit.PCL5Impressions.MonochromeImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PCL Monochrome Impressions
        /// </summary>
        public int PrinterPclMonoImpressions
        {
            get
            {
                if (PrinterPclMonoImpressionsSupported)
                {
                    // Parsed only after the flag confirmed both levels.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PCL5Impressions.MonochromeImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// PostScript Total Impressions - Supported
        /// </summary>
        public bool PrinterPsTotalImpressionsSupported
        {
            get
            {
                try
                {
                    // Same pattern for the PostScriptImpressions group and its TotalImpressions
                    // node; a null PrinterSubunit ends in the catch and returns false.
                    if (_productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null && _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.TotalImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PostScript Total Impressions
        /// </summary>
        public int PrinterPsTotalImpressions
        {
            get
            {
                if (PrinterPsTotalImpressionsSupported)
                {
                    // Parses the PostScript total once both levels are known to exist.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PostScriptImpressions.TotalImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// PostScript Color Impressions - Supported
        /// </summary>
        public bool PrinterPsColorImpressionsSupported
        {
            get
            {
                try
                {
                    // Two-level test on the PostScript group's ColorImpressions node.
                    if (_productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null && _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.ColorImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PostScript Color Impressions
        /// </summary>
        public int PrinterPsColorImpressions
        {
            get
            {
                if (PrinterPsColorImpressionsSupported)
                {
                    // Returns 0 when the PostScript group or its color node is missing.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PostScriptImpressions.ColorImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// PostScript Monochrome Impressions - Supported
        /// </summary>
        public bool PrinterPsMonoImpressionsSupported
        {
            get
            {
                try
                {
                    // Two-level test on the PostScript group's MonochromeImpressions node; any
                    // exception gives false.
                    if (_productUsageTreeObj.PrinterSubunit.PostScriptImpressions != null && _productUsageTreeObj.PrinterSubunit.PostScriptImpressions.MonochromeImpressions != null)
                    {
                        return true;
                    }
                    return false;
                }
                catch (Exception e)
                {
                    string s = e.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// PostScript Monochrome Impressions
        /// </summary>
        public int PrinterPsMonoImpressions
        {
            get
            {
                if (PrinterPsMonoImpressionsSupported)
                {
                    // Parsed only after the flag confirmed both levels.
                    return Int32.Parse(_productUsageTreeObj.PrinterSubunit.PostScriptImpressions.MonochromeImpressions.Value);
                }
                return 0;
            }
        }


        #endregion Printer subunit methods


        #region CopyApplication subunit methods

        /// <summary>
        /// Flatbed Images
        /// </summary>
        public int CopyApplicationFlatbedImages
        {
            // Declared before its flag but depends on it; the flag returns false for a missing
            // CopyApplicationSubunit, so trees without a copy section give 0 here.
            get
            {
                if (CopyApplicationFlatbedImagesSupported)
                {
                    return Int32.Parse(_productUsageTreeObj.CopyApplicationSubunit.FlatbedImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Flatbed Images --supported 
        /// </summary>
        public bool CopyApplicationFlatbedImagesSupported
        {
            get
            {
                // The subunit is tested before the node, so a tree without a copy section yields
                // false rather than an exception; every flag in the copy, scan, fax and
                // scanner-engine sections follows this order.
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// ADF Images
        /// </summary>
        public int CopyApplicationAdfImages
        {
            get
            {
                if (CopyApplicationAdfImagesSupported)
                {
                    // Returns the parsed ADF count, or 0 when the copy subunit or its AdfImages
                    // node is missing.
                    return Int32.Parse(_productUsageTreeObj.CopyApplicationSubunit.AdfImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// ADF Images  --supported 
        /// </summary>
        public bool CopyApplicationAdfImagesSupported
        {
            get
            {
                // Subunit first, then the AdfImages node, so a missing copy section never throws
                // here.
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// Monochrome Images
        /// </summary>
        public int CopyApplicationMonoImages
        {
            get
            {
                if (CopyApplicationMonoImagesSupported)
                {
                    // The Mono and Color image counters read the copy subunit's
                    // MonochromeImpressions and ColorImpressions nodes.
                    return Int32.Parse(_productUsageTreeObj.CopyApplicationSubunit.MonochromeImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Monochrome Images --supported 
        /// </summary>
        public bool CopyApplicationMonoImagesSupported
        {
            get
            {
                // False when the copy section or its MonochromeImpressions node is absent.
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.MonochromeImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Color Images
        /// </summary>
        public int CopyApplicationColorImages
        {
            get
            {
                if (CopyApplicationColorImagesSupported)
                {
                    // Parsed only once the flag has confirmed the ColorImpressions node.
                    return Int32.Parse(_productUsageTreeObj.CopyApplicationSubunit.ColorImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Color Images  --supported 
        /// </summary>
        public bool CopyApplicationColorImagesSupported
        {
            get
            {
                // The || stops at a null subunit before ColorImpressions is read.
                if (_productUsageTreeObj.CopyApplicationSubunit == null || _productUsageTreeObj.CopyApplicationSubunit.ColorImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }


        #endregion CopyApplication subunit methods


        #region ScanApplication subunit methods

        /// <summary>
        /// ADF Images
        /// </summary>
        public int ScanApplicationAdfImages
        {
            get
            {
                if (ScanApplicationAdfImagesSupported)
                {
                    // Reads the scan subunit's own AdfImages node, separate from the copy, fax and
                    // scanner-engine ADF counters.
                    return Int32.Parse(_productUsageTreeObj.ScanApplicationSubunit.AdfImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// ADF Images --supported 
        /// </summary>
        public bool ScanApplicationAdfImagesSupported
        {
            get
            {
                // False when the scan section is absent, so scan-less trees give 0 from the
                // counter.
                if (_productUsageTreeObj.ScanApplicationSubunit == null || _productUsageTreeObj.ScanApplicationSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }


        /// <summary>
        /// Flatbed Images
        /// </summary>
        public int ScanApplicationFlatbedImages
        {
            get
            {
                if (ScanApplicationFlatbedImagesSupported)
                {
                    // Returns 0 when the scan subunit or its FlatbedImages node is missing.
                    return Int32.Parse(_productUsageTreeObj.ScanApplicationSubunit.FlatbedImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Flatbed Images --supported 
        /// </summary>
        public bool ScanApplicationFlatbedImagesSupported
        {
            get
            {
                // Subunit first, then FlatbedImages, so a missing scan section never throws.
                if (_productUsageTreeObj.ScanApplicationSubunit == null || _productUsageTreeObj.ScanApplicationSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }


        #endregion ScanApplication subunit methods


        #region FaxApplication subunit methods

        /// <summary>
        /// ADF Images
        /// </summary>
        public int FaxApplicationAdfImages
        {
            get
            {
                if (FaxApplicationAdfImagesSupported)
                {
                    // Reads the fax subunit's AdfImages node once the flag confirms it.
                    return Int32.Parse(_productUsageTreeObj.FaxApplicationSubunit.AdfImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// AdfImages --supported 
        /// </summary>
        public bool FaxApplicationAdfImagesSupported
        {
            get
            {
                // False when the fax section or its AdfImages node is absent.
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// FlatbedImages
        /// </summary>
        public int FaxApplicationFlatbedImages
        {
            get
            {
                if (FaxApplicationFlatbedImagesSupported)
                {
                    // For example Value "37" returns 37; a missing fax section returns 0.
                    return Int32.Parse(_productUsageTreeObj.FaxApplicationSubunit.FlatbedImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// FlatbedImages --supported 
        /// </summary>
        public bool FaxApplicationFlatbedImagesSupported
        {
            get
            {
                // Subunit-then-node test for FlatbedImages in the fax section.
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// TotalImpressions
        /// </summary>
        public int FaxApplicationTotalImpressions
        {
            get
            {
                if (FaxApplicationTotalImpressionsSupported)
                {
                    // Parses the fax subunit's TotalImpressions, which is separate from
                    // PrinterTotalImpressions and, unlike it, falls back to 0.
                    return Int32.Parse(_productUsageTreeObj.FaxApplicationSubunit.TotalImpressions.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// TotalImpressions --supported 
        /// </summary>
        public bool FaxApplicationTotalImpressionsSupported
        {
            get
            {
                // False when the fax section or its TotalImpressions node is absent.
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.TotalImpressions == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// ImagesReceivedFromPC
        /// </summary>
        public int FaxApplicationImagesReceivedFromPC
        {
            get
            {
                if (FaxApplicationImagesReceivedFromPCSupported)
                {
                    // Parsed only once the flag confirms the ImagesReceivedFromPC node.
                    return Int32.Parse(_productUsageTreeObj.FaxApplicationSubunit.ImagesReceivedFromPC.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// ImagesReceivedFromPC --supported 
        /// </summary>
        public bool FaxApplicationImagesReceivedFromPCSupported
        {
            get
            {
                // Subunit-then-node test for ImagesReceivedFromPC.
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.ImagesReceivedFromPC == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// ImagesSentToPC
        /// </summary>
        public int FaxApplicationImagesSentToPC
        {
            get
            {
                if (FaxApplicationImagesSentToPCSupported)
                {
                    // Returns 0 when the fax section or its ImagesSentToPC node is missing.
                    return Int32.Parse(_productUsageTreeObj.FaxApplicationSubunit.ImagesSentToPC.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// ImagesSentToPC --supported 
        /// </summary>
        public bool FaxApplicationImagesSentToPCSupported
        {
            get
            {
                // Subunit-then-node test for ImagesSentToPC.
                if (_productUsageTreeObj.FaxApplicationSubunit == null || _productUsageTreeObj.FaxApplicationSubunit.ImagesSentToPC == null)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion FaxApplication subunit methods


        #region ScannerEngine subunit methods

        /// <summary>
        /// ADF Images
        /// </summary>
        public int ScanEngineAdfImages
        {
            get
            {
                if (ScanEngineAdfImagesSupported)
                {
                    // Reads the ScannerEngineSubunit, a different part of the tree from the scan
                    // application subunit above.
                    return Int32.Parse(_productUsageTreeObj.ScannerEngineSubunit.AdfImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// ADF Images --supported 
        /// </summary>
        public bool ScanEngineAdfImagesSupported
        {
            get
            {
                // False when the scanner-engine section or its AdfImages node is absent.
                if (_productUsageTreeObj.ScannerEngineSubunit == null || _productUsageTreeObj.ScannerEngineSubunit.AdfImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Flatbed Images
        /// </summary>
        public int ScanEngineFlatbedImages
        {
            get
            {
                if (ScanEngineFlatbedImagesSupported)
                {
                    // Parsed only once the flag confirms the FlatbedImages node.
                    return Int32.Parse(_productUsageTreeObj.ScannerEngineSubunit.FlatbedImages.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Flatbed Images --supported 
        /// </summary>
        public bool ScanEngineFlatbedImagesSupported
        {
            get
            {
                // Subunit-then-node test for the scanner engine's FlatbedImages.
                if (_productUsageTreeObj.ScannerEngineSubunit == null || _productUsageTreeObj.ScannerEngineSubunit.FlatbedImages == null)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Scanner Jam Events
        /// </summary>
        public int ScanEngineJamEvents
        {
            get
            {
                if (ScanEngineJamEventsSupported)
                {
                    // The scanner engine's jam count, kept apart from PrinterJamEvents; 0 when
                    // missing.
                    return Int32.Parse(_productUsageTreeObj.ScannerEngineSubunit.JamEvents.Value);
                }
                return 0;
            }
        }

        /// <summary>
        /// Scanner Jam Events --supported
        /// </summary>
        public bool ScanEngineJamEventsSupported
        {
            get
            {
                // Subunit-then-node test for the scanner engine's JamEvents node.
                if (_productUsageTreeObj.ScannerEngineSubunit == null || _productUsageTreeObj.ScannerEngineSubunit.JamEvents == null)
                {
                    return false;
                }
                return true;
            }
        }


        #endregion ScannerEngine subunit methods


        #region Consumable subunit methods

        /// <summary>
        /// Return the ConsumableSubunit object whose MarkerColor property matches the input
        /// parameter.  If you need to get Consumable Impression information for the first 
        /// color returned by Consumable cap, supply Consumable cap's MarkerColor[0] to get
        /// the ConsumableSubunit for that color.  The colors are NOT returned in the order
        /// the were supported... The MarkerColors returned by the Consumable cap are the
        /// master for this sort.
        /// </summary>
        private Consumable GetConsumable(string markerColor)
        {
            // A missing ConsumableSubunit collection is handled like no match and falls through to
            // null.
            if (_productUsageTreeObj.ConsumableSubunit != null)
            {
                // Linear search in collection order; the first consumable whose MarkerColor equals
                // the argument wins, so a later entry with the same color is never returned.
                foreach (Consumable tempConsumable in _productUsageTreeObj.ConsumableSubunit)
                {
                    // Matching uses Equals on the entry's MarkerColor, so for string colors the
                    // text must match exactly, including case.
                    if (tempConsumable.MarkerColor.Equals(markerColor))
                    {
                        return tempConsumable;
                    }
                }
            }
            // null makes each public consumable method return its fallback: 0 for the counts, null
            // for the coverage string.
            return null;
        }


        /// <summary>
        /// Consumable Total Impressions
        /// </summary>
        public int ConsumableTotalImpressions(string consumableName)
        {
            // The name parameter is the marker color handed to GetConsumable; an unknown color or
            // a missing consumable list returns 0.
            Consumable consumable = GetConsumable(consumableName);
            if (consumable != null && consumable.TotalImpressions != null)
            {
                // Parsed like the printer counters, so a present node with non-numeric text
                // throws.
                return Int32.Parse(consumable.TotalImpressions.Value);
            }
            return 0;
        }

        /// <summary>
        /// Average Lifetime Five Percent Coverage 
        /// </summary>
        public string ConsumableAverageLifetimeFivePercentCoverageImpressions(string consumableName)
        {
            Consumable consumable = GetConsumable(consumableName);
            // Starts as null and stays null when the consumable or its coverage node is missing,
            // unlike the int methods that fall back to 0.
            string fivePercentRes = null;
            if (consumable != null && null != consumable.AverageLifetimeFivePercentCoverageImpressions)
            {
                // Value is turned into text with ToString and not parsed, so the caller gets the
                // node's value as a string.
                fivePercentRes = consumable.AverageLifetimeFivePercentCoverageImpressions.Value.ToString();
            }
            return fivePercentRes;
        }

        /// <summary>
        /// Estimated Pages Remaining
        /// </summary>
        public int ConsumableEstimatedPagesRemaining(string consumableName)
        {
            Consumable consumable = GetConsumable(consumableName);
            // Presence is decided by the EstimatedPagesRemainingSpecified flag rather than a null
            // test; when it is false, 0 is returned.
            if (consumable != null && consumable.EstimatedPagesRemainingSpecified)
            {
                return consumable.EstimatedPagesRemaining;
            }
            return 0;
        }

        /// <summary>
        /// Estimated Pages Remaining Specified
        /// </summary>
        public bool ConsumableEstimatedPagesRemainingSpecified(string consumableName)
        {
            Consumable consumable = GetConsumable(consumableName);
            // Lets callers tell a real remaining count of 0 from a missing value, which
            // ConsumableEstimatedPagesRemaining reports as 0 in both cases.
            return consumable != null && consumable.EstimatedPagesRemainingSpecified;
        }

        /// <summary>
        /// Greater Than 8% to 12% Saturated Impressions
        /// </summary>
        public int ConsumableGreaterThanEightToTwelvePercentSaturatedImpressions(string consumableName)
        {
            Consumable consumable = GetConsumable(consumableName);
            // The node is null-checked and its Value returned as it is, with no Int32.Parse, so no
            // parsing exception can arise here.
            if (consumable != null && null != consumable.GreaterThanEightToTwelvePercentSaturatedImpressions)
            {
                return consumable.GreaterThanEightToTwelvePercentSaturatedImpressions.Value;
            }
            return 0;
        }

        /// <summary>
        /// Greater Than 12% to 100% Saturated Impressions
        /// </summary>
        public int ConsumableGreaterThanTwelveToOneHundredPercentSaturatedImpressions(string consumableName)
        {
            Consumable consumable = GetConsumable(consumableName);
            // Same pattern as the 8% to 12% band: null-check, then Value returned unparsed, 0 when
            // missing.
            if (consumable != null && null != consumable.GreaterThanTwelveToOneHundredPercentSaturatedImpressions)
            {
                return consumable.GreaterThanTwelveToOneHundredPercentSaturatedImpressions.Value;
            }
            return 0;
        }
        #endregion Consumable subunit methods

    }
}
