/*
 * Wraps a NetAppsDyn object so callers can read and write its direct-print and proxy settings as
 * plain bools, strings and numbers. Getters first check that the wrapped object (and its
 * ProxyConfig, where needed) exists and fall back to false or null; the port getter throws
 * instead. Setters create any missing NetAppsDyn or ProxyConfig, so a helper built with null still
 * accepts writes. Setters also raise the matching Specified flag so the written value counts as
 * present.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.NetApps;

namespace Com.HP.HPXML.DD.LEDMObjects.NetApps
{
    public class NetAppsDynHelper1 : LedmHelper
	{
		#region Private Data

		private NetAppsDyn _netAppsObj = null;

		#endregion

		#region Public Methods

		public NetAppsDynHelper1(NetAppsDyn netAppsObj)
		{
			_netAppsObj = netAppsObj;
		}
	
		#endregion

		#region Public Properties		

		/// <summary>
		/// True only means a DirectPrint value was reported; that value may still be disabled.
		/// </summary>
		public bool DirectPrintSupported
		{
			get
			{
				return IsDirectPrintObjectValid;
			}
		}

		public bool DirectPrintEnabled
		{
			get
			{
				if (IsDirectPrintObjectValid && _netAppsObj.DirectPrint == EnableDisable.enabled)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			set
			{
				if (_netAppsObj == null)
				{
					_netAppsObj = new NetAppsDyn();
				}

				if (value)
				{
					_netAppsObj.DirectPrint = EnableDisable.enabled;
				}
				else
				{
					_netAppsObj.DirectPrint = EnableDisable.disabled;
				}
				// Without this flag, DirectPrintSupported and DirectPrintEnabled would still read
				// false after a write.
				_netAppsObj.DirectPrintSpecified = true;
			}
		}

		public string[] ProxyConfigResourceUris
		{
			get
			{
				if (IsProxyConfigObjectValid)
				{
					// This can still be null when ProxyConfig exists but carries no URIs.
					return _netAppsObj.ProxyConfig.ResourceURI;
				}
				else
				{
					return null;
				}
			}
			set
			{
				ProxyConfig proxy = GetSettableProxyConfig;

				proxy.ResourceURI = value;
			}
		}

		public ushort ProxyConfigPort
		{
			get
			{
				if (IsProxyConfigObjectValid && _netAppsObj.ProxyConfig.PortSpecified)
				{
					return _netAppsObj.ProxyConfig.Port;
				}
				else
				{
					// Check ProxyConfigPortSupported first to avoid this exception.
					throw new NotSupportedException("ProxyConfigPort: ProxyConfig Port not supported");
				}
			}
			set
			{
				ProxyConfig proxy = GetSettableProxyConfig;

				proxy.Port = value;
				proxy.PortSpecified = true;
			}
		}

		public bool ProxyConfigPortSupported
		{
			get
			{
				return (IsProxyConfigObjectValid && _netAppsObj.ProxyConfig.PortSpecified);
			}
		}

		public String ProxyConfigUserName
		{
			get
			{
				if (IsProxyConfigObjectValid)
				{
					return _netAppsObj.ProxyConfig.UserName;
				}
				else
				{
					return null;
				}
			}
			set
			{
				ProxyConfig proxy = GetSettableProxyConfig;

				proxy.UserName = value;
			}
		}

		public String ProxyConfigPassword
		{
			get
			{
				if (IsProxyConfigObjectValid)
				{
					return _netAppsObj.ProxyConfig.Password;
				}
				else
				{
					return null;
				}
			}
			set
			{
				ProxyConfig proxy = GetSettableProxyConfig;

				proxy.Password = value;
			}
		}
        
		public bool ProxyConfigEnabled
		{
			get
			{
				// An unspecified ProxySupport reads as disabled, whatever its stored value.
				if (IsProxyConfigObjectValid &&
					_netAppsObj.ProxyConfig.ProxySupportSpecified &&
					_netAppsObj.ProxyConfig.ProxySupport == OnOff.on)
				{
					return true;
				}
				else
				{
					return false;
				}
			}
			set
			{
				ProxyConfig proxy = GetSettableProxyConfig;

				if (value)
				{
					proxy.ProxySupport = OnOff.on;
				}
				else
				{
					proxy.ProxySupport = OnOff.off;
				}
				proxy.ProxySupportSpecified = true;
			}
		}

		#endregion

		#region Private Properties

		private bool IsDirectPrintObjectValid
		{
			get
			{
				return (_netAppsObj != null && _netAppsObj.DirectPrintSpecified);
			}
		}

		/// <summary>
		/// Getters never call this, so reading never creates objects. Setters do, so even a helper
		/// built with null can be written to.
		/// </summary>
		private ProxyConfig GetSettableProxyConfig
		{
			get
			{
				if (this._netAppsObj == null)
				{
					this._netAppsObj = new NetAppsDyn();
				}
				if (this._netAppsObj.ProxyConfig == null)
				{
					this._netAppsObj.ProxyConfig = new ProxyConfig();
				}

				return _netAppsObj.ProxyConfig;
			}
		}

		/// <summary>
		/// This checks only that ProxyConfig is present, not its fields, so the string getters may
		/// still return null.
		/// </summary>
		private bool IsProxyConfigObjectValid
		{
			get
			{
				return (_netAppsObj != null && _netAppsObj.ProxyConfig != null);
			}
		}

		#endregion
	}
}
