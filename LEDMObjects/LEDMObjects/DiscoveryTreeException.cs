/*
 * Declares an Exception subclass whose constructors only pass a message, and optionally an inner
 * exception, to Exception.
 */
using System;

namespace Com.HP.HPXML.DD.LEDMObjects
{
    public class DiscoveryTreeException : Exception
    {
        public DiscoveryTreeException(string message) : base(message)
        {

        }

        /// <summary>
        /// The wrapped exception stays reachable through InnerException.
        /// </summary>
        public DiscoveryTreeException(string message, Exception innerException) : base(message, innerException)
        {

        }
    }
}
