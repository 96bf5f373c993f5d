/*
 * Presents one bank of chip register fields as bindable view-model properties, reading and writing
 * each through an I2CRegisterModel obtained from the service locator. Every property getter and
 * setter goes through two private helpers that use the calling property's name as the field key,
 * together with the Register081Bank and ReadOnlyRegisters types and an index of 0. Boolean
 * properties turn a stored zero into false and any nonzero value into true, and write true and
 * false back as 1 and 0; integer properties pass values through unchanged. A write updates the
 * model first and then raises PropertyChanged under the same name, so a bound view re-reads the
 * new value. Because the name is the key, each property name has to match a field name the model
 * recognises under those two types.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    /// <summary>
    /// Holds no register values of its own: each property reads from and writes to the model on
    /// every access, so what a binding shows reflects the model at the moment the getter runs.
    /// </summary>
    public class ReadOnlyTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned only in the constructor and used by both helpers; every property depends on it,
        /// so it must be non-null before any binding reads a value.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Resolves the model from CommonServiceLocator when the view model is built, so the
        /// locator must be configured and able to supply an I2CRegisterModel before this
        /// constructor runs. Whether other view models get the same instance depends on how the
        /// type is registered.
        /// </summary>
        public ReadOnlyTabViewModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// Template for every boolean property below. Reading uses Convert.ToBoolean on the int
        /// from the model, so a stored 0 reads as false and values such as 1 or 2 read as true.
        /// Writing uses Convert.ToByte(bool), which yields 1 for true and 0 for false; that byte
        /// widens to int for the helper.
        /// </summary>
        public bool PLL_LOCKED
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Template for every integer property: the model's value is returned as is and a set value
        /// is passed straight through. The property name is the lookup key, so renaming this
        /// property without matching the model's field name breaks the lookup.
        /// </summary>
        public int CHIP_ID_R
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }

        public int REV_ID
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }

        /// <summary>
        /// Start of the STATE group. Each property follows the boolean template and is keyed only
        /// by its own name, so adding a field means copying the pattern with a name the model
        /// knows.
        /// </summary>
        public bool DAC_DRE_DETECT1_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_AUTOMUTE2_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_AUTOMUTE1_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_VOL_MIN2_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_VOL_MIN1_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DOP_VALID_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool OCP_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool MCU_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_REF_FULLSCALE_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_BD_COMP_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_MD_COMP_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_WU_DFF2_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_WU_DFF1_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_GND_COMP_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool SS_FULL_RAMP_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_DRE_DETECT2_STATE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Start of the SOURCE group, built the same way as the STATE group. Each SOURCE property
        /// is its own key and does not read or change the STATE property with the matching prefix.
        /// </summary>
        public bool DAC_DRE_DETECT1_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_AUTOMUTE2_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_AUTOMUTE1_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_VOL_MIN2_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_VOL_MIN1_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DOP_VALID_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool OCP_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool MCU_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_REF_FULLSCALE_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_BD_COMP_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_MD_COMP_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_WU_DFF2_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_WU_DFF1_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_GND_COMP_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool SS_FULL_RAMP_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DAC_DRE_DETECT2_SOURCE
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO inputs, declared in the order 8 down to 1, then 12 down to 9. Declaration order has
        /// no effect, because each property is looked up by its name and not by its position in the
        /// class.
        /// </summary>
        public bool GPIO8_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO7_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO6_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO5_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO4_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO3_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO2_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO1_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO12_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO11_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO10_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool GPIO9_I_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Left and right limit readbacks are separate boolean properties, each with its own name
        /// key, so each side is read and notified on its own.
        /// </summary>
        public bool HPA_NLIMIT_READBACK_L
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool HPA_PLIMIT_READBACK_L
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool HPA_NLIMIT_READBACK_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool HPA_PLIMIT_READBACK_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DOP_VALID_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool SS_RAMPED_DOWN
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool SS_RAMPED_UP
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN and AUTOMUTE use the integer template, while the DRE properties next to them are
        /// boolean. The declared type decides the conversion: declared as bool, a stored 3 would
        /// show only as true and a write would send back 1.
        /// </summary>
        public int VOL_MIN
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public int AUTOMUTE
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        /// <summary>
        /// DRE_DETECT and DRE_SELECT follow the boolean template. They are keyed separately from
        /// the DAC_DRE_DETECT STATE and SOURCE properties above, because their names differ.
        /// </summary>
        public bool DRE_DETECT2
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DRE_DETECT1
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DRE_SELECT2
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool DRE_SELECT1
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool JDET_TIP_COMP_R
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_CP_PDB_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_VCO_PDB_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Integer inside a run of boolean PLL properties, so its full stored value reaches the
        /// view instead of being reduced to true or false.
        /// </summary>
        public int PLL_VCO_BIAS_SEL_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public bool PLL_BYPASS_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_LOW_BW_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Delay, clock-input and bias selects are integers, so a selector value such as 2 is
        /// returned as 2, not collapsed to true.
        /// </summary>
        public int PLL_PFD_DELAY_SEL_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public int PLL_SEL_CLK_IN_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public int PLL_CP_BIAS_SEL_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        /// <summary>
        /// CLK_48M enable and control readbacks. Each is a boolean keyed by its own name, so
        /// changing one raises PropertyChanged only for that name and not for the rest of the
        /// group.
        /// </summary>
        public bool CLK_48M_ENB_SOF_DECODER_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_ENB_LOCK_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_ENB_CLK_VCO_DIV4_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_ENB_CLOCK_SMOOTH_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_ENB_CLK_IFLOCK_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_ENB_BOUNDS_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_CLK_SEL_FORCE_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// The clock select is an integer between boolean neighbours, so any multi-valued setting
        /// comes through unchanged.
        /// </summary>
        public int CLK_48M_CLK_SEL_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public bool CLK_48M_GPIO_SDB_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_LOOPBACK_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool CLK_48M_USE_CLK_EXT_REF_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_INT_FB_EN_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_RCOSC_PDB_READ
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// Regulator bypass, power and reference selects are integers, so their stored values are
        /// shown and written without any boolean conversion.
        /// </summary>
        public int PLL_REG_BYP_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public int PLL_REG_PDB_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        public int PLL_VREF_SEL_READ
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }
        /// <summary>
        /// Lock and counter-full flags follow the boolean template, so any nonzero stored value
        /// shows as true.
        /// </summary>
        public bool CLK_48M_IF_LOCKED
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        public bool PLL_REF_CNT_FULL
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// The reference count is an integer and passes straight through in both directions, so the
        /// view shows whatever number the model holds.
        /// </summary>
        public int PLL_CLK_REF_CNT
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }

        /// <summary>
        /// Receive and transmit bias controls are separate integer properties. Each reaches the
        /// model under its own name, so one can be bound or changed without touching the other.
        /// </summary>
        public int USBX_IBIAS_CTRL_RX
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }

        public int USBX_IBIAS_CTRL_TX
        {
            get { return ReadOnlyGetProperty(); }
            set { ReadOnlySetProperty(value); }
        }

        /// <summary>
        /// Power-down and switch-enable readbacks use the boolean template, so a bound checkbox
        /// writes 1 or 0 into the model through the shared setter.
        /// </summary>
        public bool USBX_RXD_PDB
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }

        public bool USBX_TXD_PDB
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }

        public bool USBX_RPU_SW1_EN
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }

        public bool USBX_RPU_SW2_EN
        {
            get { return Convert.ToBoolean(ReadOnlyGetProperty()); }
            set { ReadOnlySetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// CallerMemberName fills propName with the name of the calling property when the argument
        /// is left out; called from the REV_ID getter it receives "REV_ID". Passing a name
        /// explicitly would read a different field than the property suggests.
        /// </summary>
        private int ReadOnlyGetProperty([CallerMemberName] string propName = null)
        {
            // The result comes from the model, keyed by the bank type, the register-set type, the
            // field name and the index 0; every property shares the same bank, register-set type
            // and index, so only the name tells them apart.
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(ReadOnlyRegisters), propName, 0);
        }

        /// <summary>
        /// Takes an int so that the boolean properties, after Convert.ToByte, and the integer
        /// properties share one write path; propName is filled from the calling setter the same way
        /// as in the getter helper.
        /// </summary>
        private void ReadOnlySetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The model is updated before the notification so that any handler reacting to
            // PropertyChanged reads the value just written and not the old one.
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(ReadOnlyRegisters), propValue, propName, true, 0);
            // Raised on every set, even when the value written equals the current one, and only
            // under the calling property's name, so other properties that read the same field are
            // not notified.
            RaisePropertyChanged(propName);
        }
    }
}
