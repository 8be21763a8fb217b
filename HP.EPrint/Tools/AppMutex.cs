namespace HP.EPrint.Tools
{
    using System;
    using System.IO;

    /// <summary>
    /// Keeps the utility to one running copy: the first copy holds a lock on a file in the temporary folder for
    /// as long as it runs (an exclusive open where Windows enforces it, a file lock where Mono does).
    /// </summary>
    public class AppMutex
    {
        private static readonly string LockPath = Path.Combine(Path.GetTempPath(), "EPrintSetup.lock");

        /// <summary>The lock of this process's copy, held until the process ends.</summary>
        private static FileStream s_lock;

        /// <summary>Takes the lock, or ends the process when another copy holds it.</summary>
        public void TestAndExit()
        {
            try
            {
                FileStream stream = new FileStream(LockPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                stream.Lock(0, 1);
                s_lock = stream;
            }
            catch (IOException)
            {
                Environment.Exit(0);
            }
        }
    }
}
