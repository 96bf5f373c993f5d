/*
 * Exposes one register bank's jack-detect fields as bindable properties, each read and written
 * through a register model resolved at construction. Every accessor passes its own property name,
 * captured by CallerMemberName, to a private helper that forwards the bank type, a register-group
 * type and that name to the model, so the property name serves as the lookup key. Boolean
 * properties map to 0 or 1, integer properties pass values through unchanged, and each write
 * raises PropertyChanged for the written property. The last group reads from a separate read-only
 * register group and declares no setters.
 */
using System;
using System.Runtime.CompilerServices;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    public class JDETTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Register model that holds the field values; every accessor here depends on it having
        /// been resolved.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;

        public JDETTabViewModel()
        {
            // Resolved through the service locator, so an I2CRegisterModel must be registered
            // before this view model is created, or GetInstance throws here.
            _i2CRegisterModel =
                ServiceLocator.Current
                .GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// Every boolean property follows this pattern: the getter yields true for any nonzero
        /// stored value, and the setter sends 1 for true and 0 for false, widened from byte to int.
        /// Renaming a property changes the field name sent to the model, so property names must
        /// match the register field names.
        /// </summary>
        public bool JDET_GND_FRC_EN
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_BIAS
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_DFF2_RESETB
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_DFF1_RESET
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool PDB_COMP_GND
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

        public bool JDET_TIP_FRC_EN
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_GND_PU_EN
        {
            get { return Convert.ToBoolean(JDETGetProperty()); }
            set { JDETSetProperty(Convert.ToByte(value)); }
        }

        public bool JDET_TIP_PU_EN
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
        /// Multi-bit fields pass the int straight through with no range check in this class, so any
        /// limit on the value rests with the register model.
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

        //Read Only Logic
        public int JDET_REF_HOLD
        {
            // With no setter, bindings can only read this value, which comes from the read-only
            // register group rather than the JDET group.
            get { return ReadOnlyGetProperty(); }
        }

        public bool JDET_TIP_COMP_R
        {
            // Converts the stored value to a bool, so 1 gives true and 0 gives false.
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
        }

        public int JDET_REF
        {
            get { return ReadOnlyGetProperty(); }
        }

        /// <summary>
        /// The name parameter is filled in by the compiler with the calling property's name, so
        /// this must be called from inside the property whose name matches a register field.
        /// </summary>
        private int JDETGetProperty([CallerMemberName] String propName = null)
        {
            // The first type selects the register bank and the second selects the field group
            // within it. The JDET helpers and the read-only helpers differ only in this second
            // type.
            return _i2CRegisterModel.GetProperty(typeof(Types.TELVALOR.Register081Bank),
                                                 typeof(Types.TELVALOR.JDETRegisters),
                                                 propName);
        }

        private void JDETSetProperty(int propValue, [CallerMemberName] String propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Types.TELVALOR.Register081Bank),
                                          typeof(Types.TELVALOR.JDETRegisters),
                                          propValue, propName);
            // Raised after the model is updated, so a bound view that re-reads the property sees
            // the new value. Only the written property's name is raised.
            RaisePropertyChanged(propName);
        }
        private int ReadOnlyGetProperty([CallerMemberName] String propName = null)
        {
            // Uses the same lookup as JDETGetProperty, but against the ReadOnlyRegisters group.
            return _i2CRegisterModel.GetProperty(typeof(Types.TELVALOR.Register081Bank),
                                                 typeof(Types.TELVALOR.ReadOnlyRegisters),
                                                 propName);
        }

        private void ReadOnlySetProperty(int propValue, [CallerMemberName] String propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Types.TELVALOR.Register081Bank),
                                          typeof(Types.TELVALOR.ReadOnlyRegisters),
                                          propValue, propName);
            RaisePropertyChanged(propName);
        }
    }
}
