using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// Exposes the MUX register group; the three gain properties translate between radio button
    /// positions 1 to 6 and one-hot register values.
    /// </summary>
    public class MUXTabViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        #region Members

        /// <summary>
        /// Shared register model from the service locator; all reads and writes of this tab go
        /// through it.
        /// </summary>
        private Models.I2CRegisterModel _i2CRegisterModel;

        #endregion

        #region Constructors

        /// <summary>
        /// Requires I2CRegisterModel to be registered with the service locator before the tab is
        /// created.
        /// </summary>
        public MUXTabViewModel()
        {
            //Get the i2c Register Model and store its ref
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<Models.I2CRegisterModel>();
        }
        #endregion

        #region Register Property Members

        /// <summary>
        /// Nonzero reads as true; the setter writes 1 or 0.
        /// </summary>
        public bool MUX_MIC_ENA
        {
            get { return System.Convert.ToBoolean(MUXGetProperty()); }
            set { MUXSetProperty(System.Convert.ToByte(value)); }
        }

        public bool MUX_R_ENA
        {
            get { return System.Convert.ToBoolean(MUXGetProperty()); }
            set { MUXSetProperty(System.Convert.ToByte(value)); }
        }

        public bool MUX_L_ENA
        {
            get { return System.Convert.ToBoolean(MUXGetProperty()); }
            set { MUXSetProperty(System.Convert.ToByte(value)); }
        }

        /// <summary>
        /// Mic Bias Select
        /// </summary>
        public int MUX_BIAS_SEL
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /// <summary>
        /// Left Mux Input Select
        /// </summary>
        public int MUX_L_INPUT_SEL_2BIT
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /// <summary>
        /// Left Mux Gain Select
        /// </summary>
        public int MUX_L_GAIN
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /// <summary>
        /// Right MUX Input Select
        /// </summary>
        public int MUX_R_INPUT_SEL_2BIT
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /// <summary>
        /// Right MUX gain select
        /// </summary>
        public int MUX_R_GAIN
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /// <summary>
        /// Mic MUX Input Select
        /// </summary>
        public int MUX_MIC_INPUT_SEL
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }

        /// <summary>
        /// Mic Mux Gain Select
        /// </summary>
        public int MUX_MIC_GAIN
        {
            get { return MUXGetProperty(); }
            set { MUXSetProperty(value); }
        }
        #endregion

        #region Register Convenience Methods - Private

        /// <summary>
        /// Convenience function that gets a specified property
        /// </summary>
        private int MUXGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with this view's features and the passed propName

            // We need to map the actual register value to the radio button values
            int val = _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(MUXRegisters), propName);

            //are we checking a gain property?
            if (propName.Equals("MUX_L_GAIN") || propName.Equals("MUX_R_GAIN") || propName.Equals("MUX_MIC_GAIN"))
            {
                // Register value to radio position: 1→1, 2→2, 4→3, 8→4, 16→5, 32→6.
                switch (val)
                {
                    case 1:
                        val = 1;
                        break;
                    case 2:
                        val = 2;
                        break;
                    case 4:
                        val = 3;
                        break;
                    case 8:
                        val = 4;
                        break;
                    case 16:
                        val = 5;
                        break;
                    case 32:
                        val = 6;
                        break;
                    // Zero, several set bits, or any other value reads as position 0, so no radio
                    // button is selected.
                    default:
                        val = 0;
                        break;
                }

            }

            // Non-gain properties return the raw register value unchanged.
            return val;
        }

        /// <summary>
        /// Convenience function to set a certain i2c property
        /// </summary>
        private void MUXSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Perform a mapping from radio button gain values to the register values
            if (propName.Equals("MUX_L_GAIN") || propName.Equals("MUX_R_GAIN") || propName.Equals("MUX_MIC_GAIN"))
            {
                // Radio position to one-hot register value, the inverse of the read map; for
                // example position 3 writes 4 and position 6 writes 32.
                switch (propValue)
                {
                    case 1:
                        propValue = 1;
                        break;
                    case 2:
                        propValue = 2;
                        break;
                    case 3:
                        propValue = 4;
                        break;
                    case 4:
                        propValue = 8;
                        break;
                    case 5:
                        propValue = 16;
                        break;
                    case 6:
                        propValue = 32;
                        break;
                    // Any position outside 1 to 6 writes 0, clearing every gain bit.
                    default:
                        propValue = 0;
                        break;
                }
            }

            //Call stored i2c model with the specified parameters
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(MUXRegisters), propValue, propName);

            //Note a property change
            RaisePropertyChanged(propName);
        }
        #endregion
    }
}
