/*
 * Exposes the jack-detect fields as bindable properties whose values live in the shared
 * I2CRegisterModel, under the Register071Bank bank and the JDETRegisters table. Every getter and
 * setter calls one of two private helpers. These pass the calling property's name as the field
 * key, so each property name must match a field name in that table. Boolean fields are written as
 * 0 or 1 and read back with any nonzero value counting as true, while multi-bit fields pass ints
 * through unchanged. A set writes to the register model first and only then raises
 * PropertyChanged.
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
    /// Page model for the jack detection, mic switch and detection reference settings. It stores
    /// nothing itself and routes every property through the shared register model.
    /// </summary>
    public class JDETTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved once at construction. Every property reads and writes through it, and the class
        /// keeps no copy of any value.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public JDETTabViewModel()
        {
            // The service locator must already hold an I2CRegisterModel when this class is
            // created, or GetInstance throws.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region JDET Registers

        /// <summary>
        /// Convert.ToBoolean maps any nonzero stored value to true, so a field holding 2 still
        /// shows as checked. Convert.ToByte writes true as 1 and false as 0.
        /// </summary>
        public bool JDET_FRC_EN
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_BIAS
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF2_RESETB
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_DFF1_RESET
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_COMP_JDET_GND
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_GND_VREF
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_WU_VREF
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_HOLD
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_V2I
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_IDAC_REF
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool MIC_SWITCH_1V8
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_MEAS
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_MM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_BM
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDM_COMP_BD
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_COMP_MD
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_BDMD_VREF
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_VREF
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool MIC_SWITCH_2V6
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool MIC_SHUNT_CTRL1
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool MIC_SHUNT_CTRL0
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_REF_CTRL_CLEAR
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_REF_CTRL_UP
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_REF_OVERRIDE
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Multi-bit fields go through as int, and this class does no range check on the value
        /// written. For example, setting 9 passes 9 to the register model as is.
        /// </summary>
        public int JDET_CLK_CTRL_SEL
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public int JDET_REF_OVERRIDE_REG
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        public int JDET_REF_CTRL_STEP_SIZE
        {
            get { return JDETGetProperty(); }
            set { JDETSetProperty(value); }
        }

        #endregion

        /// <summary>
        /// CallerMemberName fills propName with the calling property's name, which becomes the
        /// lookup key. For example, the JDET_HOLD getter looks up "JDET_HOLD", so renaming a
        /// property changes the key it looks up.
        /// </summary>
        private int JDETGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(JDETRegisters), propName);
        }

        /// <summary>
        /// The write comes before RaisePropertyChanged so that a binding reacting to the
        /// notification reads the new value back through the getter. The notification fires even
        /// when the value is unchanged.
        /// </summary>
        private void JDETSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(JDETRegisters), propValue, propName, true);
            RaisePropertyChanged(propName);
        }
    }
}
