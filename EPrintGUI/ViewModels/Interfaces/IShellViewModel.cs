using Caliburn.PresentationFramework.ApplicationModel;

namespace HP.EPrint.GUI.ViewModels.Interfaces
{
    /// <summary>
    /// The wizard's shell: the window that shows one screen at a time and the overlays.
    /// </summary>
    public interface IShellViewModel : IPresenter
    {
    }
}
