/*
 * Binds the PLL and 48M clock fields to the views by forwarding each property to the shared
 * I2CRegisterModel. Each field is keyed by Register071Bank, the PLLRegisters table and the
 * property's own name. The class keeps no copies, so every read returns the register model's
 * current value, and every write goes there before the change notification is raised. Flag
 * properties convert between bool and 0/1, while divider, selector and bias fields pass ints
 * through.
 */
using System;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.CALVOZA;
using GalaSoft.MvvmLight;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA
{
    /// <summary>
    /// Page model for the PLL and 48 MHz clock settings. It stores nothing itself and routes
    /// every property through the shared register model.
    /// </summary>
    public class PLLTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Set in the constructor and used by both helpers. No other state exists in this class.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public PLLTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region PLL Registers

        /// <summary>
        /// A stored 0 reads as false and any other value as true. Setting writes 1 or 0.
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

        /// <summary>
        /// Written as given, with no bounds check in this class. For example, setting 7 passes 7 to
        /// the register model unchanged.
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

        public bool PLL_BYPASS
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public bool PLL_LOW_BW
        {
            get { return Convert.ToBoolean(PLLGetProperty()); }
            set { PLLSetProperty(Convert.ToByte(value)); }
        }

        public int PLL_CLK_IN_DIV
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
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

        /// <summary>
        /// Unlike most of the CLK_48M properties around it, this one is typed int and skips the
        /// bool conversion.
        /// </summary>
        public int CLK_48M_CLK_SEL
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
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

        public int CLK_48M_VCO_PDM_IN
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

        public int CLK_48M_F_FIN
        {
            get { return PLLGetProperty(); }
            set { PLLSetProperty(value); }
        }

        #endregion

        /// <summary>
        /// The caller's property name becomes the key, for example "PLL_BYPASS". Property names
        /// here and field names in PLLRegisters must therefore stay in step.
        /// </summary>
        private int PLLGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(PLLRegisters), propName);
        }

        /// <summary>
        /// Stores first, then notifies with the same name. The read that the binding then makes
        /// goes through PLLGetProperty and returns what the register model now holds.
        /// </summary>
        private void PLLSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(PLLRegisters), propValue, propName, true);
            RaisePropertyChanged(propName);
        }
    }
}
