using Caliburn.PresentationFramework.ApplicationModel;

namespace HP.EPrint.GUI.ViewModels.Interfaces
{
    /// <summary>
    /// The screen shown when no printer is found: the supported models and an address to enter.
    /// </summary>
    public interface IPrintersNotFoundViewModel : IPresenter
    {
    }
}
