/*
 * Looks up an event subscription by ID and flattens it into simple callback details.
 * SubscriptionListHelper1 searches the wrapped list and builds a fresh SubscriptionDetails for the
 * match; that constructor reads the subscription's access data once, and its properties only
 * return the fields it filled.
 */
using System;

using Com.HP.HPXML.DD.LEDMObjects.Eventing;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class SubscriptionListHelper1 : LedmHelper
    {
        private SubscriptionList _subscriptionListObj;
        public SubscriptionListHelper1(SubscriptionList subscriptionListObj)
        {
            _subscriptionListObj = subscriptionListObj;
        }

        public SubscriptionList SubscriptionList
        {
            get { return _subscriptionListObj; }
        }

        public SubscriptionDetails GetSubscription(String subscriptionID)
        {
            // Linear search; the first subscription whose SubscriptionId equals the argument wins,
            // and each call builds a new SubscriptionDetails.
            foreach (EventSubscription subscription in _subscriptionListObj.Subscription)
            {
                if (subscription.SubscriptionId.Equals(subscriptionID))
                {
                    return new SubscriptionDetails(subscription);
                }
            }
            // An unknown ID ends in NotSupportedException rather than null, so callers must catch
            // it or already know the ID exists.
            throw new NotSupportedException("subscriptionID is not a valid subscription");
        }
    }

    /// <summary>
    /// Intended to parse DoD name/value pairs and return them in a useful manner
    /// </summary>
    public class SubscriptionDetails
    {
        private string _ipAddress;
        private string _port;
        private string _url;
        private string _usbInterface;
        private string _hostname;
        private string _retryDuration;
        private ProtocolType _protocol;

        /// <summary>
        /// Item is read as ClientAccessData throughout; its protocol type decides whether it
        /// carries a USB interface name or a NetworkInterface.
        /// </summary>
        public SubscriptionDetails(EventSubscription subscription)
        {
            // There can be two possible values for item: ClientAccessData or NetworkInterface
            if (((ClientAccessData)subscription.Item).ProtocolType == ProtocolType.USBRaw)
            {
                // USB subscriptions fill only the interface name and the protocol; IP address,
                // hostname, URL, port and retry duration stay null.
                _usbInterface = (String)((ClientAccessData)subscription.Item).Item;
            }
            else
            {
                // ItemElementName says which choice the NetworkInterface's Item holds, so exactly
                // one of IP address and hostname is filled.
                if (((NetworkInterface)((ClientAccessData)subscription.Item).Item).ItemElementName == ItemChoiceType.IPAddress)
                {
                    _ipAddress = ((NetworkInterface)((ClientAccessData)subscription.Item).Item).Item;
                }
                else
                {
                    _hostname = ((NetworkInterface)((ClientAccessData)subscription.Item).Item).Item;
                }
                _url = ((NetworkInterface)((ClientAccessData)subscription.Item).Item).ClientRelativeURL;
                _port = ((NetworkInterface)((ClientAccessData)subscription.Item).Item).ClientPort;
                // The retry duration is taken only on the network path.
                _retryDuration = subscription.RetryDurationInSeconds;
            }
            // Set after the branch, so both USB and network subscriptions report their protocol.
            _protocol = ((ClientAccessData)subscription.Item).ProtocolType;
        }

        public string CallbackUrl
        {
            get { return _url; }
        }
        public string CallbackIpAddress
        {
            get { return _ipAddress; }
        }
        public string CallbackHostname
        {
            get { return _hostname; }
        }
        public string CallbackPort
        {
            get { return _port; }
        }
        public string UsbInterface
        {
            get { return _usbInterface; }
        }
        public string RetryDuration
        {
            get { return _retryDuration; }
        }
        public ProtocolType ProtocolType
        {
            get { return _protocol; }
        }
    }
}
