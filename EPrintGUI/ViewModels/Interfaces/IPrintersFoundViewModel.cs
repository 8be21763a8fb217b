using Caliburn.PresentationFramework.ApplicationModel;

namespace HP.EPrint.GUI.ViewModels.Interfaces
{
    /// <summary>
    /// The screen listing the printers found, to choose one or enter an address.
    /// </summary>
    public interface IPrintersFoundViewModel : IPresenter
    {
    }
}
