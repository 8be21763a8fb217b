/*
 * Wraps a MediaHandlingDyn tree and answers questions about its input trays, output bins,
 * accessories and MediaHandlingInfo, keyed by tray or bin name strings. Every lookup is a linear
 * scan that compares the string form of each tray's InputBin, or each bin's HPOutputBin, with the
 * given name and stops at the first match. Each IsXSupported method reports a tray's Specified
 * flag, and the matching GetX method returns the value. The setters change the wrapped tree in
 * place. They append a new InputTray when no tray has the given bin, and create MediaHandlingInfo
 * when it is missing.
 */
using System;
using System.IO;
using Com.HP.HPXML.DD.LEDMObjects.MediaHandling;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// This is an object that tranforms the MediaHandlingTree to something easier to deal with.
	/// </summary>
    public class MediaHandlingDynHelper1 : LedmHelper
    {
		#region Private Data

		/// <summary>
		/// The one tree that every method reads and writes; the setters change this object itself,
		/// so anyone else holding the same instance sees their edits.
		/// </summary>
		private MediaHandlingDyn _mediaHandlingTreeObj  = null;

		#endregion

		#region Public Methods

		/// <summary>
		/// Stores the reference as given; nothing is checked here, so a null tree only fails later,
		/// on first use.
		/// </summary>
		public MediaHandlingDynHelper1(MediaHandlingDyn mediaHandlingTreeObj)
		{
			_mediaHandlingTreeObj = mediaHandlingTreeObj;
		}

		/// <summary>
		/// Indexes straight into Accessories with no bounds or null check; the index is zero-based
		/// and must be valid for the tree's collection.
		/// </summary>
		public Com.HP.HPXML.DD.LEDMObjects.MediaHandling.Accessories GetAccessory(int index)
		{
            return (_mediaHandlingTreeObj.Accessories[index]);
		}


        /// <summary>
        /// Returns the first tray whose InputBin string equals trayName exactly (ordinal,
        /// case-sensitive), or null when none matches; unlike GetInputBin it does not guard against
        /// a null InputTray array.
        /// </summary>
        public InputTray GetInputTray(string trayName)
        {
            foreach (InputTray inputTray in _mediaHandlingTreeObj.InputTray)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the matched tray's ComponentOriginSpecified flag, and false when no tray has
        /// that name, so false covers both an unknown tray and an absent value.
        /// </summary>
        public bool IsComponentOriginSupported(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.ComponentOriginSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Throws only when no tray matches; a matched tray returns its ComponentOrigin even when
        /// ComponentOriginSpecified is false, so check IsComponentOriginSupported first to avoid
        /// reading a default value.
        /// </summary>
        public ComponentOrigin GetComponentOrigin(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.ComponentOrigin;
                }
            }
            throw new InvalidDataException(String.Format("Tray name, {0}, is not valid or ComponentOrigin is not supported", trayName));
        }

        /// <summary>
        /// Same pattern as the other Is/Get pairs: false for an unknown tray, otherwise the tray's
        /// FeederTypeSpecified flag.
        /// </summary>
        public bool IsFeederTypeSupported(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.FeederTypeSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Like GetComponentOrigin, the exception means only that no tray matched, not that the
        /// flag was checked.
        /// </summary>
        public FeederType GetFeederType(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.FeederType;
                }
            }
            throw new InvalidDataException(String.Format("Tray name, {0}, is not valid or FeederType is not supported", trayName));
        }

        public bool IsInputTrayLocationSupported(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.InputTrayLocationSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns InputTrayLocation for the first matching tray without looking at
        /// InputTrayLocationSpecified.
        /// </summary>
        public LocationTypeEnum GetInputTrayLocation(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.InputTrayLocation;
                }
            }
            throw new InvalidDataException(String.Format("Tray name, {0}, is not valid or InputTrayLocation is not supported", trayName));
        }

         /// <summary>
         /// Private lookup shared by the media size and media type accessors; a null InputTray
         /// array yields null here instead of failing, which lets the setters build the array from
         /// scratch.
         /// </summary>
         InputTray GetInputBin(string trayName)
        {
            if (_mediaHandlingTreeObj.InputTray == null) return null;
            foreach (InputTray inputTray in _mediaHandlingTreeObj.InputTray)
            {
                if (inputTray.InputBin.ToString().Equals(trayName))
                {
                    return inputTray;
                }
            }
            return null;
        }

         /// <summary>
         /// Null means either that no tray has this name or that the tray's MediaSizeName is itself
         /// null; callers cannot tell the two apart.
         /// </summary>
         public string GetMediaSizeName(string trayName)
        {
            InputTray tray = GetInputBin(trayName);
            if (tray != null)
                return tray.MediaSizeName;
            else
                return null;
        }
        /// <summary>
        /// Updates MediaSizeName on the tray whose bin name matches inputBin, or adds a new tray
        /// for that bin when none exists.
        /// </summary>
        public void SetMediaSizeName(string mediaSizeName, InputBin inputBin)
        {
            InputTray tray = GetInputBin(inputBin.ToString());
            if (tray != null)
            {
                tray.MediaSizeName = mediaSizeName;
            }
            else
            {
                // No trays yet: a one-element array is created holding a tray with only the bin
                // and media size set.
                if (_mediaHandlingTreeObj.InputTray == null)
                {
                    _mediaHandlingTreeObj.InputTray = new InputTray[1];
                    _mediaHandlingTreeObj.InputTray[0] = new InputTray();
                    _mediaHandlingTreeObj.InputTray[0].InputBin = inputBin;
                    _mediaHandlingTreeObj.InputTray[0].MediaSizeName = mediaSizeName;                    
                }
                else
                {
                    // Grows the array by one: the old trays are copied aside, the array is
                    // replaced with one slot more and refilled, and the new tray goes in the last
                    // slot. For example, 2 trays become 3, with the new one at index 2.
                    InputTray[] arrInputTray = new InputTray[_mediaHandlingTreeObj.InputTray.Length];
                    System.Array.Copy(_mediaHandlingTreeObj.InputTray, arrInputTray, _mediaHandlingTreeObj.InputTray.Length);
                    _mediaHandlingTreeObj.InputTray = new InputTray[_mediaHandlingTreeObj.InputTray.Length + 1];
                    System.Array.Copy(arrInputTray, _mediaHandlingTreeObj.InputTray, arrInputTray.Length);
                    // The appended tray carries only InputBin and MediaSizeName; all its other
                    // members keep their defaults until something sets them.
                    _mediaHandlingTreeObj.InputTray[_mediaHandlingTreeObj.InputTray.Length - 1] = new InputTray();
                    _mediaHandlingTreeObj.InputTray[_mediaHandlingTreeObj.InputTray.Length - 1].InputBin = inputBin;
                    _mediaHandlingTreeObj.InputTray[_mediaHandlingTreeObj.InputTray.Length - 1].MediaSizeName = mediaSizeName;
                }
            }
        }

        /// <summary>
        /// Same lookup and null result as GetMediaSizeName, but it reads MediaType.
        /// </summary>
        public string GetMediaType(string trayName)
        {
            InputTray tray = GetInputBin(trayName);
            if (tray != null)
                return tray.MediaType;
            else
                return null;
        }
        /// <summary>
        /// Mirrors SetMediaSizeName. Because lookup is by bin name, calling SetMediaSizeName and
        /// then SetMediaType for the same bin updates one tray rather than appending two.
        /// </summary>
        public void SetMediaType(string mediaType, InputBin inputBin)
        {
            InputTray tray = GetInputBin(inputBin.ToString());
            if (tray != null)
            {
                tray.MediaType = mediaType;
            }
            else
            {
                // Builds the array from nothing when the tree has no InputTray array yet.
                if (_mediaHandlingTreeObj.InputTray == null)
                {
                    _mediaHandlingTreeObj.InputTray = new InputTray[1];
                    _mediaHandlingTreeObj.InputTray[0] = new InputTray();
                    _mediaHandlingTreeObj.InputTray[0].InputBin = inputBin;
                    _mediaHandlingTreeObj.InputTray[0].MediaType = mediaType;
                }
                else
                {
                    // Same grow-by-one copy as in SetMediaSizeName; existing tray order is kept
                    // and the new tray is last.
                    InputTray[] arrInputTray = new InputTray[_mediaHandlingTreeObj.InputTray.Length];
                    System.Array.Copy(_mediaHandlingTreeObj.InputTray, arrInputTray, _mediaHandlingTreeObj.InputTray.Length);
                    _mediaHandlingTreeObj.InputTray = new InputTray[_mediaHandlingTreeObj.InputTray.Length + 1];
                    System.Array.Copy(arrInputTray, _mediaHandlingTreeObj.InputTray, arrInputTray.Length);
                    _mediaHandlingTreeObj.InputTray[_mediaHandlingTreeObj.InputTray.Length - 1] = new InputTray();
                    _mediaHandlingTreeObj.InputTray[_mediaHandlingTreeObj.InputTray.Length - 1].InputBin = inputBin;
                    _mediaHandlingTreeObj.InputTray[_mediaHandlingTreeObj.InputTray.Length - 1].MediaType = mediaType;
                }
            }
        }

        public bool IsPageOrientationSupported(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.PageOrientationSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns PageOrientation for the matching tray; pair it with IsPageOrientationSupported,
        /// since the Specified flag is not read here.
        /// </summary>
        public PageOrientation GetPageOrientation(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.PageOrientation;
                }
            }
            throw new InvalidDataException(String.Format("Tray name, {0}, is not valid or PageOrientation is not supported", trayName));
        }

        public bool IsPlexSupported(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.PlexSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Throws InvalidDataException only for an unmatched name; a matched tray's Plex is
        /// returned as is.
        /// </summary>
        public Plex GetPlex(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.Plex;
                }
            }
            throw new InvalidDataException(String.Format("Tray name, {0}, is not valid or Plex is not supported", trayName));
        }

        public bool IsTrayStateSupported(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.TrayStateSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns the first matching tray's TrayState; duplicate bin names after it are never
        /// reached.
        /// </summary>
        public TrayState GetTrayState(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.TrayState;
                }
            }
            throw new InvalidDataException(String.Format("Tray name, {0}, is not valid or TrayState is not supported", trayName));
        }

        public bool IsTrayTypeSupported(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.TrayTypeSpecified;
                }
            }
            return false;
        }

        /// <summary>
        /// Same contract as the other getters: first match wins, and there is no Specified check.
        /// </summary>
        public TrayType GetTrayType(string trayName)
        {
            foreach (InputTray trayitem in _mediaHandlingTreeObj.InputTray)
            {
                if (trayitem.InputBin.ToString().Equals(trayName))
                {
                    return trayitem.TrayType;
                }
            }
            throw new InvalidDataException(String.Format("Tray name, {0}, is not valid or TrayType is not supported", trayName));
        }

		/// <summary>
		/// Read-only pass-through to MediaHandlingInfo; unlike the setters below, the getters here
		/// do not create MediaHandlingInfo when it is null.
		/// </summary>
		public InputBin DefaultInputTray
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.DefaultInputTray;
			}
		}

		public string DefaultOutputBin
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.DefaultOutputBin;
			}
		}

		/// <summary>
		/// Reflects MediaOutActionTypeSpecified, which the MediaOutActionType setter turns on.
		/// </summary>
		public bool MediaOutActionTypeSupported
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionTypeSpecified;
			}
		}

		public MediaOutActionType MediaOutActionType
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionType;
			}
			// Creates MediaHandlingInfo on demand so a value can be set on a tree that lacked it.
			set
			{
				if (_mediaHandlingTreeObj.MediaHandlingInfo == null)
				{
					_mediaHandlingTreeObj.MediaHandlingInfo = new MediaHandlingInfo();
				}

				_mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionType = value;
				// Setting the flag with the value makes MediaOutActionTypeSupported report true
				// afterwards.
				_mediaHandlingTreeObj.MediaHandlingInfo.MediaOutActionTypeSpecified = true;
			}
		}

		public bool MediaOutTimeSupported
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTimeSpecified;
			}
		}

		public int MediaOutTime
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTime;
			}
			// Same create-on-demand step as MediaOutActionType; any int is stored unchanged and
			// MediaOutTimeSpecified is set to true.
			set
			{
				if (_mediaHandlingTreeObj.MediaHandlingInfo == null)
				{
					_mediaHandlingTreeObj.MediaHandlingInfo = new MediaHandlingInfo();
				}

				_mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTime = value;
				_mediaHandlingTreeObj.MediaHandlingInfo.MediaOutTimeSpecified = true;
			}
		}

		/// <summary>
		/// Reports the count held in MediaHandlingInfo; it is not computed from the InputTray
		/// array, so trays appended by the setters do not change it.
		/// </summary>
		public int NumOfInputTrays
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.NumOfInputTrays;
			}
		}

		public int NumOfOutputBins
		{
			get
			{
				return _mediaHandlingTreeObj.MediaHandlingInfo.NumOfOutputBins;
			}
		}

        /// <summary>
        /// Matches on the string form of HPOutputBin, first match wins, and null is returned when
        /// nothing matches.
        /// </summary>
        public OutputBin GetOutputBin(string binName)
        {
            foreach (OutputBin bin in _mediaHandlingTreeObj.OutputBin)
            {
                if (bin.HPOutputBin.ToString().Equals(binName))
                {
                    return bin;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the matched bin's array of function types as stored, which may itself be null;
        /// the exception is thrown only when no bin has that name.
        /// </summary>
        public MediaHandlingDeviceFunctionTypes[] GetMediaHandlingDeviceFunctionType(string binName)
        {
            foreach (OutputBin bin in _mediaHandlingTreeObj.OutputBin)
            {
                if (bin.HPOutputBin.ToString().Equals(binName))
                {
                    return bin.MediaHandlingDeviceFunctionType;
                }
            }
            throw new InvalidDataException(String.Format("Bin name, {0}, is not valid or OutputBin is not supported", binName));
        }
		#endregion
    }
}
