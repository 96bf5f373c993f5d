/*
 * An empty MVVM Light view model that adds nothing to ViewModelBase.
 */
using GalaSoft.MvvmLight;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    public class ToolsViewModel : ViewModelBase
    {
    }
}
