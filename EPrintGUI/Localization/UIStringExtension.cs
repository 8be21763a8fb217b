using System;
using System.ComponentModel;
using System.Windows.Data;
using System.Windows.Markup;

namespace HP.EPrint.GUI.Localization
{
    /// <summary>
    /// A view's text from the UIStrings table, written {loc:UIString strNext}; it follows locale changes.
    /// </summary>
    public class UIStringExtension : MarkupExtension
    {
        public UIStringExtension(string key)
        {
            Key = key;
        }

        [ConstructorArgument("key")]
        public string Key { get; set; }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            var binding = new Binding("[" + Key + "]") { Source = UIStringTable.Instance, Mode = BindingMode.OneWay };
            return binding.ProvideValue(serviceProvider);
        }
    }

    /// <summary>
    /// The UIStrings table as a bindable indexer, changed with the locale.
    /// </summary>
    public class UIStringTable : INotifyPropertyChanged
    {
        public static readonly UIStringTable Instance = new UIStringTable();

        private UIStringTable()
        {
            ResourceManagerService.LocaleChanged += (s, e) =>
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Item[]"));
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public string this[string key]
        {
            get { return ResourceManagerService.GetResourceString("UIStrings", key); }
        }
    }
}
