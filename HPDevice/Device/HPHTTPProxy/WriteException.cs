/*
 * Wraps a failure met while sending a request, so callers can tell it from read failures;
 * ExceptionInside returns the original.
 */
using System;

namespace Com.HP.App.Device.HPHTTPProxy
{
    class WriteException : Exception
    {
        private Exception _e;
        public WriteException(Exception e)
        {
            _e = e;
        }

        public Exception ExceptionInside
        {
            get
            {
                return _e;
            }
        }

    }
}
