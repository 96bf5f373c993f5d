/*
 * Exposes three PWM channels, each as a count field and a frequency field, all stored in the
 * shared I2CRegisterModel under Register014Bank and the PWMRegisters table. Each property forwards
 * to one of two helpers. These key the field by the property's own name and pass the same trailing
 * 0 on reads and writes.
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

    public class PWMTabViewModel : ViewModelBase
    {
        /* Fields */

        private I2CRegisterModel _i2CRegisterModel;

        /* Constructors */

        public PWMTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /* Properties */

        public int PWM1_COUNT
        {
            // All six fields are ints passed through with no range check in this class. For
            // example, setting 100 writes 100.
            get { return PWMGetProperty(); }
            set { PWMSetProperty(value); }
        }

        public int PWM1_FREQ
        {
            get { return PWMGetProperty(); }
            set { PWMSetProperty(value); }
        }

        public int PWM2_COUNT
        {
            get { return PWMGetProperty(); }
            set { PWMSetProperty(value); }
        }

        public int PWM2_FREQ
        {
            get { return PWMGetProperty(); }
            set { PWMSetProperty(value); }
        }

        public int PWM3_COUNT
        {
            get { return PWMGetProperty(); }
            set { PWMSetProperty(value); }
        }

        public int PWM3_FREQ
        {
            get { return PWMGetProperty(); }
            set { PWMSetProperty(value); }
        }

        /* Methods */

        private int PWMGetProperty([CallerMemberName]string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank),
                typeof(PWMRegisters), propName, 0);
        }

        /// <summary>
        /// Stores before raising PropertyChanged, so the read the binding then makes returns the
        /// new value.
        /// </summary>
        private void PWMSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014Bank),
                typeof(PWMRegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }
    }
}
