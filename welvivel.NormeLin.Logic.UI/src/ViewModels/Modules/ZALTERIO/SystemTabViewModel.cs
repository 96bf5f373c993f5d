/*
 * Exposes a set of register fields as bindable view-model properties, each forwarding its read and
 * write to a shared I2CRegisterModel. Every property identifies its field by the property's own
 * name plus the Register084Bank and SystemRegisters type tokens. Boolean properties show any
 * nonzero field value as true and write back 1 or 0, while int properties pass the number through
 * unchanged. Nothing is held locally, so each get asks the model again. Each set updates the model
 * first and then raises PropertyChanged, so bindings re-read the new value through the getter.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.CommandWpf;
using welvivel.NormeLin.Logic.UI.Models;
using System.Runtime.CompilerServices;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZALTERIO;
using welvivel.NormeLin.Logic.UI.Types.ZALTERIO;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI;
using GalaSoft.MvvmLight.Ioc;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZALTERIO
{
    /// <summary>
    /// Derives from ViewModelBase for RaisePropertyChanged, which every setter relies on to notify
    /// bound controls. Apart from the model reference, the class keeps no state of its own, so two
    /// instances differ only in which model object they were given.
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        #region Private variables
        /// <summary>
        /// Assigned once in the constructor and never replaced, so every getter and setter of one
        /// instance works against the same model object.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        #endregion

        #region Constructor
        /// <summary>
        /// Takes no arguments and pulls its one dependency from the global service locator. The
        /// locator therefore has to be configured before any instance is created, or resolving
        /// fails and the view model is not built.
        /// </summary>
        public SystemTabViewModel()
        {
            // Whether this is the same model object other view models see depends on how
            // I2CRegisterModel was registered with the locator, not on this code.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }
        #endregion


        #region SystemVariables

        /// <summary>
        /// Pattern for every bool property: the getter reads the field as an int, and
        /// Convert.ToBoolean turns 0 into false and anything else into true, so a field holding 2
        /// still shows as checked. The setter sends Convert.ToByte(value), which is 1 for true and
        /// 0 for false, widened to int for SystemSetProperty.
        /// </summary>
        public bool SOFT_RESET
        {
            get => Convert.ToBoolean(SystemGetProperty());
            // Writing false therefore always sends 0, whatever the field held before. This
            // property does not merge the new value with the old one; anything of that kind
            // happens inside the model.
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// No argument names the field: CallerMemberName hands the enclosing property's name to
        /// SystemGetProperty and SystemSetProperty, so the identifier ENABLE_2X_MODE itself is the
        /// lookup key. Renaming a property, or copying a block without renaming it, changes which
        /// field it reaches.
        /// </summary>
        public bool ENABLE_2X_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ANALOG_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_ANALOG_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_NSMOD
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DAC
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AMP_MODE_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool BIST_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DISABLE_ALWAYS_ON_SPI
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// Read right after a set, the getter reports what the model returns for RESET_DAC_FSM, not
        /// a cached copy of the value just written.
        /// </summary>
        public bool RESET_DAC_FSM
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool RESET_AMP_FSM
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool RESET_CP_FSM
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DSD_SYNC_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DOP_DECODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_DSD_DECODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENABLE_TDM_DECODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool LOCK_PLL_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SELECT_IDAC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Int properties skip both conversions, so the bound control sees the raw field value and
        /// any int it supplies reaches the model unchanged. This class applies no range check, so
        /// 300 or -1 is passed on as is, and any limit has to come from the model or the view.
        /// </summary>
        public int SELECT_IDAC_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool SELECT_MENC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public int SELECT_MENC_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        /// <summary>
        /// Same raw-int pattern as SELECT_IDAC_NUM. The width of the field is not visible here, so
        /// this view model cannot itself tell a user that a value is too large.
        /// </summary>
        public int CP_CLK_DIV
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        public int DAC_REG_DELAY_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        public int FC_LN_DELAY_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        public int SYS_MODE_CLK_GEAR
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        public int SS_DELAY_SM_MCP
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        /// <summary>
        /// First of the _MASKP group and the only int in it; the rest of the group are bools. A
        /// binding here must therefore carry a number rather than a true/false state.
        /// </summary>
        public int INPUT_DATA_TYPE_MASKP
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Every mask property, P or N, reaches the model through the same two helpers, so the P
        /// and N variants differ only in the name passed as the key.
        /// </summary>
        public bool TDM_DATA_VALID_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool CLK_AVALID_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool RWS_REFERENCE_COUNTER_FULL_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool BCK_WS_FAILED_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Because the key is the name, PLL_LOCKED_MASKP, PLL_LOCKED_MASKN and PLL_LOCKED_CLEAR are
        /// three independent entries for the model even though they share a stem. LOCK_PLL_REG and
        /// FORCE_PLL_LOCK are further separate keys.
        /// </summary>
        public bool PLL_LOCKED_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DOP_VALID_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SOFT_RAMP_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SOFT_RAMP_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DRE_FLAG_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DRE_FLAG_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool AUTOMUTE_FLAG_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTOMUTE_FLAG_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool VOL_MIN_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool VOL_MIN_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        #region Interrupt Masks N

        /// <summary>
        /// Mirrors the _MASKP group name for name with an N suffix. Since names are the keys, each
        /// N property resolves to its own field, and this class never writes the P counterpart when
        /// an N property is set.
        /// </summary>
        public int INPUT_DATA_TYPE_MASKN
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool TDM_DATA_VALID_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool CLK_AVALID_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool RWS_REFERENCE_COUNTER_FULL_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool BCK_WS_FAILED_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool PLL_LOCKED_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DOP_VALID_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SOFT_RAMP_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SOFT_RAMP_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DRE_FLAG_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DRE_FLAG_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool AUTOMUTE_FLAG_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTOMUTE_FLAG_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool VOL_MIN_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool VOL_MIN_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        #endregion


        #region R CLEAR
        #endregion


        /// <summary>
        /// As in the mask groups, INPUT_DATA_CLEAR is the only int of the _CLEAR group and the rest
        /// are bools handled the same way.
        /// </summary>
        public int INPUT_DATA_CLEAR
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Setting a _CLEAR property to false still writes 0 and raises PropertyChanged. The setter
        /// does not compare against the current value, so every toggle of a bound check box
        /// produces a model write, even when the value is unchanged.
        /// </summary>
        public bool TDM_DATA_VALID_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool CLK_AVALID_FLAG_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool RWS_REFERENCE_COUNTER_FULL_FLAG_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool BCK_WS_FAILED_FLAG_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool PLL_LOCKED_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DOP_VALID_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SOFT_RAMP_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SOFT_RAMP_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DRE_FLAG_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DRE_FLAG_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool AUTOMUTE_FLAG_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AUTOMUTE_FLAG_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool VOL_MIN_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool VOL_MIN_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// Every property, whatever its group, is resolved against the same pair of type tokens,
        /// Register084Bank and SystemRegisters. Which field inside them a given name selects is
        /// decided by the model.
        /// </summary>
        public bool SS_DELAY_SM_MCP_BYPASS
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool AMP_PDB_ON_SS
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool AMP_PDB_CLK_INVALID
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool DISABLE_FBAMP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// An int among per-channel bools: its value reaches the model unchanged. A binding that
        /// only ever supplies 0 or 1 cannot express any larger field value.
        /// </summary>
        public int LDRV_TURBO_MODE_CH21
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        public bool LP_DAC_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool EN_FCB
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool ENB_OCP_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool ENB_OCP_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool LDRV_LG_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool LDRV_LG_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool HIQ_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool HIQ_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool HB_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool HB_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool FC_LN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool PDB_DAC_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool AREF_PDB
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SM_MCP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool EN_MCP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool PDB_IBIAS_LDRV
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DIG_OVERRIDE_ANA_EN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        #region DAC_SYS_CONFIG

        /// <summary>
        /// The DAC_SYS_CONFIG region only groups lines in the editor. Every property inside it uses
        /// the same bank and register type tokens as those outside it.
        /// </summary>
        public bool TRIB_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool TRIB_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// The _R and _L suffixes are separate keys, and PDB_DAC_REG above is a third. Setting one
        /// of the three raises PropertyChanged only for that one name, so bindings to the other two
        /// are not refreshed by it.
        /// </summary>
        public bool PDB_DAC_REG_R
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool PDB_DAC_REG_L
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool EN_LDRV_LG_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool EN_LDRV_LG_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SHTOUTB_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SHTOUTB_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool PDB_FBAMP_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool PDB_FBAMP_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool EN_LDRV_OUT_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool EN_LDRV_OUT_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool EN_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool EN_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SHTINB_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SHTINB_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool MUTE_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool MUTE_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SEL_DAC_PATH_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SEL_DAC_PATH_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DEM_DIFF_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DEM_DIFF_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool SOFT_RAMP_DIR_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool SOFT_RAMP_DIR_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// Two int properties close the region. As with the other ints, a value read from the model
        /// is shown as is and a value typed in is written without clamping.
        /// </summary>
        public int BCK_WS_FAILED_CONFIG
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public int CLK_AVALID_CONFIG
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        #endregion


        /// <summary>
        /// Outside DAC_SYS_CONFIG but still inside SystemVariables, whose end marker comes after
        /// FB_TUNE. The nesting has no effect on behaviour.
        /// </summary>
        public bool FORCE_EN_DATAPATH
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        public bool DIG_OVERRIDE_DIG_EN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// The getter reports the current model value on every read. If the model's field changes
        /// elsewhere, the UI only shows it once something raises PropertyChanged for
        /// CLEAR_CLK_REF_CNT, and in this class that happens only in its own setter.
        /// </summary>
        public bool CLEAR_CLK_REF_CNT
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        #region FB_TUNE

        /// <summary>
        /// In the FB_TUNE region, RWS_REF_CNT_SEL, FB_DIV_TUNING_MODE and FB_DIV_TARGET_SCALE are
        /// ints and the rest are bools; the region changes nothing about how they are read or
        /// written.
        /// </summary>
        public int RWS_REF_CNT_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }


        public int FB_DIV_TUNING_MODE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        public bool ENABLE_FBDIV_TUNE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool FORCE_PLL_LOCK
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        public bool FORCE_ACLK_VALID
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }


        /// <summary>
        /// Example: a field value of 5 reads as 5 here. The same 5 read through a bool property
        /// would show as true and, if written back, would become 1.
        /// </summary>
        public int FB_DIV_TARGET_SCALE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        #endregion

        #endregion


        /// <summary>
        /// Returns the model's int for the field named by propName, which CallerMemberName fills
        /// with the calling property's name when the caller omits it. Passing a name explicitly
        /// would look up that field instead.
        /// </summary>
        private int SystemGetProperty([CallerMemberName] string propName = null)
        {
            // Both type tokens are fixed, so every property in this view model is looked up in the
            // same bank and register set, and only the name varies.
            return _i2CRegisterModel.GetProperty(typeof(Register084Bank), typeof(SystemRegisters), propName);
        }

        /// <summary>
        /// The int comes first so the optional name can take its default. Bool properties reach
        /// this method through Convert.ToByte, whose byte widens implicitly to int.
        /// </summary>
        private void SystemSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The model is updated before notifying, so the getter the binding calls in response
            // sees the new value. The final argument is true for every write from this view model;
            // its effect lies inside the model.
            _i2CRegisterModel.SetProperty(typeof(Register084Bank), typeof(SystemRegisters), propValue, propName, true);
            // Raised only after SetProperty returns: if SetProperty throws, no notification is
            // sent and the binding keeps showing the old value until something refreshes it.
            RaisePropertyChanged(propName);
        }


    }
}
