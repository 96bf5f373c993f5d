using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// Each property reads or writes one field of the PWM register group through the shared I2C
    /// register model, keyed by the property's own name.
    /// </summary>
    public class PWMTabViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        #region Members

        private Models.I2CRegisterModel _i2CRegisterModel;

        #endregion

        #region Constructors

        public PWMTabViewModel()
        {
            //Get the i2c Register Model and store its ref
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<Models.I2CRegisterModel>();
        }
        #endregion

        #region Register Property Members

        public int PWM1_COUNT
        {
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

        #endregion

        #region I2C Access Private Members

        /// <summary>
        /// Convenience function that gets a specified property
        /// </summary>
        private int PWMGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with this view's features and the passed propName
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(PWMRegisters), propName);
        }

        /// <summary>
        /// Convenience function to set a certain i2c property
        /// </summary>
        private void PWMSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with the specified parameters
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(PWMRegisters), propValue, propName);

            //Note a property change
            RaisePropertyChanged(propName);
        }

        #endregion
    }
}
