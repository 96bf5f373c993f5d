using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// Each property reads or writes one field of the ASP register group through the shared I2C
    /// register model, keyed by the property's own name.
    /// </summary>
    public class ASPTabViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        #region Members

        private Models.I2CRegisterModel _i2CRegisterModel;

        #endregion

        #region Constructors

        public ASPTabViewModel()
        {
            //Get the i2c Register Model and store its ref
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<Models.I2CRegisterModel>();
        }
        #endregion

        #region Register Property Members

        public bool ASP_DAC_PROGRAM_EN
        {
            get { return System.Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(System.Convert.ToByte(value)); }
        }

        public bool AUX_ASP_ENABLE
        {
            get { return System.Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(System.Convert.ToByte(value)); }
        }

        public bool ASP_DAC_PROGRAM_WE
        {
            get { return System.Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(System.Convert.ToByte(value)); }
        }

        public bool ASP_DAC_COEFF_WE
        {
            get { return System.Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(System.Convert.ToByte(value)); }
        }

        public bool ASP_AUX_PROGRAM_WE
        {
            get { return System.Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(System.Convert.ToByte(value)); }
        }

        public bool ASP_AUX_COEFF_WE
        {
            get { return System.Convert.ToBoolean(ASPGetProperty()); }
            set { ASPSetProperty(System.Convert.ToByte(value)); }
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

        #endregion

        #region I2C Access Private Members

        /// <summary>
        /// Convenience function that gets a specified property
        /// </summary>
        private int ASPGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with this view's features and the passed propName
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(ASPRegisters), propName);
        }

        /// <summary>
        /// Convenience function to set a certain i2c property
        /// </summary>
        private void ASPSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with the specified parameters
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(ASPRegisters), propValue, propName);

            //Note a property change
            RaisePropertyChanged(propName);
        }

        #endregion
    }
}
