using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Threading;

namespace HP.EPrint.GUI.Localization
{
    /// <summary>
    /// The GUI's string tables by name, and the locale their strings are read in.
    /// </summary>
    public static class ResourceManagerService
    {
        #region Members
        private static readonly Dictionary<string, ResourceManager> m_managers = new Dictionary<string, ResourceManager>();
        private static Locale m_locale = new Locale(CultureInfo.CurrentUICulture);
        #endregion

        /// <summary>
        /// Raised when the locale changes, and on <see cref="Refresh"/>.
        /// </summary>
        public static event EventHandler<LocaleChangedEventArgs> LocaleChanged;

        /// <summary>
        /// Registers a string table under a name.
        /// </summary>
        /// <param name="managerName">The name the table is read under.</param>
        /// <param name="manager">The table.</param>
        /// <param name="refresh">Whether to tell the listeners at once.</param>
        public static void RegisterManager(string managerName, ResourceManager manager, bool refresh)
        {
            m_managers[managerName] = manager;
            if (refresh)
            {
                Refresh();
            }
        }

        /// <summary>
        /// Tells the listeners the current locale again, so that they read their strings anew.
        /// </summary>
        public static void Refresh()
        {
            LocaleChanged?.Invoke(null, new LocaleChangedEventArgs(m_locale));
        }

        /// <summary>
        /// Gets a string of a registered table in the current locale.
        /// </summary>
        public static string GetResourceString(string managerName, string resourceKey)
        {
            return m_managers[managerName].GetString(resourceKey, m_locale.Culture);
        }

        /// <summary>
        /// Changes the locale of the GUI's strings and of the UI thread.
        /// </summary>
        /// <param name="newLocaleName">The culture name, such as en-US.</param>
        public static void ChangeLocale(string newLocaleName)
        {
            var culture = CultureInfo.GetCultureInfo(newLocaleName);
            Thread.CurrentThread.CurrentUICulture = culture;
            m_locale = new Locale(culture);
            Refresh();
        }
    }

    /// <summary>
    /// A locale of the GUI.
    /// </summary>
    public class Locale
    {
        public Locale(CultureInfo culture)
        {
            Culture = culture;
        }

        public CultureInfo Culture { get; private set; }

        /// <summary>
        /// Whether its text runs right to left.
        /// </summary>
        public bool RTL
        {
            get { return Culture.TextInfo.IsRightToLeft; }
        }
    }

    /// <summary>
    /// Event data of <see cref="ResourceManagerService.LocaleChanged"/>.
    /// </summary>
    public class LocaleChangedEventArgs : EventArgs
    {
        public LocaleChangedEventArgs(Locale newLocale)
        {
            NewLocale = newLocale;
        }

        public Locale NewLocale { get; private set; }
    }
}
