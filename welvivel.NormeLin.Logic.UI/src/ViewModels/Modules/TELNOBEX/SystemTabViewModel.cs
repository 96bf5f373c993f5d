/*
 * Maps a register bank's system fields to bindable view-model properties, each a thin pass-through
 * to an I2CRegisterModel resolved from the service locator. Every getter calls SystemGetProperty
 * and every setter calls SystemSetProperty. Both helpers receive the calling property's name
 * through CallerMemberName and forward it, with typeof(Register089Bank) and
 * typeof(SystemRegisters), to the model. No field value is held here: each read goes back to the
 * model, and each write updates the model first and then raises PropertyChanged under the same
 * name. Bool properties send 0 or 1 and read any nonzero value as true, while int properties pass
 * values through unchanged.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.TELNOBEX;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;
using System.Windows;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELNOBEX
{
    /// <summary>
    /// Derives from MVVM Light's ViewModelBase for RaisePropertyChanged. The accessors are
    /// identical apart from the property name, so renaming a property changes both the name sent to
    /// the model and the name raised in PropertyChanged.
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Holds the only copy of the model this class talks to; it is assigned in the constructor
        /// and not reassigned anywhere in this class, so all properties read and write through the
        /// same instance for the view model's lifetime.
        /// </summary>
        I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Takes its dependency from the ambient ServiceLocator.Current rather than from a
        /// parameter, so the locator must already be configured and able to supply an
        /// I2CRegisterModel when an instance is created.
        /// </summary>
        public SystemTabViewModel()
        {
            // Resolved once here, not on each access, so a later change to the locator's
            // registration does not affect an existing instance.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// Typical bool field: the getter turns the model's int into a bool and the setter turns
        /// the bool into 0 or 1 before handing it over. Reading raises no event; only setting does.
        /// </summary>
        public bool SOFT_RESET
        {
            // Convert.ToBoolean(int) is false only for 0, so a stored 0 reads false while 1, 2 or
            // 255 all read true.
            get { return Convert.ToBoolean(SystemGetProperty()); }
            // Convert.ToByte(bool) gives 1 for true and 0 for false, and the byte widens to int
            // for SystemSetProperty; e.g. SOFT_RESET = true becomes SystemSetProperty(1,
            // "SOFT_RESET").
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Because reading collapses any nonzero value to true and writing sends 1, a field holding
        /// 3 reads true, and writing that true back sends 1, not 3.
        /// </summary>
        public bool ENABLE_2X_MODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// One of the int-typed fields: getter and setter pass the value through without
        /// conversion, so the view sees the model's raw number.
        /// </summary>
        public int CH78_SEL
        {
            // No mapping or clamping here; whatever int GetProperty returns for "CH78_SEL" is
            // returned as is.
            get { return SystemGetProperty(); }
            // This class does no range check, so any int a binding supplies, negative ones
            // included, reaches SetProperty; e.g. 2 becomes SystemSetProperty(2, "CH78_SEL").
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// Unlike CH78_SEL this one is typed bool, so it can only send 0 or 1 to the model, even if
        /// the model holds a wider value under this name.
        /// </summary>
        public bool CH56_SEL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool CH34_SEL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DAC_MODE_REG
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DAC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SYNC_MODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool QUAD_MODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DUAL_MODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_SPDIF_DECODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DOP_DECODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_DSD_DECODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENABLE_TDM_DECODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Despite its name this property is typed int, so values other than 0 and 1 pass straight
        /// through; changing its type to bool would narrow every write to 0 or 1.
        /// </summary>
        public int ENABLE_NSMOD
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// The property name alone selects the field, so a copied accessor pair needs no edits
        /// beyond the new property name; the bool conversion is the same as in SOFT_RESET.
        /// </summary>
        public bool AUTO_FS_DETECT
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SELECT_IDAC_HALF
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int field sitting beside the bool SELECT_IDAC_HALF; the two are separate model calls
        /// under separate names, and nothing in this class keeps them consistent with each other.
        /// </summary>
        public int SELECT_IDAC_NUM
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool SELECT_MENC_HALF
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public int SELECT_MENC_NUM
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool TPDF_BYPASS
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int pass-through, so a value such as 3 is stored and read back as 3, without the
        /// collapse to true that the bool-typed fields apply.
        /// </summary>
        public int SYS_MODE_CLK_GEAR
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// Setting this to true only sends 1 to the model; nothing in this class writes it back to
        /// 0 afterwards, and a later read returns whatever the model then reports.
        /// </summary>
        public bool RESET_DAC_FSM
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool LOCK_PLL_REG
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DISABLE_ALWAYS_ON_SPI
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTO_FS_DETECT_BLOCK_2XMODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Start of a run of per-channel bool fields declared from CH8 down to CH1. Nothing in this
        /// class depends on declaration order, since each accessor is addressed only by its own
        /// name.
        /// </summary>
        public bool VOL_MIN_CH8_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH7_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH6_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH5_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH4_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH3_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH2_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH1_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Each channel is a separate property and a separate call, so changing all eight channels
        /// means eight SetProperty calls and eight PropertyChanged events.
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH7_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH6_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH5_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH4_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH3_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH2_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH1_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Writing one channel raises PropertyChanged only under that channel's name; if the model
        /// ties several names to shared storage, bindings on the other names are not refreshed by
        /// this write.
        /// </summary>
        public bool SS_FULL_RAMP_CH8_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH7_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH6_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH5_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH4_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH3_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH2_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH1_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SRC_LOCKED_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int-typed within an otherwise bool group; the value goes through unchanged, so a
        /// multi-bit number set here reaches the model intact, unlike its bool neighbours.
        /// </summary>
        public int INPUT_SELECT_OVERRIDE_MASKP
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool TDM_DATA_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MQA_AUTH_TRUE_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int pass-through like INPUT_SELECT_OVERRIDE_MASKP; the _MASKN and _CLEAR versions of
        /// these two names below are int as well.
        /// </summary>
        public int MQA_AUTH_STATE_MASKP
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool BCK_WS_FAIL_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DOP_VALID_MASKP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// The _MASKN group mirrors the _MASKP group property for property, except that
        /// TDM_VALID_EDGE_MASKN stands where TDM_DATA_MASKP does; each is its own name and its own
        /// model call.
        /// </summary>
        public bool VOL_MIN_CH8_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH7_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH6_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH5_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH4_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH3_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH2_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH1_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// A view bound here re-reads through the getter after the PropertyChanged that follows
        /// each write, so it shows what GetProperty returns at that point, which may differ from
        /// the value just written if the model alters it.
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH7_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH6_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH5_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH4_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH3_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH2_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH1_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH8_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH7_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH6_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH5_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH4_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH3_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH2_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH1_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SRC_LOCKED_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int pass-through; negative or out-of-range values are not rejected here and reach
        /// SetProperty unchanged.
        /// </summary>
        public int INPUT_SELECT_OVERRIDE_MASKN
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool TDM_VALID_EDGE_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MQA_AUTH_TRUE_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public int MQA_AUTH_STATE_MASKN
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool BCK_WS_FAIL_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DOP_VALID_MASKN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// The _CLEAR group has the same member list as the _MASKN group; its bool setters send 1
        /// or 0 like every other bool property, and this class does not reset them after a write.
        /// </summary>
        public bool VOL_MIN_CH8_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH7_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH6_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH5_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH4_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH3_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH2_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool VOL_MIN_CH1_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Reading a _CLEAR property returns whatever the model reports for that name at the time
        /// of the read, not the last value written through this class, since nothing is cached
        /// here.
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH7_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH6_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH5_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH4_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH3_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH2_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool AUTOMUTE_FLAG_CH1_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH8_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH7_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH6_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH5_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH4_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH3_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH2_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SS_FULL_RAMP_CH1_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SRC_LOCKED_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int pass-through in the _CLEAR group, matching INPUT_SELECT_OVERRIDE_MASKP and
        /// INPUT_SELECT_OVERRIDE_MASKN in type.
        /// </summary>
        public int INPUT_SELECT_OVERRIDE_CLEAR
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool TDM_VALID_EDGE_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MQA_AUTH_TRUE_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int, like MQA_AUTH_STATE_MASKP and MQA_AUTH_STATE_MASKN; the three names are sent to the
        /// model separately and no write to one touches the others here.
        /// </summary>
        public int MQA_AUTH_STATE_CLEAR
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool BCK_WS_FAIL_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DOP_VALID_CLEAR
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Bool field independent of the int DPLL_BW below; writing one raises no PropertyChanged
        /// for the other.
        /// </summary>
        public bool SRC_DPLL_BW_4X
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SRC_FAST_LOCK
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SRC_DISABLE_AUTO_RELOCK
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SRC_RESYNC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool FIN_FLIP
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool USE_DPLL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Int pass-through; e.g. setting 7 calls SetProperty with 7 and "DPLL_BW", then raises
        /// PropertyChanged("DPLL_BW").
        /// </summary>
        public int DPLL_BW
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// Int pass-through with no bounds applied here; 0 is sent as 0 like any other value.
        /// </summary>
        public int N_DAC
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        /// <summary>
        /// These indexed bool fields run from 7 down to 0, whereas the channel groups above use CH8
        /// to CH1. The suffixes are only parts of distinct names, and no index arithmetic links
        /// them.
        /// </summary>
        public bool SOFT_RAMP_DIR_7
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SOFT_RAMP_DIR_6
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SOFT_RAMP_DIR_5
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SOFT_RAMP_DIR_4
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SOFT_RAMP_DIR_3
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SOFT_RAMP_DIR_2
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SOFT_RAMP_DIR_1
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SOFT_RAMP_DIR_0
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Another 7-to-0 run; each digit suffix is a separate property, so changing one index
        /// calls the model once under that single name.
        /// </summary>
        public bool DEM_DIFF_7
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DEM_DIFF_6
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DEM_DIFF_5
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DEM_DIFF_4
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DEM_DIFF_3
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DEM_DIFF_2
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DEM_DIFF_1
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool DEM_DIFF_0
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Same per-index bool pattern; SEL_DAC_PATH_0 = true, for instance, sends 1 under
        /// "SEL_DAC_PATH_0" and nothing else.
        /// </summary>
        public bool SEL_DAC_PATH_7
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_DAC_PATH_6
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_DAC_PATH_5
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_DAC_PATH_4
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_DAC_PATH_3
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_DAC_PATH_2
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_DAC_PATH_1
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_DAC_PATH_0
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Writing MUTE_7 = false sends 0 under the name "MUTE_7" and raises PropertyChanged for
        /// that name only.
        /// </summary>
        public bool MUTE_7
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUTE_6
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUTE_5
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUTE_4
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUTE_3
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUTE_2
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUTE_1
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MUTE_0
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// The name differs from the BCK_WS_FAIL_* properties above. Since the name is the only
        /// thing that tells the calls apart, the exact spelling matters and the two are not
        /// interchangeable.
        /// </summary>
        public bool BCK_WS_FAILED_CONFIG
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Same bool pattern as the rest. Adding another field to this class takes only a new
        /// accessor pair under the new name.
        /// </summary>
        public bool DIG_OVERRIDE_DIG_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Reads one field by name. [CallerMemberName] makes the compiler pass the calling
        /// property's name, so callers must not supply propName; an explicit argument, null
        /// included, would replace it. The two typeof arguments are fixed, so every property here
        /// is resolved against the same pair of types.
        /// </summary>
        private int SystemGetProperty([CallerMemberName] string propName = null)
        {
            // Returns the model's int unchanged; the bool properties apply Convert.ToBoolean after
            // this returns.
            return _i2CRegisterModel.GetProperty(typeof(Register089Bank), typeof(SystemRegisters), propName);
        }

        /// <summary>
        /// Writes, then notifies. propValue comes first because an optional parameter must follow
        /// the required one, which lets callers write SystemSetProperty(value) and have the name
        /// filled in.
        /// </summary>
        private void SystemSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The model is updated before the event, so a handler that reads the property back
            // through its getter sees the new value rather than the old one.
            _i2CRegisterModel.SetProperty(typeof(Register089Bank), typeof(SystemRegisters), propValue, propName);
            // Raised on every call with no comparison to the previous value, so repeated writes of
            // the same value each produce an event; the name matches the property because
            // CallerMemberName supplied it.
            RaisePropertyChanged(propName);
        }
    }
}
