/*
 * Wraps a failure met while reading a response, exposing the original exception through
 * ExceptionInside and any partial body bytes through DataRead.
 */
using System;

namespace Com.HP.App.Device.HPHTTPProxy
{
    class ReadException : Exception
    {
        private Exception _e;

        public ReadException(Exception e)
        {
            _e = e;
        }

        public ReadException(Exception e, byte[] data)
        {
            _e = e;
            DataRead = data;
        }

        /// <summary>
        /// Stays null when built with only the wrapped exception.
        /// </summary>
        public byte[] DataRead { get; private set; }


        public Exception ExceptionInside
        {
            get
            {
                return _e;
            }
        }
    }
}
