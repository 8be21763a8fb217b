using System.Windows;

namespace HP.EPrint.GUI.ViewModels {
    /// <summary>
    /// all views go thru this file to get a CommonDictionary
    /// </summary>
    internal static class SharedDictionaryManager {
        /// <summary>
        /// singleton instance
        /// </summary>
        private static ResourceDictionary _sharedDictionary;

        /// <summary>
        /// shared dictionary loaded once from the common styles
        /// </summary>
        internal static ResourceDictionary SharedDictionary {
            get {
                // The styles are loaded on first access and the same dictionary is returned
                // afterwards. The relative path needs CommonStyles.xaml to be built into the
                // EPrintGUI assembly.
                if (_sharedDictionary == null) {
                    var uri = new System.Uri("/EPrintGUI;component/Resources/Styles/CommonStyles.xaml", System.UriKind.Relative);
                    _sharedDictionary = (ResourceDictionary)Application.LoadComponent(uri);
                }
                return _sharedDictionary;
            }

        }
    }
}
