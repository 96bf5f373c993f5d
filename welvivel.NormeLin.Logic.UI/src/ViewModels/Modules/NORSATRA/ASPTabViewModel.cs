/*
 * Forwards the ASP fields of the Register014Bank bank to the shared I2CRegisterModel, keyed by the
 * calling property's name within the ASPRegisters table. Both helpers pass an extra trailing 0 to
 * the register model, as the PWM tab model in this namespace also does. Writes are stored before
 * PropertyChanged is raised.
 */
namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    using System;
    using System.Runtime.CompilerServices;
    using CommonServiceLocator;
    using welvivel.NormeLin.Logic.UI.Models;
    using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
    using GalaSoft.MvvmLight;

    // ReSharper disable MemberCanBePrivate.Global
    // ReSharper disable UnusedAutoPropertyAccessor.Global
    // ReSharper disable InconsistentNaming

    public class ASPTabViewModel : ViewModelBase
    {
        /* Fields */

        private I2CRegisterModel _i2CRegisterModel;

        /* Constructors */

        public ASPTabViewModel()
        {
            // Resolved once, so the service locator must already hold an I2CRegisterModel.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /* Properties */

        public int ASP_AUX_STEP_SIZE
        {
            get { return ASPGetProperty(); }
            set { ASPSetProperty(value); }
        }

        public int ASP_AUX_CUSTOM_ADDR
        {
            get { return ASPGetProperty(); }
            set { ASPSetProperty(value); }
        }

        public bool AUX_ASP_ENABLE
        {
            get { return Convert.ToBoolean(ASPGetProperty()); }
            // The ternary writes 1 for true and 0 for false, the same values Convert.ToByte would
            // give.
            set { ASPSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool ASP_DAC_PROGRAM_WE
        {
            get { return Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool ASP_DAC_COEFF_WE
        {
            get { return Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool ASP_AUX_PROGRAM_WE
        {
            get { return Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(value ? (byte)1 : (byte)0); }
        }

        public bool ASP_AUX_COEFF_WE
        {
            get { return Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(value ? (byte)1 : (byte)0); }
        }

        public int ASP_PROGRAM
        {
            get { return ASPGetProperty(); }
            set { ASPSetProperty(value); }
        }

        public int ASP_PROGRAM_ADDR
        {
            get { return ASPGetProperty(); }
            set { ASPSetProperty(value); }
        }

        public int ASP_COEFF_CH1
        {
            get { return ASPGetProperty(); }
            set { ASPSetProperty(value); }
        }

        public int ASP_COEFF_CH2
        {
            get { return ASPGetProperty(); }
            set { ASPSetProperty(value); }
        }

        public int ASP_COEFF_ADDR
        {
            get { return ASPGetProperty(); }
            set { ASPSetProperty(value); }
        }

        /* Methods */

        private int ASPGetProperty([CallerMemberName]string propName = null)
        {
            // The trailing 0 is passed on every read, the same as in the setter below. This class
            // never passes any other value there.
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank),
                typeof(ASPRegisters), propName, 0);
        }

        private void ASPSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            // Writes the value with the same trailing 0 as the getter. It then notifies using the
            // property's own name, so the bound control reads it again.
            _i2CRegisterModel.SetProperty(typeof(Register014Bank),
                typeof(ASPRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }
    }
}
