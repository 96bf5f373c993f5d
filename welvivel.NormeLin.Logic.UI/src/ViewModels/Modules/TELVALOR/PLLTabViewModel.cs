/*
 * Binds the fields of one register group of the TELVALOR bank to the view, each as a bool flag or
 * an int value. Every accessor calls one of two private helpers, which get the property's name
 * through CallerMemberName. The helpers pass that name, with the fixed bank and group types, to
 * the I2C register model fetched in the constructor. Reads query the model each time. Writes go to
 * the model and then raise a change notice under the same name. Unlike the SOLTALOR PLL tab, it
 * offers no tooltip texts and reads no chip mode.
 */
using System;
using System.Runtime.CompilerServices;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    /// <summary>
    /// Settings for the clock generation block: each property reads or writes one bit field of
    /// bank Register081Bank through the shared register model.
    /// </summary>
    public class PLLTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Set only in the constructor, and every property accessor goes through it.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;

        public PLLTabViewModel()
        {
            // The instance returned here is kept for this view model's lifetime, so the properties
            // never look up the model again.
            _i2CRegisterModel =
                ServiceLocator.Current
                .GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// Flag properties: Convert.ToBoolean makes any nonzero field value true, so a field
        /// holding 1 reads as checked and 0 as unchecked. Convert.ToByte writes true as 1 and false
        /// as 0. All bool properties below follow this pattern.
        /// </summary>
        public bool PLL_CP_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_VCO_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_BYPASS
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Multi-bit fields pass the int through unchanged both ways. This class checks no range,
        /// so a value wider than the field reaches the register model as given. Every int property
        /// in this class works the same way.
        /// </summary>
        public int VCOP_BIAS_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int VCO_BIAS_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool PLL_OSC_REG_BYP
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_OSC_REG_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_CLK_IN_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool PLL_FB_DIV_LOAD
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_CLK_FB_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_PFD_DELAY_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_SEL_CLK_IN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_CP_BIAS_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int PLL_CLK_OUT_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool BG_SEL_0V9
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool BG_SEL_1V
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_ENB_SOF_DECODER
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_ENB_LOCK
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_ENB_CLK_VCO_DIV4
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_ENB_CLOCK_SMOOTH
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_ENB_CLK_IFLOCK
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_ENB_BOUNDS
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_CLK_SEL_FORCE
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int CLK_48M_CLK_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool ENB_48M_CLK
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LOW_BW
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_GPIO_SDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_LOOPBACK
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_USE_CLK_EXT_REF
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_INT_FB_EN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_RCOSC_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_HV_REG_BYPASS
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LV_REG_BYPASS
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_HV_REG_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LV_REG_PDB
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_VREF_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public int CLK_48M_VCO_PDM_IN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool CLEAR_CLK_REF_CNT
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_REG_CNT_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        public bool CLK_48M_USE_F_IN
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool CLK_48M_USE_VCO_PDM
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_PLL_REF_CNT
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int CLK_48M_F_FIN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        /// <summary>
        /// CallerMemberName supplies the calling property's name, so a read of PLL_CLK_FB_DIV asks
        /// the model for the field named "PLL_CLK_FB_DIV". Renaming a property changes the name
        /// sent.
        /// </summary>
        private int PLLGetProperty([CallerMemberName] String propName = null)
        {
            // Both types carry the Types.TELVALOR prefix, resolved from the enclosing namespace
            // because this file imports no Types namespace. The prefix is what selects the
            // TELVALOR bank and group.
            return _i2CRegisterModel.GetProperty(typeof(Types.TELVALOR.Register081Bank),
                                                 typeof(Types.TELVALOR.PLLRegisters),
                                                 propName);
        }

        /// <summary>
        /// The value arrives as 0 or 1 from the bool properties and unchanged from the int ones.
        /// </summary>
        private void PLLSetProperty(int propValue, [CallerMemberName] String propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Types.TELVALOR.Register081Bank),
                                          typeof(Types.TELVALOR.PLLRegisters),
                                          propValue, propName);
            // The notice follows the write and is raised on every set, even when the value is
            // unchanged, so a binding re-reads the field through the model.
            RaisePropertyChanged(propName);
        }
    }
}
