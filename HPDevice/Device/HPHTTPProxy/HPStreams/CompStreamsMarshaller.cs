using System;
using System.Runtime.InteropServices;

namespace Com.HP.App.Device.HPHTTPProxy.HPStreams
{
    /// <summary>
    /// ICompStreamsInterface over HP's native composite streams shim.
    /// </summary>
    public class CompStreamsMarshaller : ICompStreamsInterface
    {
        #region Private Methods

        private const string SHIM = "HPCompStreams.dll";

        [DllImport(SHIM, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool IsConnected(string port);

        [DllImport(SHIM, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool OpenBulk(string port);

        [DllImport(SHIM)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool CloseBulk();

        [DllImport(SHIM)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ReadBulk(byte[] bytes, ref UInt64 size);

        [DllImport(SHIM)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool WriteBulk(byte[] bytes, ref UInt64 size);

        [DllImport(SHIM)]
        private static extern void SetTimeout(UInt64 timeout);

        [DllImport(SHIM)]
        private static extern void SetOpenTimeout(UInt64 timeout);

        [DllImport(SHIM)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool WaitForInterruptEvent(IntPtr interruptEvent);

        [DllImport(SHIM, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ExclusiveBulkLock(string port, string key, UInt64 duration);

        [DllImport(SHIM, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ExclusiveBulkUnlock(string port, string key);

        [DllImport(SHIM, CharSet = CharSet.Ansi)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool ExclusiveBulkCheckPermission(string port, string key);

        [DllImport(SHIM, CharSet = CharSet.Ansi)]
        private static extern IntPtr OpenInterrupt(string port);

        [DllImport(SHIM)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool CloseInterrupt();

        [DllImport(SHIM)]
        [return: MarshalAs(UnmanagedType.U1)]
        private static extern bool CancelInterrupt();

        #endregion

        #region ICompStreamsInterface

        public bool IsConnectedShim(String port) { return IsConnected(port); }

        public bool OpenBulkShim(String port) { return OpenBulk(port); }

        public bool CloseBulkShim() { return CloseBulk(); }

        public bool ReadBulkShim(Byte[] bytes, ref UInt64 size) { return ReadBulk(bytes, ref size); }

        public bool WriteBulkShim(Byte[] bytes, ref UInt64 size) { return WriteBulk(bytes, ref size); }

        public void SetTimeoutShim(UInt64 timeout) { SetTimeout(timeout); }

        public void SetOpenTimeoutShim(UInt64 timeout) { SetOpenTimeout(timeout); }

        public bool WaitForInterruptEventShim(IntPtr InterruptEvent) { return WaitForInterruptEvent(InterruptEvent); }

        public bool ExclusiveBulkLockShim(String port, String key, UInt64 duration) { return ExclusiveBulkLock(port, key, duration); }

        public bool ExclusiveBulkUnlockShim(String port, String key) { return ExclusiveBulkUnlock(port, key); }

        public bool ExclusiveBulkCheckPermissionShim(String port, String key) { return ExclusiveBulkCheckPermission(port, key); }

        public IntPtr OpenInterruptShim(String port) { return OpenInterrupt(port); }

        public bool CloseInterruptShim() { return CloseInterrupt(); }

        public bool CancelInterruptShim() { return CancelInterrupt(); }

        #endregion
    }
}
