using System;

namespace Com.HP.App.Device.HPHTTPProxy
{
    /// <summary>
    /// URL-encodes form values as UTF-8.
    /// </summary>
    public static class UTF8Encoder
    {
        public static string Encode(string value)
        {
            return Uri.EscapeDataString(value);
        }
    }
}
