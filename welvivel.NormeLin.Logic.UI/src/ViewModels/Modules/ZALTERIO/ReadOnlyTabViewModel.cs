/*
 * Exposes the read-only status fields of a register bank as get-only properties for the UI. Every
 * getter calls ReadOnlyGetProperty, which passes the getter's own name, filled in by
 * CallerMemberName, to the shared I2CRegisterModel together with the Register084Bank and
 * ReadOnlyRegisters types. The property name therefore serves as the lookup key. Single-bit fields
 * are turned into Boolean with Convert.ToBoolean, and multi-bit fields are returned as raw ints.
 * Nothing is cached or raised as a change notification here, so each read asks the model again.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.ZALTERIO;
using GalaSoft.MvvmLight;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZALTERIO
{
    /// <summary>
    /// Inherits ViewModelBase but has no setters and calls no RaisePropertyChanged, so a bound view
    /// updates only when it reads the getters again.
    /// </summary>
    public class ReadOnlyTabViewModel : ViewModelBase
    {
        /// <summary>
        /// This is the only state the class holds. It is resolved once in the constructor, and
        /// every getter reads through it.
        /// </summary>
        private readonly I2CRegisterModel _i2CRegisterModel;
        public ReadOnlyTabViewModel()
        {
            // The service locator must be configured with an I2CRegisterModel before this view
            // model is created. Because resolution happens here, a missing registration fails at
            // construction rather than on the first property read.
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }
        #region Bank 0x00
        #region Register 0x00
        /// <summary>
        /// The Boolean getters use Convert.ToBoolean on the int from the model, so any nonzero
        /// value is true. A returned 1 or 3 gives true, and 0 gives false.
        /// </summary>
        public Boolean F1_DRE_ALL_MODES { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x01
        public Boolean F1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        /// <summary>
        /// Multi-bit fields are passed through unchanged as the int from the model, so a two-bit
        /// field read as 2 shows as 2 and not as true.
        /// </summary>
        public int MODES { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x02
        public Boolean ADDR1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean ADDR0 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean PLL_LOCKED { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        /// <summary>
        /// CHIP_ID sits in the same region as three Boolean fields, yet each is looked up
        /// separately by its own property name. Renaming any of these properties changes the key
        /// sent to the model.
        /// </summary>
        public int CHIP_ID { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x03
        public int REV_ID { get => ReadOnlyGetProperty(); }
        public int EXP_INPUT { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x04
        public int INPUT_DATA_TYPE_INTERRUPT_STATE { get => ReadOnlyGetProperty(); }
        public Boolean TDM_DATA_VALID_FLAG_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean CLK_AVALID_FLAG_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x05
        public Boolean RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean BCK_WS_FAILED_FLAG_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean PLL_LOCKED_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean DOP_VALID_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x06
        public Boolean SOFT_RAMP_CH2_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean SOFT_RAMP_CH1_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x07
        public Boolean DRE_CH2_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean DRE_CH1_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean AUTOMUTE_CH2_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean AUTOMUTE_CH1_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean VOL_MIN_CH2_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean VOL_MIN_CH1_INTERRUPT_STATE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x08
        public int INPUT_DATA_TYPE_INTERRUPT_SOURCE { get => ReadOnlyGetProperty(); }
        public Boolean TDM_DATA_VALID_FLAG_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean CLK_AVALID_FLAG_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x09
        public Boolean RWS_REFERENCE_COUNTER_FULL_FLAG_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean BCK_WS_FAILED_FLAG_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean PLL_LOCKED_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean DOP_VALID_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x0A
        public Boolean SOFT_RAMP_CH2_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean SOFT_RAMP_CH1_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x0B
        public Boolean DRE_CH2_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean DRE_CH1_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean AUTOMUTE_CH2_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean AUTOMUTE_CH1_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean VOL_MIN_CH2_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean VOL_MIN_CH1_INTERRUPT_SOURCE { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x0C
        public Boolean RWS_REF_CNT_FULL { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean RWS_REF_CNT_OVERFLOW { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean FB_DIV_NEW_ERROR { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        /// <summary>
        /// RWS_REF_CNT is read as a plain int with no scaling or masking applied in this class, so
        /// any unit conversion is left to whoever displays it.
        /// </summary>
        public int RWS_REF_CNT { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x0D
        public int DAC_STATE_CH2 { get => ReadOnlyGetProperty(); }
        public int DAC_STATE_CH1 { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x0E
        public int AMP_STATE_CH2 { get => ReadOnlyGetProperty(); }
        public int AMP_STATE_CH1 { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x0F
        public int CP_STATE { get => ReadOnlyGetProperty(); }
        public Boolean RATIO_VALID { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x10
        public Boolean IDAC_DIV_HALF_REG { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public int IDAC_DIV_REG { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x11
        /// <summary>
        /// AUTO_CH_NUM follows the int pattern. It is returned as the model gives it.
        /// </summary>
        public int AUTO_CH_NUM { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x12
        public Boolean GPIO1_I_READ { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean SS_RAMP_DOWN_CH2 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean SS_RAMP_DOWN_CH1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean SS_RAMP_UP_CH2 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean SS_RAMP_UP_CH1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x13
        public Boolean AUTOMUTE_CH2 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean AUTOMUTE_CH1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean VOL_MIN_CH2 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean VOL_MIN_CH1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x14
        public Boolean TDM_DATA_VALID { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean DOP_VALID { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x15
        /// <summary>
        /// INPUT_SELECT_OVERRIDE is exposed read-only here. Nothing in this class writes it back.
        /// </summary>
        public int INPUT_SELECT_OVERRIDE { get => ReadOnlyGetProperty(); }
        #endregion
        #region Register 0x16
        public Boolean DRE_DETECT_CH2 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean DRE_DETECT_CH1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #region Register 0x17
        public Boolean DRE_SELECT_CH2 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        public Boolean DRE_SELECT_CH1 { get => Convert.ToBoolean(ReadOnlyGetProperty()); }
        #endregion
        #endregion

        /// <summary>
        /// With no argument given, CallerMemberName fills propName with the calling property's
        /// name. Calling this method from anywhere other than a property getter would send that
        /// caller's name instead. Passing a string explicitly overrides the automatic name.
        /// </summary>
        private int ReadOnlyGetProperty([CallerMemberName] string propName = null)
        {
            // The bank type, the register group type and the trailing 0 are fixed for all
            // properties. Only propName varies between calls. The int result is returned as is,
            // and the Boolean getters convert it afterwards.
            return _i2CRegisterModel.GetProperty(typeof(Register084Bank), typeof(ReadOnlyRegisters), propName, 0);
        }
    }
}
