/*
 * Reads an event subscription's client contact details and retry duration from an
 * EventSubscription object passed to the constructor. The subscription's Item is cast to
 * ClientAccessData, whose own Item holds either a NetworkInterface or a plain string for a USB
 * interface. The network properties follow the NetworkInterface branch and UsbInterface follows
 * the string branch, so only one branch can give a value. A null subscription makes ProtocolType
 * throw NotSupportedException, while the other properties return false or null.
 */
using System;
using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
	/// <summary>
	/// Provides higher-level description and implementation of an 
	/// EventSubscription object.
	/// </summary>
	public class EventSubscriptionHelper1 : LedmHelper
	{
		private EventSubscription _eventSubscriptionObj;
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public EventSubscriptionHelper1(EventSubscription eventSubscriptionObj)
		{
			_eventSubscriptionObj = eventSubscriptionObj;
		}



		#region ClientAccessData / ClientAccess Properties
		
		public ProtocolType ProtocolType
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					// The cast to ClientAccessData is direct, so an Item of another type throws
					// InvalidCastException, and a null Item fails on the member access that
					// follows.
					return ((ClientAccessData)_eventSubscriptionObj.Item).ProtocolType;
				}
				else
				{
					throw new NotSupportedException("ProtocolType not supported in this tree");
				}
			}
		}

		public bool ProtocolTypeSupported
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					return ((ClientAccessData)_eventSubscriptionObj.Item).ProtocolTypeSpecified;
				}
				else
				{
					return false;
				}
			}
		}

		public string ClientPort
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					// A null Item passes the direct cast and is caught by the check below. The as
					// cast then yields null for a string Item, so a USB subscription gives no
					// port.
					ClientAccessData clientAccessData = (ClientAccessData)_eventSubscriptionObj.Item;
					if (clientAccessData != null)
					{
						NetworkInterface networkInterface = clientAccessData.Item as NetworkInterface;
						if (networkInterface != null)
						{
							return networkInterface.ClientPort;
						}
					}
				}
				return null;
			}
		}

		public string ClientRelativeUrl
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					ClientAccessData clientAccessData = (ClientAccessData)_eventSubscriptionObj.Item;
					if (clientAccessData != null)
					{
						NetworkInterface networkInterface = clientAccessData.Item as NetworkInterface;
						if (networkInterface != null)
						{
							return networkInterface.ClientRelativeURL;
						}
					}
				}
				return null;
			}
		}

		public string Hostname
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					ClientAccessData clientAccessData = (ClientAccessData)_eventSubscriptionObj.Item;
					if (clientAccessData != null)
					{
						NetworkInterface networkInterface = clientAccessData.Item as NetworkInterface;
						if (networkInterface != null)
						{
							// NetworkInterface.Item holds either a host name or an IP address, and
							// ItemElementName tells which. When it is IPAddress, Hostname returns
							// null and IpAddress returns that same Item string.
							if (networkInterface.ItemElementName == ItemChoiceType.Hostname)
							{
								return networkInterface.Item;
							}
						}
					}
				}
				return null;
			}
		}

		public string IpAddress
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					ClientAccessData clientAccessData = (ClientAccessData)_eventSubscriptionObj.Item;
					if (clientAccessData != null)
					{
						NetworkInterface networkInterface = clientAccessData.Item as NetworkInterface;
						if (networkInterface != null)
						{
							if (networkInterface.ItemElementName == ItemChoiceType.IPAddress)
							{
								return networkInterface.Item;
							}
						}
					}
				}
				return null;
			}
		}

		/// <summary>
		/// Used on USB-host-attached printers. Even though the Item element is not a ItemChoicetype element, I made it a property on the helper 
		/// class so that it would be easy to use.<br>
        /// 
        /// Format: USB-SerialNumber-InterfaceIndex-ConfigurationIndex
        /// </br>
		/// </summary>
		public string UsbInterface
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					ClientAccessData clientAccessData = (ClientAccessData)_eventSubscriptionObj.Item;
					if (clientAccessData != null && clientAccessData.Item != null)
					{
						// The as cast returns null when the Item is a NetworkInterface, so network
						// subscriptions give null here.
						string usbInterface = clientAccessData.Item as string;
						if (usbInterface != null)
						{
							return usbInterface;
						}
					}
				}
				return null;
			}
		}
		#endregion

		#region Root Stuff
		public string RetryDuration
		{
			get
			{
				if (_eventSubscriptionObj != null)
				{
					// The seconds count is returned as the string stored on the object, without
					// parsing.
					return _eventSubscriptionObj.RetryDurationInSeconds;
				}
				else
				{
					return null;
				}
			}
		}
		#endregion


	} // end EventSubscriptionHelper1 class
} // end namespace
