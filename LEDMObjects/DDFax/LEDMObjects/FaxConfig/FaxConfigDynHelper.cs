using System;
using Com.HP.HPXML.DD.LEDMObjects;
using hpLedm = Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig;

namespace Com.HP.HPXML.DD.DDFax.LEDMObjects.FaxConfig
{
	/// <summary>
	///Helper object for the hpLedmFaxConfigDyn firmware object
	/// </summary>
	public class FaxConfigDynHelper1 : LedmHelper
	{
		private hpLedm.FaxConfigDyn _faxConfigObj;

		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="faxConfigObj"></param>
		public FaxConfigDynHelper1( hpLedm.FaxConfigDyn faxConfigObj )
		{
			_faxConfigObj = faxConfigObj;
		}

		/// <summary>
		/// The Telecom Version number (SystemSetting)
		/// </summary>
		public string SystemTelecomVersion
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.SystemTelecomVersion;
				}

				return null;
			}
		}

		/// <summary>
		/// The name of the Analog Fax Country (SystemSetting)
		/// </summary>
		public hpLedm.AnalogFaxSupportedCountries AnalogFaxCountry
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.AnalogFaxCountry;
				}
				throw new NotSupportedException( "AnalogFaxCountry not supported" );
			}
		}

		/// <summary>
		/// The Name of the Company (SystemSetting)
		/// </summary>
		public string CompanyName
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.CompanyName;
				}
				throw new NotSupportedException( "AnalogFaxCountry not supported" );
			}
		}

		/// <summary>
		/// The users Phone Number (SystemSetting)
		/// </summary>
		public string PhoneNumber
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.PhoneNumber;
				}
				return null;
			}
			set
			{
				if ( _faxConfigObj.SystemSettings == null )
				{
					_faxConfigObj.SystemSettings = new hpLedm.SystemSettings();
				}

				_faxConfigObj.SystemSettings.PhoneNumber = value;
			}
		}

		/// <summary>
		/// Is the System Speed supported
		/// </summary>
		public bool SystemSpeedSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.SystemSpeedSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The SystemSpeed (SystemSetting)
		/// </summary>
		public hpLedm.SystemSpeed SystemSpeed
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.SystemSpeed;
				}
				throw new NotSupportedException( "SystemSpeed not supported" );
			}
		}

		/// <summary>
		/// Is the Fax Modem Volume Supported
		/// </summary>
		public bool FaxModemVolumeSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.FaxModemVolumeSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Fax Modem Volume (SystemSetting)
		/// </summary>
		public AudioVolume FaxModemVolume
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.FaxModemVolume;
				}
				throw new NotSupportedException( "FaxModemVolume not supported" );
			}
		}

		/// <summary>
		/// Is the Fax Ringer Volume Supporoted
		/// </summary>
		public bool FaxRingerVolumeSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.FaxRingerVolumeSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Fax Ringer Volume (SystemSetting)
		/// </summary>
		public AudioVolume FaxRingerVolume
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.FaxRingerVolume;
				}
				throw new NotSupportedException( "FaxRingerVolume not supported" );
			}
		}

		/// <summary>
		/// Is the System AutoPrint Confirmation Supported
		/// </summary>
		public bool SystemAutoPrintConfirmationSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.SystemAutoPrintConfirmationSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The System AutoPrint Confirmation (SystemSetting)
		/// </summary>
		public hpLedm.SystemAutoPrintConfirmation SystemAutoPrintConfirmation
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.SystemAutoPrintConfirmation;
				}
				throw new NotSupportedException( "SystemAutoPrintConfirmation not supported" );
			}
		}

		/// <summary>
		/// The System AutoPrint Error (SystemSetting)
		/// </summary>
		public hpLedm.SystemAutoPrintError SystemAutoPrintError
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.SystemAutoPrintError;
				}
				throw new NotSupportedException( "SystemAutoPrintError not supported" );
			}
		}

		/// <summary>
		/// Is the System AutoPrint T30 Trace Supported
		/// </summary>
		public bool SystemAutoPrintT30TraceSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.SystemAutoPrintT30TraceSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The System AutoPrint T30 Trace (SystemSetting)
		/// </summary>
		public hpLedm.SystemAutoPrintT30Trace SystemAutoPrintT30Trace
		{
			get
			{
				if ( _faxConfigObj.SystemSettings != null )
				{
					return _faxConfigObj.SystemSettings.SystemAutoPrintT30Trace;
				}
				throw new NotSupportedException( "SystemAutoPrintT30Trace not supported" );
			}
		}

		/// <summary>
		/// Is the Receive Reprint Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceiveAllowReprintEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveAllowReprintSpecified &&
					 _faxConfigObj.ReceiveSettings.ReceiveAllowReprint == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Receive BlockJunkFixes Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceiveBlockJunkFaxesEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveBlockJunkFaxesSpecified &&
					 _faxConfigObj.ReceiveSettings.ReceiveBlockJunkFaxes == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Receive DetectDialTone Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceiveDetectDialToneEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.DetectDialToneSpecified &&
					 _faxConfigObj.ReceiveSettings.DetectDialTone == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}

				return ret;
			}
		}

		/// <summary>
		/// Is the Receive FitPage Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceiveFitToPageEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.FitToPageSpecified &&
					 _faxConfigObj.ReceiveSettings.FitToPage == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}

				return ret;
			}
		}

		/// <summary>
		/// Is the Receive Forward Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceiveForwardEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveForwardSpecified &&
					 ( _faxConfigObj.ReceiveSettings.ReceiveForward == ReceiveForward.forward ||
					   _faxConfigObj.ReceiveSettings.ReceiveForward == ReceiveForward.printAndForward ) )
				{
					ret = true;
				}
				return ret;
			}

			set
			{
				if ( _faxConfigObj.ReceiveSettings == null )
				{
					_faxConfigObj.ReceiveSettings = new hpLedm.ReceiveSettings();
				}
				if ( value )
				{
					_faxConfigObj.ReceiveSettings.ReceiveForward = ReceiveForward.forward;
				}
				else
				{
					_faxConfigObj.ReceiveSettings.ReceiveForward = ReceiveForward.none;
				}
				_faxConfigObj.ReceiveSettings.ReceiveForwardSpecified = true;
			}
		}

		/// <summary>
		/// The ReceiveForward Mode (ReceiveSetting)
		/// </summary>
		public hpLedm.ReceiveForward ReceiveForward
		{
			get
			{
				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveForwardSpecified )
				{
					return _faxConfigObj.ReceiveSettings.ReceiveForward;
				}
				throw new NotSupportedException( "ReceiveForward not supported" );
			}
			set
			{
				if ( _faxConfigObj.ReceiveSettings == null )
				{
					_faxConfigObj.ReceiveSettings = new hpLedm.ReceiveSettings();
				}
				_faxConfigObj.ReceiveSettings.ReceiveForward = value;
				_faxConfigObj.ReceiveSettings.ReceiveForwardSpecified = true;
			}

		}

		/// <summary>
		/// Does the Receive Support Plex/Duplex and is is working (ReceiveSetting)
		/// </summary>
		public bool ReceivePrintDuplexEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.FaxOutputPlexSpecified &&
					 _faxConfigObj.ReceiveSettings.FaxOutputPlex == hpLedm.Plex.Duplex )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Receive PrivateReceive Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceivePrivateReceiveEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceivePrivateReceiveSpecified &&
					 _faxConfigObj.ReceiveSettings.ReceivePrivateReceive == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Receive Stamp Received Fax Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceiveStampReceivedFaxEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.StampReceivedFaxSpecified &&
					 _faxConfigObj.ReceiveSettings.StampReceivedFax == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Receive UploadToPC Supported and Enabled (ReceiveSetting)
		/// </summary>
		public bool ReceiveUploadToPCEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveUploadToPCSpecified &&
					 _faxConfigObj.ReceiveSettings.ReceiveUploadToPC == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Send BillingCodes Supported and Enabled (SendSetting)
		/// </summary>
		public bool SendBillingCodesEnabledEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.BillingCodeEnabledSpecified &&
					 _faxConfigObj.SendSettings.BillingCodeEnabled == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Send ConfirmNumber Supported and Enabled (SendSetting)
		/// </summary>
		public bool SendConfirmNumberEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.ConfirmFaxNumberSpecified &&
					 _faxConfigObj.SendSettings.ConfirmFaxNumber == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Send NumberPrefix Supported and Enabled (SendSetting)
		/// </summary>
		public bool SendNumberPrefixUsedEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.SendNumberPrefixUsedSpecified &&
					 _faxConfigObj.SendSettings.SendNumberPrefixUsed == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Send PrintToFax Supported and Enabled (SendSetting)
		/// </summary>
		public bool SendPrintToFaxEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.PrintToFaxSpecified &&
					 _faxConfigObj.SendSettings.PrintToFax == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Send RedialIfBusy Supported and Enabled (SendSetting)
		/// </summary>
		public bool SendRedialIfBusyEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.SendRedialIfBusySpecified &&
					 _faxConfigObj.SendSettings.SendRedialIfBusy == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Send RedialIfCommError Supported and Enabled (SendSetting)
		/// </summary>
		public bool SendRedialIfCommErrorEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.SendRedialIfCommErrorSpecified &&
					 _faxConfigObj.SendSettings.SendRedialIfCommError == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the Send RedialIfNoAnswer Supported and Enabled (SendSetting)
		/// </summary>
		public bool SendRedialIfNoAnswerEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.SendRedialIfNoAnswerSpecified &&
					 _faxConfigObj.SendSettings.SendRedialIfNoAnswer == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the AutoPrint ActicityLog Supported (SystemSettings)
		/// </summary>
		public bool SystemAutoPrintActivityLogEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.SystemAutoPrintActivityLogSpecified &&
					 _faxConfigObj.SystemSettings.SystemAutoPrintActivityLog == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the SystemDedicatedFaxLineUsed Supported and Enabled (SystemSetting)
		/// </summary>
		public bool SystemDedicatedFaxLineUsedEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.SystemDedicatedFaxLineUsedSpecified &&
					 _faxConfigObj.SystemSettings.SystemDedicatedFaxLineUsed == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the SystemErrorCorrectionMode Supported and Enabled (SystemSetting)
		/// </summary>
		public bool SystemErrorCorrectionModeEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.FaxErrorCorrectionModeSpecified &&
					 _faxConfigObj.SystemSettings.FaxErrorCorrectionMode == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the System ExtensionPhone Supported and Enabled (SystemSetting)
		/// </summary>
		public bool SystemExtensionPhoneEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.SystemExtensionPhoneSpecified &&
					 _faxConfigObj.SystemSettings.SystemExtensionPhone == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the IncludeFirst Page on Call Report Supported and Enabled (SystemSetting)
		/// </summary>
		public bool SystemIncludeFirstPageEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.FaxThumbNailOnCallReportSpecified &&
					 _faxConfigObj.SystemSettings.FaxThumbNailOnCallReport == hpLedm.EnableDisable.enabled )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// Is the System Setup Complete Supported and Enabled (SystemSetting)
		/// </summary>
		public bool SystemSetupCompleteEnabled
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj != null &&
					 _faxConfigObj.SystemSettings != null &&
					 _faxConfigObj.SystemSettings.SystemSetupCompleteSpecified &&
					 _faxConfigObj.SystemSettings.SystemSetupComplete )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Fax Number Prefix (Send Setting)
		/// </summary>
		public string FaxNumberPrefix
		{
			get
			{
				if ( _faxConfigObj.SendSettings != null )
				{
					return _faxConfigObj.SendSettings.FaxNumberPrefix;
				}

				return null;
			}
		}

		/// <summary>
		/// Is Send LighterDarker Supported
		/// </summary>
		public bool SendLighterDarkerSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.SendLighterDarkerSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Send SendLighterDarker (SenderLighterDarker range)
		/// </summary>
		public int SendLighterDarker
		{
			get
			{
				if ( _faxConfigObj.SendSettings != null )
				{
					return _faxConfigObj.SendSettings.SendLighterDarker;
				}
				throw new NotSupportedException( "SendLighterDarker not supported" );
			}
		}

		/// <summary>
		/// Is the FaxSendResolution Supported
		/// </summary>
		public bool FaxSendResolutionSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.FaxSendResolutionSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Fax Send Resolution (Send Setting)
		/// </summary>
		public hpLedm.FaxResolution FaxSendResolution
		{
			get
			{
				if ( _faxConfigObj.SendSettings != null )
				{
					return _faxConfigObj.SendSettings.FaxSendResolution;
				}
				throw new NotSupportedException( "FaxSendResolution not supported" );
			}
		}

		/// <summary>
		/// Is the Fax Send Glass Size Supported
		/// </summary>
		public bool SendGlassSizeSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.SendGlassSizeSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Send GlassSize (Send Setting)
		/// </summary>
		public hpLedm.SendGlassSize SendGlassSize
		{
			get
			{
				if ( _faxConfigObj.SendSettings != null )
				{
					return _faxConfigObj.SendSettings.SendGlassSize;
				}
				throw new NotSupportedException( "SendGlassSize not supported" );
			}
		}

		/// <summary>
		/// Is the Fax Dialing Mode Supported
		/// </summary>
		public bool DialingModeSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.SendSettings != null &&
					 _faxConfigObj.SendSettings.DialingModeSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Send Dialing Mode (Send Setting)
		/// </summary>
		public hpLedm.DialingMode DialingMode
		{
			get
			{
				if ( _faxConfigObj.SendSettings != null )
				{
					return _faxConfigObj.SendSettings.DialingMode;
				}
				throw new NotSupportedException( "DialingMode not supported" );
			}
		}

		/// <summary>
		/// Is the Receive AnswerMode Supported
		/// </summary>
		public bool ReceiveAnswerModeSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveAnswerModeSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The ReceiveAnswerMode (ReceiveSetting)
		/// </summary>
		public hpLedm.ReceiveAnswerMode ReceiveAnswerMode
		{
			get
			{
				if ( _faxConfigObj.ReceiveSettings != null )
				{
					return _faxConfigObj.ReceiveSettings.ReceiveAnswerMode;
				}
				throw new NotSupportedException( "ReceiveAnswerMode not supported" );
			}
		}

		/// <summary>
		/// Is the Receive FaxTelRingTime Supported
		/// </summary>
		public bool ReceiveFaxTelRingTimeSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveFaxTelRingTimeSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The ReceiveFaxTelRingTime (ReceiveSetting)
		/// </summary>
		public hpLedm.ReceiveFaxTelRingTime ReceiveFaxTelRingTime
		{
			get
			{
				if ( _faxConfigObj.ReceiveSettings != null )
				{
					return _faxConfigObj.ReceiveSettings.ReceiveFaxTelRingTime;
				}
				throw new NotSupportedException( "ReceiveFaxTelRingTime not supported" );
			}
		}

		/// <summary>
		/// The ReceiveRingsToAnswer (ReceiveSetting)
		/// </summary>
		public string FaxRingsToAnswer
		{
			get
			{
				if ( _faxConfigObj.ReceiveSettings != null )
				{
					return _faxConfigObj.ReceiveSettings.FaxRingsToAnswer;
				}
				return null;
			}
		}

		/// <summary>
		/// Is the Receive DistinctiveRing Supported
		/// </summary>
		public bool ReceiveDistinctiveRingSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.ReceiveDistinctiveRingSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The ReceiveDistinctiveRing (ReceiveSetting)
		/// </summary>
		public hpLedm.ReceiveDistinctiveRing ReceiveDistinctiveRing
		{
			get
			{
				if ( _faxConfigObj.ReceiveSettings != null )
				{
					return _faxConfigObj.ReceiveSettings.ReceiveDistinctiveRing;
				}
				throw new NotSupportedException( "ReceiveDistinctiveRing not supported" );
			}
		}

		/// <summary>
		/// The Forwarding Number (ReceiveSetting)
		/// </summary>
		public string FaxForwardingNumber
		{
			get
			{
				if ( _faxConfigObj.ReceiveSettings != null )
				{
					return _faxConfigObj.ReceiveSettings.FaxForwardingNumber;
				}
				return null;
			}
			set
			{
				if ( _faxConfigObj.ReceiveSettings == null )
				{
					_faxConfigObj.ReceiveSettings = new hpLedm.ReceiveSettings();
				}
				_faxConfigObj.ReceiveSettings.FaxForwardingNumber = value;
			}
		}

		/// <summary>
		/// Is the Output Plex Supported
		/// </summary>
		public bool FaxOutputPlexSupported
		{
			get
			{
				bool ret = false;

				if ( _faxConfigObj.ReceiveSettings != null &&
					 _faxConfigObj.ReceiveSettings.FaxOutputPlexSpecified )
				{
					ret = true;
				}
				return ret;
			}
		}

		/// <summary>
		/// The Receive FaxOutputPlex (ReceiveSetting)
		/// </summary>
		public hpLedm.Plex FaxOutputPlex
		{
			get
			{
				if ( _faxConfigObj.ReceiveSettings != null )
				{
					return _faxConfigObj.ReceiveSettings.FaxOutputPlex;
				}

				throw new NotSupportedException( "FaxOutputPlex not supported" );
			}
		}
	}
}
