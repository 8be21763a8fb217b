/*
 * Declares operations on a port: connection checks, opening and closing bulk transfers, bulk reads
 * and writes, timeouts, interrupt handles and keyed exclusive locks. Most return a success flag,
 * and OpenInterruptShim returns a handle.
 */
using System;

namespace Com.HP.App.Device.HPHTTPProxy.HPStreams {
    public interface ICompStreamsInterface {

        bool IsConnectedShim(String port);

        bool OpenBulkShim(String port);

        bool CloseBulkShim();

        /// <summary>
        /// Size is passed by ref, so an implementation can change the caller's value.
        /// </summary>
        bool ReadBulkShim(Byte[] bytes, ref UInt64 size);

        bool WriteBulkShim(Byte[] bytes, ref UInt64 size);

        void SetTimeoutShim(UInt64 timeout);

        void SetOpenTimeoutShim(UInt64 timeout);

        bool WaitForInterruptEventShim(IntPtr InterruptEvent);

        bool ExclusiveBulkLockShim(String port, String key, UInt64 duration);

        bool ExclusiveBulkUnlockShim(String port, String key);

        bool ExclusiveBulkCheckPermissionShim(String port, String key);

        IntPtr OpenInterruptShim(String port);

        bool CloseInterruptShim();

        bool CancelInterruptShim();

    }

}
