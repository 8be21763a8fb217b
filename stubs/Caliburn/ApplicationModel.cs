// Stand-in for Caliburn v1's presenters (Caliburn.PresentationFramework.ApplicationModel): a view
// model with a lifecycle, one that shows one presenter at a time, and the view found for a model.
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://www.caliburnproject.org", "Caliburn.PresentationFramework.ApplicationModel")]
[assembly: XmlnsDefinition("http://www.caliburnproject.org", "Caliburn.PresentationFramework.Actions")]

namespace Caliburn.PresentationFramework.ApplicationModel
{
    /// <summary>
    /// A view model with a lifecycle: initialized once, activated when shown, shut down when closed.
    /// </summary>
    public interface IPresenter : INotifyPropertyChanged
    {
        event EventHandler WasShutdown;

        string DisplayName { get; set; }

        void Initialize();

        void Activate();

        bool CanShutdown();

        void Shutdown();
    }

    /// <summary>
    /// Base of the view models: lifecycle and property change notice on the UI thread.
    /// </summary>
    public class Presenter : IPresenter
    {
        private bool m_isInitialized;

        public event PropertyChangedEventHandler PropertyChanged;

        public event EventHandler WasShutdown;

        public string DisplayName { get; set; }

        public void Initialize()
        {
            if (m_isInitialized) return;
            m_isInitialized = true;
            OnInitialize();
        }

        public void Activate()
        {
            Initialize();
            OnActivate();
        }

        public virtual bool CanShutdown()
        {
            return true;
        }

        public void Shutdown()
        {
            OnShutdown();
            WasShutdown?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shuts the presenter down when it may be.
        /// </summary>
        public virtual void Close()
        {
            if (CanShutdown()) Shutdown();
        }

        /// <summary>
        /// Raises <see cref="PropertyChanged"/>, on the UI thread when there is one.
        /// </summary>
        public void NotifyOfPropertyChange(string propertyName)
        {
            var dispatcher = Application.Current?.Dispatcher;
            if (dispatcher != null && !dispatcher.CheckAccess())
            {
                dispatcher.Invoke(new Action(() => NotifyOfPropertyChange(propertyName)));
                return;
            }
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnInitialize()
        {
        }

        protected virtual void OnActivate()
        {
        }

        protected virtual void OnShutdown()
        {
        }
    }

    /// <summary>
    /// A presenter that shows one other presenter at a time, <see cref="CurrentPresenter"/>.
    /// </summary>
    public class PresenterManager : Presenter
    {
        private IPresenter m_currentPresenter;

        public IPresenter CurrentPresenter
        {
            get { return m_currentPresenter; }
            set
            {
                m_currentPresenter = value;
                NotifyOfPropertyChange("CurrentPresenter");
            }
        }

        /// <summary>
        /// Activates the presenter and makes it the current one.
        /// </summary>
        public void Open(IPresenter presenter)
        {
            presenter.Activate();
            CurrentPresenter = presenter;
        }

        public override bool CanShutdown()
        {
            return CurrentPresenter == null || CurrentPresenter.CanShutdown();
        }

        protected override void OnShutdown()
        {
            CurrentPresenter?.Shutdown();
        }
    }

    /// <summary>
    /// Finds the view of a view model: the class named like it in the Views namespace beside its
    /// ViewModels namespace, without "Model" at the end (ViewModels.ShellViewModel: Views.ShellView).
    /// </summary>
    public static class View
    {
        /// <summary>
        /// Set on a ContentControl: it shows the view of this model.
        /// </summary>
        public static readonly DependencyProperty ModelProperty = DependencyProperty.RegisterAttached(
            "Model", typeof(object), typeof(View),
            new PropertyMetadata(null, (d, e) => ((ContentControl)d).Content = e.NewValue == null ? null : LocateFor(e.NewValue)));

        public static object GetModel(DependencyObject d)
        {
            return d.GetValue(ModelProperty);
        }

        public static void SetModel(DependencyObject d, object value)
        {
            d.SetValue(ModelProperty, value);
        }

        /// <summary>
        /// Creates the view of the model, with the model as its data context.
        /// </summary>
        public static FrameworkElement LocateFor(object model)
        {
            var modelType = model.GetType();
            var name = modelType.FullName.Replace(".ViewModels.", ".Views.");
            var viewType = modelType.Assembly.GetType(name.Substring(0, name.Length - "Model".Length), true);
            var view = (FrameworkElement)Activator.CreateInstance(viewType);
            (view as IComponentConnector)?.InitializeComponent();
            view.DataContext = model;
            return view;
        }
    }
}
