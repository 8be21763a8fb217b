/*
 * Answers capability queries about media handling by reading fields straight out of a capability
 * tree object passed to the constructor and held for the helper's lifetime.
 * MediaHandlingCapHelper1 reads a MediaHandlingCap tree, and MediaHandlingCapHelper2 reads a
 * MediaHandlingCap2 tree and overrides every per-tray method to follow its different tray layout.
 * A caller typically gets the tray names from GetInputTrayNames and then passes one of them to a
 * per-tray getter, which finds the tray by comparing that same string form of its input bin.
 * Whole-device properties return arrays or Hashtables from the tree's info, accessory and
 * output-bin sections, with no copying or caching.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    /// <summary>
    /// This is a customized Media handling capability helper class
    /// which provides all the element/attribute data structures for MediaHandlingCap1
    /// </summary>
    [ComVisible(false)]
    public class MediaHandlingCapHelper1:LedmHelper
    {
        /// <summary>
        /// Holds the tree every member reads; it is set once in the constructor and nothing here
        /// reassigns it, so the helper's answers follow any changes made to that tree object.
        /// </summary>
        MediaHandling.MediaHandlingCap _mediaHandlingTreeObj;
        /// <summary>
        /// Constructor for MediaHandlingCapHelper1
        /// Keeps the MediaHandlingCap tree object
        /// that all the queries are answered from.
        /// </summary>
        /// <param name="mediaHandlingTreeObj"></param>
        public MediaHandlingCapHelper1(MediaHandling.MediaHandlingCap mediaHandlingTreeObj)
        {
            // Nothing checks the argument for null, so a null tree only fails later, with a
            // NullReferenceException on the first query.
            _mediaHandlingTreeObj = mediaHandlingTreeObj;
        }//MediaHandlingCapHelper1
        /// <summary>
        /// Reads the function types from the accessories section; a null AccessoriesCap or a null
        /// support object on the way throws rather than returning null.
        /// </summary>
        public virtual MediaHandlingDeviceFunctionTypes[] MediaHandlingDeviceFunctionTypeSupport
        {
            get
            {
                return _mediaHandlingTreeObj.AccessoriesCap.MediaHandlingDeviceFunctionTypeSupport.MediaHandlingDeviceFunctionType;
            }
        }//MediaHandlingDeviceFunctionTypeSupport
        /// <summary>
        /// Builds the list of tray names in the same order as the InputTrayCap array, one entry per
        /// tray, so two trays whose InputBin prints the same text give that name twice.
        /// </summary>
        public virtual string[] GetInputTrayNames()
        {
            // An empty tray array returns null instead of an empty array, so callers must check
            // for null; a null tray array throws here instead.
            if (_mediaHandlingTreeObj.InputTrayCap.Length > 0)
            {
                string[] retValue = new string[_mediaHandlingTreeObj.InputTrayCap.Length];
                int index = 0;
                foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
                {
                    // The name is the string form of InputBin, which is exactly what the per-tray
                    // getters compare against, so these names can be passed straight back to them.
                    retValue[index] = inputTrayCap.InputBin.ToString();
                    index++;
                }//foreach
                return retValue;
            }//if
            else
                return null;
        }//GetInputTrayNames
        /// <summary>
        /// Scans the trays in order and returns the first whose InputBin text equals trayName; with
        /// duplicate names the later trays can never be found.
        /// </summary>
        public virtual MediaHandling.InputTrayCap GetInputTrayCap(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                // The comparison is string.Equals, so it is case-sensitive and exact: a name
                // differing only in case or by a trailing space matches no tray.
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap;
                }//if
            }//foreach
            // Unknown names and a null trayName both end here with null, since Equals(null) is
            // false for every tray.
            return null;
        }//GetInputTrayCap
        /// <summary>
        /// Same first-match scan as GetInputTrayCap; a matched tray whose ComponentOriginSupport is
        /// null throws instead of returning null, so null from this method only means no tray
        /// matched.
        /// </summary>
        public virtual ComponentOrigin[] GetComponentOriginSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.ComponentOriginSupport.ComponentOrigin;
                }//if
            }//foreach
            return null;
        }//GetComponentOriginSupport
        /// <summary>
        /// Same lookup rule; the FeederTypeSupport object of the matched tray must be present or
        /// the call throws.
        /// </summary>
        public virtual FeederType[] GetFeederTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.FeederTypeSupport.FeederType;
                }//if
            }//foreach
            return null;
        }//GetFeederTypeSupport
        /// <summary>
        /// Same lookup rule, returning the matched tray's InputTrayLocation array.
        /// </summary>
        public virtual LocationTypeEnum[] GetInputTrayLocationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.InputTrayLocationSupport.InputTrayLocation;
                }//if
            }//foreach
            return null;
        }//GetInputTrayLocationSupport
        /// <summary>
        /// Returns MaxCapacity exactly as the tree holds it, as a string, without parsing; null can
        /// mean either no matching tray or a tray that has no value stored.
        /// </summary>
        public virtual string GetMaxCapacity(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MaxCapacity;
                }//if
            }//foreach
            return null;
        }//GetMaxCapacity
        /// <summary>
        /// Returns the tray's Range object itself rather than a Hashtable built by GetRange, unlike
        /// the device-wide range properties below.
        /// </summary>
        public virtual Range GetMediaFeedSizeRange(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MediaFeedSizeRange;
                }//if
            }//foreach
            return null;
        }//GetMediaFeedSizeRange
        /// <summary>
        /// Same lookup rule; the media size names come back as plain strings.
        /// </summary>
        public virtual string[] GetMediaSizeNameSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MediaSizeNameSupport.MediaSizeName;
                }//if
            }//foreach
            return null;
        }//GetMediaSizeNameSupport
        public virtual string[] GetMediaTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MediaTypeSupport.MediaType;
                }//if
            }//foreach
            return null;
        }//GetMediaTypeSupport
        public virtual PageOrientation[] GetPageOrientationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.PageOrientationSupport.PageOrientation;
                }//if
            }//foreach
            return null;
        }//GetPageOrientationSupport
        /// <summary>
        /// Same lookup rule, returning the matched tray's Plex array.
        /// </summary>
        public virtual Plex[] GetPlexSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.PlexSupport.Plex;
                }//if
            }//foreach
            return null;
        }//GetPlexSupport
        public virtual TrayState[] GetTrayStateSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.TrayStateSupport.TrayState;
                }//if
            }//foreach
            return null;
        }//GetTrayStateSupport
        public virtual TrayType[] GetTrayTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap inputTrayCap in _mediaHandlingTreeObj.InputTrayCap)
            {
                if (inputTrayCap.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.TrayTypeSupport.TrayType;
                }//if
            }//foreach
            return null;
        }//GetTrayTypeSupport
        /// <summary>
        /// This property and the rest below are not virtual, so MediaHandlingCapHelper2 cannot
        /// override them and reads them through the base constructor's copy of the tree.
        /// </summary>
        public InputBin[] DefaultInputTraySupport
        {
            get
            {
                // Reads the MediaHandlingInfoCap section; if that section or its
                // DefaultInputTraySupport is null, the getter throws.
                return _mediaHandlingTreeObj.MediaHandlingInfoCap.DefaultInputTraySupport.DefaultInputTray;
            }
        }//DefaultInputTraySupport
        public string[] DefaultOutputBinSupport
        {
            get
            {
                return _mediaHandlingTreeObj.MediaHandlingInfoCap.DefaultOutputBinSupport.DefaultOutputBin;
            }
        }//DefaultOutputBinSupport
        public MediaOutActionType[] MediaOutActionTypeSupport
        {
            get
            {
                return _mediaHandlingTreeObj.MediaHandlingInfoCap.MediaOutActionTypeSupport.MediaOutActionType;
            }
        }//MediaOutActionTypeSupport
        /// <summary>
        /// Each range property passes one MediaHandlingInfoCap value to the inherited GetRange and
        /// returns its Hashtable, so the keys and content are whatever GetRange produces.
        /// </summary>
        public Hashtable MediaOutTimeRange
        {
            get
            {
                return GetRange(_mediaHandlingTreeObj.MediaHandlingInfoCap.MediaOutTime);
            }
        }//MediaOutTimeRange
        public Hashtable NumOfInputTraysRange
        {
            get
            {
                return GetRange(_mediaHandlingTreeObj.MediaHandlingInfoCap.NumOfInputTrays);
            }
        }//NumOfInputTraysRange
        public Hashtable NumOfOutputBinsRange
        {
            get
            {
                return GetRange(_mediaHandlingTreeObj.MediaHandlingInfoCap.NumOfOutputBins);
            }
        }//NumOfOutputBinsRange
        /// <summary>
        /// Output-bin data comes from the OutputBinCap section, which is separate from the per-tray
        /// input data above.
        /// </summary>
        public HPOutputBinWKV[] HPOutputBinSupport
        {
            get
            {
                return _mediaHandlingTreeObj.OutputBinCap.HPOutputBinSupport.HPOutputBin;
            }
        }//HPOutputBinSupport
        /// <summary>
        /// Returns the function types listed under OutputBinCap, not the accessory list returned by
        /// MediaHandlingDeviceFunctionTypeSupport.
        /// </summary>
        public MediaHandlingDeviceFunctionTypes[] OutputBinMediaHandlingDeviceFunctionTypeSupport
        {
            get
            {
                return _mediaHandlingTreeObj.OutputBinCap.MediaHandlingDeviceFunctionTypeSupport.MediaHandlingDeviceFunctionType;
            }
        }//OutputBinMediaHandlingDeviceFunctionTypeSupport
    }//MediaHandlingCapHelper1

    /// <summary>
    /// This is a customized Media handling capability helper class
    /// which provides all the element/attribute data structures for MediaHandlingCap2
    /// </summary>
    [ComVisible(false)]
    public class MediaHandlingCapHelper2 : MediaHandlingCapHelper1
    {
        /// <summary>
        /// The base class's field is private, so this second field keeps the same tree typed as
        /// MediaHandlingCap2, which gives the overrides access to InputTrayCap2.
        /// </summary>
        MediaHandling.MediaHandlingCap2 _mediaHandlingTreeObj;
        /// <summary>
        /// Constructor for MediaHandlingCapHelper2
        /// Keeps the MediaHandlingCap2 tree object
        /// that all the queries are answered from.
        /// </summary>
        /// <param name="mediaHandlingTreeObj"></param>
        public MediaHandlingCapHelper2(MediaHandling.MediaHandlingCap2 mediaHandlingTreeObj):base(mediaHandlingTreeObj)
        {
            _mediaHandlingTreeObj = mediaHandlingTreeObj;
        }//MediaHandlingCapHelper2
        /// <summary>
        /// get InputTrayCapNames
        /// </summary>
        /// <returns></returns>
        public override string[] GetInputTrayNames()
        {
            // Counts InputTrayCap2 entries rather than the base InputTrayCap array, so an empty
            // InputTrayCap2 array returns null here even if the inherited array has entries.
            if (_mediaHandlingTreeObj.InputTrayCap2.Length > 0)
            {
                string[] retValue = new string[_mediaHandlingTreeObj.InputTrayCap2.Length];
                int index = 0;
                foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
                {
                    // In this layout the bin sits one level deeper, under InputBinSupport, so a
                    // tray without that object throws here.
                    retValue[index] = inputTrayCap.InputBinSupport.InputBin.ToString();
                    index++;
                }//foreach
                return retValue;
            }//if
            else
                return null;
        }//GetInputTrayNames
        /// <summary>
        /// Get a specific InputTrayCap
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override MediaHandling.InputTrayCap GetInputTrayCap(string trayName)
        {
            // Every override in this class uses this match on InputBinSupport.InputBin, so names
            // from this class's GetInputTrayNames find their trays, while names built from the
            // base layout may not.
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    // The InputTrayCap2 entry is returned under the base InputTrayCap type, so
                    // callers that need the extra members must cast it back.
                    return inputTrayCap;
                }//if
            }//foreach
            return null;
        }//GetInputTrayCap
        /// <summary>
        /// Get Component Origin Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override ComponentOrigin[] GetComponentOriginSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.ComponentOriginSupport.ComponentOrigin;
                }//if
            }//foreach
            return null;
        }//GetComponentOriginSupport
        /// <summary>
        /// Get Feeder Type Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override FeederType[] GetFeederTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.FeederTypeSupport.FeederType;
                }//if
            }//foreach
            return null;
        }//GetFeederTypeSupport
        /// <summary>
        /// Get Input Tray Location Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override LocationTypeEnum[] GetInputTrayLocationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.InputTrayLocationSupport.InputTrayLocation;
                }//if
            }//foreach
            return null;
        }//GetInputTrayLocationSupport
        /// <summary>
        /// Get Max Capacity Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override string GetMaxCapacity(string trayName)
        {
            // The capacity is read through MaxCapacitySupport in this layout; the match rule and
            // the null on no match are the same as in the base method.
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MaxCapacitySupport.MaxCapacity;
                }//if
            }//foreach
            return null;
        }//GetMaxCapacity
        /// <summary>
        /// Get Media Feed Size Range Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override Range GetMediaFeedSizeRange(string trayName)
        {
            // The range is read through MediaFeedSizeRangeSupport here; a matched tray without
            // that object throws rather than returning null.
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MediaFeedSizeRangeSupport.MediaFeedSizeRange;
                }//if
            }//foreach
            return null;
        }//GetMediaFeedSizeRange
        /// <summary>
        /// Get Media Size Name Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override string[] GetMediaSizeNameSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MediaSizeNameSupport.MediaSizeName;
                }//if
            }//foreach
            return null;
        }//GetMediaSizeNameSupport
        /// <summary>
        /// Get Media Type Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override string[] GetMediaTypeSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.MediaTypeSupport.MediaType;
                }//if
            }//foreach
            return null;
        }//GetMediaTypeSupport
        /// <summary>
        /// Get Page Orientation Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override PageOrientation[] GetPageOrientationSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.PageOrientationSupport.PageOrientation;
                }//if
            }//foreach
            return null;
        }//GetPageOrientationSupport
        /// <summary>
        /// Get Plex Support.
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override Plex[] GetPlexSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.PlexSupport.Plex;
                }//if
            }//foreach
            return null;
        }//GetPlexSupport
        /// <summary>
        /// Get Tray State Support
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override TrayState[] GetTrayStateSupport(string trayName)
        {
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.TrayStateSupport.TrayState;
                }//if
            }//foreach
            return null;
        }//GetTrayStateSupport
        /// <summary>
        /// Get Tray Type Support
        /// </summary>
        /// <param name="trayName"></param>
        /// <returns></returns>
        public override TrayType[] GetTrayTypeSupport(string trayName)
        {
            // The last per-tray override follows the same pattern: first match on
            // InputBinSupport.InputBin, then null when no tray matches.
            foreach (MediaHandling.InputTrayCap2 inputTrayCap in _mediaHandlingTreeObj.InputTrayCap2)
            {
                if (inputTrayCap.InputBinSupport.InputBin.ToString().Equals(trayName))
                {
                    return inputTrayCap.TrayTypeSupport.TrayType;
                }//if
            }//foreach
            return null;
        }//GetTrayTypeSupport
    }//MediaHandlingCapHelper2
}//Com.HP.HPXML.DD.LEDMObjects
