/*
 * Exposes the readback fields of one I2C register bank as bindable properties on an MVVM Light
 * view model, so a view can show and edit them. No property keeps its own value. Each getter and
 * setter calls one of two private helpers, and those helpers pass the fixed types Register089Bank
 * and ReadbackRegisters plus the calling property's name to a shared I2CRegisterModel. That model
 * is fetched from the service locator when the object is built. Bool properties collapse the
 * stored int with Convert.ToBoolean and write back 0 or 1; int properties pass values through
 * unchanged. Only setters raise PropertyChanged, and they do so after the model has been written.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.TELNOBEX;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

using static CommonServiceLocator.ServiceLocator;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELNOBEX
{
    /// <summary>
    /// ReadbackTab ViewModel
    /// </summary>
    public class ReadbackTabViewModel : ViewModelBase
    {
        /// <summary>
        /// This model is where every value shown here is stored: each get reads through it and each
        /// set writes into it. It is assigned once in the constructor and never replaced, so all
        /// properties of one instance talk to the same model object.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// ReadbackTabViewModel constructor.
        /// </summary>
        public ReadbackTabViewModel()
        {
            // Resolved through the static CommonServiceLocator, so the locator must already be
            // able to supply an I2CRegisterModel when this constructor runs; GetInstance throws if
            // it cannot. Whether other view models share this object depends on how the locator
            // registered it.
            _i2CRegisterModel = Current.GetInstance<I2CRegisterModel>();
        }
        /// <summary>
        /// MODES property
        /// </summary>
        public int MODES
        {
            // MODES is an int property. The value from the model is returned as-is, and a set
            // passes the int straight through with no range check in this class. Any bounds on the
            // field are left to the model.
            get { return ReadbackGetProperty(); }
            // Inside a property accessor, CallerMemberName yields the property name, here "MODES",
            // not the accessor name "set_MODES". That lets the helper receive its lookup key
            // without a string literal, so renaming the property also renames the key sent to the
            // model.
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// ADDR1 property
        /// </summary>
        public bool ADDR1
        {
            // Single-bit view of the field. Convert.ToBoolean(int) gives true for any nonzero
            // value, so a stored 1 and a stored 3 both read as true; only 0 reads as false.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            // Convert.ToByte(bool) yields 1 for true and 0 for false, and that byte widens to the
            // int parameter. A toggle bound here therefore always writes exactly 0 or 1 to the
            // model.
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// ADDR0 property
        /// </summary>
        public bool ADDR0
        {
            // Same bool mapping as ADDR1. The two differ only in the property name forwarded as
            // the lookup key, so swapping these names would swap which field each control reads.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// CHIP_ID property
        /// </summary>
        public int CHIP_ID
        {
            // CHIP_ID and REV_ID have setters like every other field here. This class does not
            // make them read-only, so whether writing them has any effect is decided by the model.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// REV_ID property
        /// </summary>
        public int REV_ID
        {
            // Trace: if the model returns 5 for "REV_ID", the getter returns 5 unchanged. Setting
            // 5 forwards 5 under "REV_ID" and then raises PropertyChanged("REV_ID").
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// EXP_INPUT property
        /// </summary>
        public int EXP_INPUT
        {
            // EXP_INPUT follows the int path. After a set, the view sees the value by re-reading
            // the getter on PropertyChanged, so it shows whatever the model holds at that moment,
            // not a copy kept here.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// VOL_MIN_CH8_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH8_INTERRUPT_STATE
        {
            // Start of the per-channel *_INTERRUPT_STATE bits, listed CH8 down to CH1. Each
            // channel is a separate property with its own lookup key; there is no shared index or
            // array to keep in step when one of them is edited.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH7_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH7_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH6_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH6_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH5_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH5_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH4_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH4_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH3_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH3_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH2_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH2_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH1_INTERRUPT_STATE property
        /// </summary>
        public bool VOL_MIN_CH1_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH8_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_INTERRUPT_STATE
        {
            // AUTOMUTE_FLAG_*_INTERRUPT_STATE repeats the eight-channel bool pattern. Each get
            // goes to the model again, because nothing is cached in this class.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH7_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH7_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH6_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH6_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH5_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH5_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH4_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH4_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH3_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH3_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH2_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH2_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH1_INTERRUPT_STATE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH1_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH8_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH8_INTERRUPT_STATE
        {
            // SS_FULL_RAMP_*_INTERRUPT_STATE uses the bool pattern again. A setter raises
            // PropertyChanged only under its own name, so changing one channel does not refresh
            // any sibling channel property in the view.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH7_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH7_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH6_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH6_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH5_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH5_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH4_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH4_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH3_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH3_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH2_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH2_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH1_INTERRUPT_STATE property
        /// </summary>
        public bool SS_FULL_RAMP_CH1_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SRC_LOCKED_INTERRUPT_STATE property
        /// </summary>
        public bool SRC_LOCKED_INTERRUPT_STATE
        {
            // A single bool flag outside the per-channel groups. Its key
            // "SRC_LOCKED_INTERRUPT_STATE" differs from that of the plain SRC_LOCKED property
            // further down, so the two read separate entries.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// INPUT_SELECT_OVERRIDE_INTERRUPT_STATE property
        /// </summary>
        public int INPUT_SELECT_OVERRIDE_INTERRUPT_STATE
        {
            // Typed int rather than bool, so a multi-bit value passes through untouched. Binding
            // it to a two-state control would need a converter, unlike its bool neighbours.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// TDM_DATA_INTERRUPT_STATE property
        /// </summary>
        public bool TDM_DATA_INTERRUPT_STATE
        {
            // TDM_DATA_INTERRUPT_STATE is bool. Setting false sends Convert.ToByte(false) = 0
            // under the key "TDM_DATA_INTERRUPT_STATE".
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// MQA_AUTH_TRUE_INTERRUPT_STATE property
        /// </summary>
        public bool MQA_AUTH_TRUE_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// MQA_AUTH_STATE_INTERRUPT_STATE property
        /// </summary>
        public int MQA_AUTH_STATE_INTERRUPT_STATE
        {
            // This property is an int, while MQA_AUTH_TRUE_INTERRUPT_STATE just above is a bool.
            // The C# type alone decides whether a value is collapsed to 0/1, so changing a type
            // here changes what the view can show and write.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// BCK_WS_FAIL_INTERRUPT_STATE property
        /// </summary>
        public bool BCK_WS_FAIL_INTERRUPT_STATE
        {
            // BCK_WS_FAIL_INTERRUPT_STATE and DOP_VALID_INTERRUPT_STATE close the
            // *_INTERRUPT_STATE set. Both are bools that route through the same helpers as every
            // other property.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// DOP_VALID_INTERRUPT_STATE property
        /// </summary>
        public bool DOP_VALID_INTERRUPT_STATE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH8_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH8_INTERRUPT_SOURCE
        {
            // Start of the *_INTERRUPT_SOURCE set, which mirrors the *_INTERRUPT_STATE set name
            // for name with only the suffix changed. Each suffix is a separate key, so STATE and
            // SOURCE for the same channel are read and written independently.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH7_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH7_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH6_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH6_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH5_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH5_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH4_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH4_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH3_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH3_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH2_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH2_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH1_INTERRUPT_SOURCE property
        /// </summary>
        public bool VOL_MIN_CH1_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH8_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_INTERRUPT_SOURCE
        {
            // AUTOMUTE_FLAG_*_INTERRUPT_SOURCE uses the eight-channel bool pattern, CH8 first.
            // Writing true to one of them sends 1 under that property's own name only.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH7_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH7_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH6_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH6_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH5_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH5_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH4_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH4_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH3_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH3_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH2_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH2_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_FLAG_CH1_INTERRUPT_SOURCE property
        /// </summary>
        public bool AUTOMUTE_FLAG_CH1_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH8_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH8_INTERRUPT_SOURCE
        {
            // SS_FULL_RAMP_*_INTERRUPT_SOURCE: same bool pattern and same helpers; the suffix in
            // the property name is what selects the SOURCE entry rather than the STATE one.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH7_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH7_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH6_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH6_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH5_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH5_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH4_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH4_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH3_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH3_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH2_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH2_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_FULL_RAMP_CH1_INTERRUPT_SOURCE property
        /// </summary>
        public bool SS_FULL_RAMP_CH1_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SRC_LOCKED_INTERRUPT_SOURCE property
        /// </summary>
        public bool SRC_LOCKED_INTERRUPT_SOURCE
        {
            // SRC_LOCKED_INTERRUPT_SOURCE is the SOURCE counterpart of SRC_LOCKED_INTERRUPT_STATE.
            // It is a bool, like its STATE twin.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// INPUT_SELECT_OVERRIDE_INTERRUPT_SOURCE property
        /// </summary>
        public int INPUT_SELECT_OVERRIDE_INTERRUPT_SOURCE
        {
            // An int, matching its STATE counterpart INPUT_SELECT_OVERRIDE_INTERRUPT_STATE. Values
            // are forwarded without any conversion or masking in this class.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// TDM_DATA_INTERRUPT_SOURCE property
        /// </summary>
        public bool TDM_DATA_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// MQA_AUTH_TRUE_INTERRUPT_SOURCE property
        /// </summary>
        public bool MQA_AUTH_TRUE_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// MQA_AUTH_STATE_INTERRUPT_SOURCE property
        /// </summary>
        public int MQA_AUTH_STATE_INTERRUPT_SOURCE
        {
            // MQA_AUTH_STATE_INTERRUPT_SOURCE stays an int, as its STATE counterpart does. The
            // neighbouring TRUE flag is a bool.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// BCK_WS_FAIL_INTERRUPT_SOURCE property
        /// </summary>
        public bool BCK_WS_FAIL_INTERRUPT_SOURCE
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// DOP_VALID_INTERRUPT_SOURCE property
        /// </summary>
        public bool DOP_VALID_INTERRUPT_SOURCE
        {
            // DOP_VALID_INTERRUPT_SOURCE ends the SOURCE set. Its type, bool, differs from the
            // plain DOP_VALID property below, which is an int.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// RATIO_VALID property
        /// </summary>
        public bool RATIO_VALID
        {
            // RATIO_VALID and the fields after it are outside the interrupt groups but use the
            // same helpers, bank type and register type. Nothing in this class groups the fields
            // other than by their property names.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// IDAC_DIV_HALF_REG property
        /// </summary>
        public bool IDAC_DIV_HALF_REG
        {
            // IDAC_DIV_HALF_REG is a one-bit bool, while IDAC_DIV_REG below is an int. They are
            // separate keys, and no arithmetic in this class combines them.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// IDAC_DIV_REG property
        /// </summary>
        public int IDAC_DIV_REG
        {
            // IDAC_DIV_REG passes its int through unchanged both ways. A set raises
            // PropertyChanged("IDAC_DIV_REG") only, so a view showing IDAC_DIV_HALF_REG is not
            // refreshed by it.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// GPIO_I_READ_8 property
        /// </summary>
        public bool GPIO_I_READ_8
        {
            // GPIO_I_READ_8 down to GPIO_I_READ_1 are individual bool properties, each mapped
            // through Convert.ToBoolean; a stored 0 reads false and any other value reads true.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO_I_READ_7 property
        /// </summary>
        public bool GPIO_I_READ_7
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO_I_READ_6 property
        /// </summary>
        public bool GPIO_I_READ_6
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO_I_READ_5 property
        /// </summary>
        public bool GPIO_I_READ_5
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO_I_READ_4 property
        /// </summary>
        public bool GPIO_I_READ_4
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO_I_READ_3 property
        /// </summary>
        public bool GPIO_I_READ_3
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO_I_READ_2 property
        /// </summary>
        public bool GPIO_I_READ_2
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// GPIO_I_READ_1 property
        /// </summary>
        public bool GPIO_I_READ_1
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH8 property
        /// </summary>
        public bool VOL_MIN_CH8
        {
            // VOL_MIN_CH8 through CH1 carry no INTERRUPT suffix, so their keys differ from both
            // VOL_MIN_*_INTERRUPT_STATE and VOL_MIN_*_INTERRUPT_SOURCE. The three sets are read
            // independently.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH7 property
        /// </summary>
        public bool VOL_MIN_CH7
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH6 property
        /// </summary>
        public bool VOL_MIN_CH6
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH5 property
        /// </summary>
        public bool VOL_MIN_CH5
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH4 property
        /// </summary>
        public bool VOL_MIN_CH4
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH3 property
        /// </summary>
        public bool VOL_MIN_CH3
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH2 property
        /// </summary>
        public bool VOL_MIN_CH2
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// VOL_MIN_CH1 property
        /// </summary>
        public bool VOL_MIN_CH1
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH8 property
        /// </summary>
        public bool AUTOMUTE_CH8
        {
            // AUTOMUTE_CH8 through CH1 are separate from AUTOMUTE_FLAG_*_INTERRUPT_STATE and
            // _SOURCE for the same reason: only the exact property name is passed to the model.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH7 property
        /// </summary>
        public bool AUTOMUTE_CH7
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH6 property
        /// </summary>
        public bool AUTOMUTE_CH6
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH5 property
        /// </summary>
        public bool AUTOMUTE_CH5
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH4 property
        /// </summary>
        public bool AUTOMUTE_CH4
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH3 property
        /// </summary>
        public bool AUTOMUTE_CH3
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH2 property
        /// </summary>
        public bool AUTOMUTE_CH2
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// AUTOMUTE_CH1 property
        /// </summary>
        public bool AUTOMUTE_CH1
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH8 property
        /// </summary>
        public bool SS_RAMP_UP_CH8
        {
            // SS_RAMP_UP_CH8 through CH1 use the bool pattern. Setting SS_RAMP_UP_CH5 = true sends
            // 1 under "SS_RAMP_UP_CH5" and notifies under that same name.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH7 property
        /// </summary>
        public bool SS_RAMP_UP_CH7
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH6 property
        /// </summary>
        public bool SS_RAMP_UP_CH6
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH5 property
        /// </summary>
        public bool SS_RAMP_UP_CH5
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH4 property
        /// </summary>
        public bool SS_RAMP_UP_CH4
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH3 property
        /// </summary>
        public bool SS_RAMP_UP_CH3
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH2 property
        /// </summary>
        public bool SS_RAMP_UP_CH2
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_UP_CH1 property
        /// </summary>
        public bool SS_RAMP_UP_CH1
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH8 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH8
        {
            // SS_RAMP_DOWN_CH8 through CH1 mirror the SS_RAMP_UP set, with their own keys. Writing
            // one of them does not notify its RAMP_UP counterpart.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH7 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH7
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH6 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH6
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH5 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH5
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH4 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH4
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH3 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH3
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH2 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH2
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SS_RAMP_DOWN_CH1 property
        /// </summary>
        public bool SS_RAMP_DOWN_CH1
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// SPDIF_VALID property
        /// </summary>
        public bool SPDIF_VALID
        {
            // SPDIF_VALID and TDM_DATA_VALID below are bools; a nonzero model value shows as true.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// TDM_DATA_VALID property
        /// </summary>
        public bool TDM_DATA_VALID
        {
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// DOP_VALID property
        /// </summary>
        public int DOP_VALID
        {
            // DOP_VALID is an int here, while DOP_VALID_INTERRUPT_STATE and _SOURCE are bools. Its
            // raw model value reaches the view without being reduced to 0/1.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// INPUT_SELECT_OVERRIDE property
        /// </summary>
        public int INPUT_SELECT_OVERRIDE
        {
            // INPUT_SELECT_OVERRIDE is an int pass-through, in the same way as its INTERRUPT_STATE
            // and INTERRUPT_SOURCE counterparts.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// PROG_COEFF_OUT property
        /// </summary>
        public int PROG_COEFF_OUT
        {
            // PROG_COEFF_OUT is forwarded as an int in both directions. Any width or sign handling
            // of the field is left to the model, since no check happens here.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// SRC_LOCKED property
        /// </summary>
        public bool SRC_LOCKED
        {
            // SRC_LOCKED is the plain bool flag, separate from the *_INTERRUPT_STATE and
            // *_INTERRUPT_SOURCE entries of the same stem.
            get { return Convert.ToBoolean(ReadbackGetProperty()); }
            set { ReadbackSetProperty(Convert.ToByte(value)); }
        }
        /// <summary>
        /// MQB_AUTH_STATE property
        /// </summary>
        public int MQB_AUTH_STATE
        {
            // MQB_AUTH_STATE and MQB_PAYLOAD_READ below are int pass-throughs keyed by their exact
            // names.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// MQB_PAYLOAD_READ property
        /// </summary>
        public int MQB_PAYLOAD_READ
        {
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// SPDIF_DATA_READ property
        /// </summary>
        public int SPDIF_DATA_READ
        {
            // SPDIF_DATA_READ is the last field. Like every property above, it reaches the model
            // only through the two helpers below.
            get { return ReadbackGetProperty(); }
            set { ReadbackSetProperty(value); }
        }
        /// <summary>
        /// Shared getter for every property. CallerMemberName fills propName with the calling
        /// property's name at compile time, and the model is then queried with that name and the
        /// two fixed types. Passing a name explicitly would override the default. The int result
        /// goes back unchanged, and bool properties convert it themselves.
        /// </summary>
        private int ReadbackGetProperty([CallerMemberName] string propName = null)
        {
            // Both type arguments are constant, so this view model only ever addresses
            // ReadbackRegisters within Register089Bank. The property name is the only argument
            // that tells one field from another.
            return _i2CRegisterModel.GetProperty(typeof(Register089Bank), typeof(ReadbackRegisters), propName);
        }
        /// <summary>
        /// Shared setter for every property. For example, setting AUTOMUTE_CH3 = true arrives here
        /// as propValue 1 with propName "AUTOMUTE_CH3".
        /// </summary>
        private void ReadbackSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The model is written before the notification, so a binding that re-reads through the
            // getter on PropertyChanged gets the new value. If SetProperty throws,
            // RaisePropertyChanged is skipped and the view keeps its previous reading.
            _i2CRegisterModel.SetProperty(typeof(Register089Bank), typeof(ReadbackRegisters), propValue, propName);
            // Uses the same name that served as the model key, so the notification matches the
            // bound property. It is raised on every set, even when the new value equals the old
            // one, because no comparison is made in this class.
            RaisePropertyChanged(propName);
        }
    }
}
