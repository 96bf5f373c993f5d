/*
 * Presents the bit fields of one register group as bindable properties for a tab view, with no
 * values stored in the view model itself. Every accessor passes its own property name, supplied by
 * the compiler through CallerMemberName, to a private helper. That helper forwards the name, with
 * the Register014_UBank and JDETRegisters types, to the I2C register model. Boolean fields are
 * converted between 0/1 integers and bool, while multi-bit fields pass their integer unchanged. A
 * setter writes through the model first and only then raises change notification for that one
 * property, so bindings re-read the model's current value.
 */
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// Deriving from the MvvmLight ViewModelBase supplies RaisePropertyChanged, which the private
    /// setter helper calls after each write.
    /// </summary>
    public class JDETTabViewModel : GalaSoft.MvvmLight.ViewModelBase
    {
        #region Members

        /// <summary>
        /// This is the only link to register state; every getter reads through it on each call, so
        /// displayed values reflect whatever the model holds when a binding asks, not a copy kept
        /// here.
        /// </summary>
        private Models.I2CRegisterModel _i2CRegisterModel;

        #endregion

        #region Constructors

        /// <summary>
        /// The service locator must already be configured with an I2CRegisterModel before this view
        /// model is built, because the lookup happens here and all later property access depends on
        /// it.
        /// </summary>
        public JDETTabViewModel()
        {
            //Get the i2c Register Model and store its ref
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<Models.I2CRegisterModel>();

            // This is a fixed caption for the view; being a plain auto-property, reassigning it
            // later raises no change notification.
            REGISTER_112_NAME = "Register 112: MIC CONFIGURATION";
        }
        #endregion

        #region Register Property Members

        public string REGISTER_112_NAME { get; set; }

        /// <summary>
        /// Most properties below follow this boolean pattern: Convert.ToBoolean turns any nonzero
        /// field value into true, and Convert.ToByte turns true into 1 and false into 0. So a
        /// stored value of 1 reads as true, and unchecking the box writes 0.
        /// </summary>
        public bool PDB_IDAC_LOG
        {
            // With no argument given, the compiler fills propName with "PDB_IDAC_LOG". Each
            // property name must therefore match the member of the same name that the model looks
            // up in JDETRegisters, and renaming a property changes the name the model is asked
            // for.
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            // The write and the notification both carry only this property's name, so no other
            // property of this class is told to refresh.
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool PDB_IDAC_LIN
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool PDB_IDAC_REF
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool MIC_REG_PDB
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        /// <summary>
        /// Multi-bit fields follow this integer pattern: the value passes through unchanged in both
        /// directions, and no range check is made here before it reaches the model.
        /// </summary>
        public int MIC_REG_GAIN
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public bool JDET_VTH
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_DFF_RB2
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_DFF_R1
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_GND_ENA
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_HOLD
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_COMP_BD
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_COMP_BM
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_COMP_IM
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_VREF
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool PDB_V2I_B
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool PDB_V2I_A
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool PDB_BIAS
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_INV_IMP_COMP
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_SW_JDET_TIP
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_SW_LEFT
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_SW_RIGHT
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        /// <summary>
        /// Like MIC_REG_GAIN, this multi-bit selector is passed as a raw integer; a bound control
        /// must supply values the field can hold, since nothing in this class limits them.
        /// </summary>
        public int JDET_CLK_CTR_SEL
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public bool SEL_RLIM
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_BD
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_BM
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_MM
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool SEL_HM
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool MIC_BBIAS_BYP
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        /// <summary>
        /// This is an integer field with nothing cached: a value such as 3 written here is read
        /// back as whatever the model then reports for JDET_INTEGRATOR_SLEW_CTRL.
        /// </summary>
        public int JDET_INTEGRATOR_SLEW_CTRL
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public bool JDET_INTEGRATOR_UP_CTRL
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public int JDET_RAMP_SPEED
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        /// <summary>
        /// Setting true writes 1 through the model. Whether the next read returns true depends on
        /// what the model then reports, since the getter never remembers the written value.
        /// </summary>
        public bool JDET_REF_INT_CLEAR
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_REF_INT_UP
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_REF_DAC_SEL
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_INTEGRATOR_HUNT
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_INTEGRATOR_UP
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_INTEGRATOR_INIT
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_RAMP_DITHER_ENB
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        public bool JDET_RAMP_UP
        {
            get { return System.Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(System.Convert.ToByte(value)); }
        }

        /// <summary>
        /// This is an integer field, unlike the boolean MIC_REG_PDB above; each of the LOW and HIGH
        /// pair is looked up by its own name and read or written separately.
        /// </summary>
        public int MIC_REG_PDB_LOW
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public int MIC_REG_PDB_HIGH
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        /// <summary>
        /// This is the last of the integer fields. As with every property here, a setter call goes
        /// straight to the model and raises notification, even when the new value equals the
        /// current one.
        /// </summary>
        public int JDET_REF_STEP_SIZE
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        #endregion

        #region I2C Access Private Members

        /// <summary>
        /// Convenience function that gets a specified property
        /// </summary>
        private int JDETGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with this view's features and the passed propName
            return _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(JDETRegisters), propName);
        }

        /// <summary>
        /// Convenience function to set a certain i2c property
        /// </summary>
        private void JDETSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            //Call stored i2c model with the specified parameters
            _i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(JDETRegisters), propValue, propName);

            //Note a property change
            RaisePropertyChanged(propName);
        }

        #endregion
    }
}
