using Caliburn.PresentationFramework.ApplicationModel;

namespace HP.EPrint.GUI.ViewModels.Interfaces
{
    /// <summary>
    /// The screen telling that ePrint comes to this printer later.
    /// </summary>
    public interface IEPrintComingSoonViewModel : IPresenter
    {
    }
}
