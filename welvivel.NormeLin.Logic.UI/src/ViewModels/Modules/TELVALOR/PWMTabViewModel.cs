using GalaSoft.MvvmLight;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    /// <summary>
    /// TELVALOR has no PWM register map, so this tab has no register field.
    /// </summary>
    public class PWMTabViewModel : ViewModelBase
    {
    }
}
