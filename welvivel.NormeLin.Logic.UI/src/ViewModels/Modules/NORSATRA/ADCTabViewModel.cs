/*
 * Presents the ADC fields of a register model as bindable properties, each reading and writing a
 * field named after itself through ADCGetProperty and ADCSetProperty. Those two helpers convert a
 * few fields between UI index values and raw stored values. They read and write through the shared
 * I2CRegisterModel, and a write also raises change notifications for the property and for any
 * matching "_DB" companion. The dB volume properties scale the raw volume code by -0.5 and then
 * pulse a start bit. Two enable flags follow the chip mode of TELVILIO014ViewModel, set once at
 * construction and again whenever a chip-mode message arrives.
 */
using GalaSoft.MvvmLight;
using System;
using CommonServiceLocator;
using GalaSoft.MvvmLight.Messaging;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using System.Runtime.CompilerServices;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
using welvivel.NormeLin.Logic.UI.Types;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{    
    /// <summary>
    /// Keeps no register values of its own: every register-backed property goes to the shared
    /// register model on each get and set, so bindings show what the model holds at that moment.
    /// </summary>
    public class ADCTabViewModel : ViewModelBase
    {
        #region Private properties
        /// <summary>
        /// Shared register model from the service locator; every register read and write in this
        /// class passes through it.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Source of the chip mode that decides the two enable flags.
        /// </summary>
        private TELVILIO014ViewModel _telviLio014ViewModel;
        #endregion


        #region Constructor
        public ADCTabViewModel()
        {
            // Both dependencies are resolved before TELVILIO014ChipModeUpdate runs, because that
            // method reads the chip mode from the second one.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _telviLio014ViewModel = ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();
            
            // Sets the enable flags for the mode in force at construction, so they are set before
            // any chip-mode message arrives.
            TELVILIO014ChipModeUpdate();


            // Only a ChipModeUpdate whose notification text is exactly "True" refreshes. Any
            // other content or text is ignored.
            MessengerInstance.Register<NotificationMessage<TELVILIO014ViewModelMessage>>(this, (msg) =>
            {
                var changeType = msg.Content;
                var changedSettings = msg.Notification;
                if (changeType == TELVILIO014ViewModelMessage.ChipModeUpdate
                && changedSettings.Equals("True"))
                {
                    // The update raises change notifications for the flags, so bound controls
                    // re-read the new values.
                    TELVILIO014ChipModeUpdate();
                    
                }
            });
            
        }
        #endregion




        #region Enable Control
        /// <summary>
        /// Auto-property that TELVILIO014ChipModeUpdate sets according to the chip variant and then
        /// raises its change notification.
        /// </summary>
        public bool ADC_CONFIGURATION_ENABLED { get; set; } = false;
        /// <summary>
        /// Computed from the five per-channel clock enables; it has no storage of its own.
        /// </summary>
        public bool ADCEnabled
        {
            get {
                // True only when all five clock-enable fields read back nonzero; a single cleared
                // channel makes the whole ADC show as disabled.
                return (ADC_CLKEN_CH_1 &&
                ADC_CLKEN_CH_2 &&
                ADC_CLKEN_CH_3 &&
                ADC_CLKEN_CH_4 &&
                ADC_CLKEN_CH_5);
            }

            set
            {
                // Switching on or off imports a whole sequence file into the LogicCoreModel
                // instead of writing the clock-enable fields here. What the getter returns
                // afterwards therefore depends on what that sequence writes.
                if (value)
                {
                    var LogicCore = ServiceLocator.Current.GetInstance<LogicCoreModel>();
                    LogicCore.Import("./AppData/ADC_On_Sequence.s2m", true);
                } else
                {
                    var LogicCore = ServiceLocator.Current.GetInstance<LogicCoreModel>();
                    LogicCore.Import("./AppData/ADC_Off_Sequence.s2m", true);
                }
                // An empty property name tells bindings that every property may have changed, so
                // all register-backed values are re-read after the import.
                RaisePropertyChanged(string.Empty);
            }
        }
        #endregion


        #region Volume
        /// <summary>
        /// Raw volume code for channel 1, keyed by the property name; VOLUME1_DB is its scaled
        /// view.
        /// </summary>
        public int VOLUME1 
        {
            get => ADCGetProperty();

            set => ADCSetProperty(value);

        }
        /// <summary>
        /// Scale is -0.5 dB per step: raw 20 reads as -10.0, and writing -10.0 stores -10.0 / -0.5
        /// = 20.
        /// </summary>
        public double VOLUME1_DB
        {
            get { return VOLUME1 * -0.5; }
            set
            {
                // The cast truncates toward zero: -10.3 gives 20.6 and stores 20, which reads back
                // as -10.0. A positive dB value gives a negative code.
                VOLUME1 = (int)(value / -0.5);
                // Writes the start bit as 1 and then 0 after the volume code is stored, so every
                // dB write produces one pulse on that bit. Channels 1 and 2 share this bit.
                ADC_RUN_VOLUME12 = true;
                ADC_RUN_VOLUME12 = false;
            }
        }
        public int VOLUME2 
        { 
            get => ADCGetProperty();

            set => ADCSetProperty(value);

        }
        /// <summary>
        /// Same scaling and truncation as VOLUME1_DB, and it pulses the same start bit as channel
        /// 1.
        /// </summary>
        public double VOLUME2_DB
        {
            get { return VOLUME2 * -0.5; }
            set
            {
                VOLUME2 = (int)(value / -0.5);
                ADC_RUN_VOLUME12 = true;
                ADC_RUN_VOLUME12 = false;
            }
        }
        public int VOLUME3 
        { 
            get => ADCGetProperty();

            set => ADCSetProperty(value);

        }
        /// <summary>
        /// Channels 3 and 4 share the ADC_RUN_VOLUME34 pulse.
        /// </summary>
        public double VOLUME3_DB
        {
            get { return VOLUME3 * -0.5; }
            set
            {
                VOLUME3 = (int)(value / -0.5);
                ADC_RUN_VOLUME34 = true;
                ADC_RUN_VOLUME34 = false;
            }
        }
        public int VOLUME4 
        { 
            get => ADCGetProperty();

            set => ADCSetProperty(value);

        }
        public double VOLUME4_DB
        {
            get { return VOLUME4 * -0.5; }
            set
            {
                VOLUME4 = (int)(value / -0.5);
                ADC_RUN_VOLUME34 = true;
                ADC_RUN_VOLUME34 = false;
            }
        }
        public int VOLUME5 
        { 
            get => ADCGetProperty();

            set => ADCSetProperty(value);

        }
        /// <summary>
        /// Channel 5 alone uses ADC_RUN_VOLUME5.
        /// </summary>
        public double VOLUME5_DB
        {
            get { return VOLUME5 * -0.5; }
            set
            {
                VOLUME5 = (int)(value / -0.5);
                ADC_RUN_VOLUME5 = true;
                ADC_RUN_VOLUME5 = false;
            }
        }
        /// <summary>
        /// Has no _DB companion, so ADCSetProperty raises a notification for this name only.
        /// </summary>
        public int ADC_VOL_RATE
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        #endregion


        #region Inversion
        /// <summary>
        /// Boolean fields go through the integer helpers: any nonzero raw value reads true, and a
        /// write stores 1 for true and 0 for false. Every bool register property below follows this
        /// pattern.
        /// </summary>
        public bool ADC1_INVERT
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC2_INVERT
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC3_INVERT
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC4_INVERT
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC5_INVERT
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        #endregion


        #region Dither


        /// <summary>
        /// The UI value is a level from 0 to 16. The helpers turn it into a 16-bit mask filled from
        /// the top bit down, and back again.
        /// </summary>
        public int ADC_DITHER_MASK
        {
            get =>ADCGetProperty();

            set => ADCSetProperty(value);
        }
    
        public int ADC_FIR_MODE
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        #endregion


        #region Mute

        public bool ADC_MUTE_LEFT
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_MUTE_RIGHT
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }

        #endregion


        #region Control
        public int ADC_DITHER_SCALE
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_IIR2_BW_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_IIR1_BW_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_IIR0_BW_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_I2S_MODE
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public bool ADC_NEG
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_BYPASS_FTR_PROG_MCLK
        {
            get => Convert.ToBoolean(ADCGetProperty());
            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_FIR_HOLD_ZERO
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_IIR0_BYPASS
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_DC_BYPASS
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_ANALOG_HOLD_ZERO
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public int ADC_INPUT_SCALE
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public bool ADC_MONO_STEREOB
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        #endregion


        #region Channel Routeing
        public int ADC_CH5_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_CH4_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_CH3_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_CH2_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_CH1_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        #endregion


        #region Fs
        public int ADC_PDM_FS_RATIO
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_FS_RATIO
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        #endregion


        #region Start Bits
        /// <summary>
        /// The *_DB setters pulse these bits, but a direct write here also goes straight to the
        /// register model.
        /// </summary>
        public bool ADC_RUN_VOLUME5
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_RUN_VOLUME34
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_RUN_VOLUME12
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }

        #endregion


        #region Configuration
        /// <summary>
        /// Plain auto-property: only TELVILIO014ChipModeUpdate raises its change notification, so
        /// setting it anywhere else does not refresh bindings.
        /// </summary>
        public bool ADC_ANALOG_CONTROLS_ENABLE { get; set; } = false;
        /// <summary>
        /// One of the five fields that ADCEnabled combines with AND.
        /// </summary>
        public bool ADC_CLKEN_CH_5
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_CLKEN_CH_4
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_CLKEN_CH_3
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_CLKEN_CH_2
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_CLKEN_CH_1
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }





        public int ADC_SUM_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_INT_23_BIAS 
        { 
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_INT_1_BIAS
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public bool DIS_ADC_3RD
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public int ADC_COMP_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public bool ADC_AMIC_ENA
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public int ADC_IDAC_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public bool PDM1_ENA
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool PDM2_ENA
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_R_ENA
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public bool ADC_L_ENA
        {
            get => Convert.ToBoolean(ADCGetProperty());

            set => ADCSetProperty(Convert.ToByte(value));
        }
        public int SEL_ADC_CLKIN 
        { 
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int SEL_ADC_CLK_DIV
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int PDM_CLK_DIV
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_VREF_SEL
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        public int ADC_DEC_RATE
        {
            get => ADCGetProperty();
            set => ADCSetProperty(value);
        }
        #endregion


        #region Helper Functions
        /// <summary>
        /// Reads the field named after the calling property, a name that CallerMemberName fills in,
        /// so renaming a property changes which register field it maps to. After the read, a few
        /// fields are converted from raw values to UI indexes.
        /// </summary>
        private int ADCGetProperty([CallerMemberName] string propName = null)
        {
            var value = _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(ADCRegisters), propName);
            // Every call in this class leaves out the name, so the compiler supplies it and
            // propName is not null here.
            if (propName.Equals("ADC_DITHER_MASK"))
            {
                // Level n is a 16-bit value with its top n bits set: level 1 is 0x8000, level 3 is
                // 0xE000, level 8 is 0xFF00 and level 16 is 0xFFFF.
                switch (value)
                {
                    case 0:
                        return (0);
                    case 128 <<8: // MSB
                        return (1);
                    case 128 << 8 | 64 <<8:
                        return 2;
                    case 128 << 8 | 64 << 8 | 32 << 8:
                        return 3;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8:
                        return 4;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8:
                        return 5;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8:
                        return 6;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8:
                        return 7;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8:
                        return 8;
                    // From level 9 on, the upper byte is full and bits fill the lower byte from
                    // its top, so level 9 is 0xFF80.
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128: // MSB LSB
                        return 9;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64:
                        return 10;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32:
                        return 11;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16:
                        return 12;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8:
                        return 13;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8 | 4:
                        return 14;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8 | 4 | 2:
                        return 15;
                    case 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8 | 4 | 2 | 1: // max custom dither
                        return 16;
                    // Any value that is not an unbroken run of bits from the top bit, such as
                    // 0x0001 or 0xA000, reads as level 0.
                    default:
                        return 0;
                }
            }
            // Raw 3 is turned into 0 on read only. ADCSetProperty writes this field unconverted,
            // so writing 3 stores 3 but reads back as 0.
            if (propName.Equals("ADC_I2S_MODE"))
            {
                if (value == 3)
                {
                    return 0;
                } else
                {
                    return value;
                }
            }
            // Same read rule as ADC_I2S_MODE: raw 3 reads as 0, and writes are stored unconverted.
            if (propName.Equals("ADC_INPUT_SCALE"))
            {
                if (value == 3)
                {
                    return 0;
                } else
                {
                    return value;
                }
            }
            // Raw 3 reads as 2, so the UI cannot tell raw 2 and 3 apart; writes are stored
            // unconverted.
            if (propName.Equals("PDM_CLK_DIV"))
            {
                if (value == 3) return 2;
                else return value;
            }
            // Raw 0 and 1 both read as index 0, so a raw 1 written elsewhere shows as 0. Values
            // above 3 are returned unchanged.
            if (propName.Equals("ADC_VREF_SEL"))
            {
                switch (value)
                {
                    case 0:
                    case 1:
                        return (0);

                    case 2:
                        return 1;
                    case 3:
                        return 2;
                    default:
                        return value;
                }
            }

            // Fields with no special case, including all the booleans, come back exactly as read.
            return value;
        }

        /// <summary>
        /// Converts a UI value to the raw field value for the dither mask and the VREF selection,
        /// writes it through the register model, then raises notifications. The trailing true
        /// passed to SetProperty is the same for every field.
        /// </summary>
        private void ADCSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            if (propName.Equals("ADC_DITHER_MASK"))
            {
                // Inverse of the read table: level n becomes a 16-bit value with its top n bits
                // set. Out-of-range levels such as 17 or -1 store 0, which reads back as level 0.
                switch (propValue)
                {
                    case 0:
                        propValue = 0;
                        break;
                    case 1:
                        propValue = 128 << 8;
                        break;
                    case 2:
                        propValue = 128 << 8 | 64 << 8;
                        break;
                    case 3:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8;
                        break;
                    case 4:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8;
                        break;
                    case 5:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8;
                        break;
                    case 6:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8;
                        break;
                    case 7:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8;
                        break;
                    case 8:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8;
                        break;
                    case 9:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128; // MSB LSB
                        break;
                    case 10:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64;
                        break;
                    case 11:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32;
                        break;
                    case 12:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16;
                        break;
                    case 13:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8;
                        break;
                    case 14:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8 | 4;
                        break;
                    case 15:
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8 | 4 | 2;
                        break;
                    case 16: // max custom dither
                        propValue = 128 << 8 | 64 << 8 | 32 << 8 | 16 << 8 | 8 << 8 | 4 << 8 | 2 << 8 | 1 << 8 | 128 | 64 | 32 | 16 | 8 | 4 | 2 | 1;
                        break;
                    default:
                        propValue = 0;
                        break;
                }

            }
            // Index 1 stores 2 and index 2 stores 3, matching the read table so that each index
            // reads back as written. Raw 1 is never written from here, and any other index stores
            // 0.
            if (propName.Equals("ADC_VREF_SEL"))
            {
                switch (propValue)
                {
                    case 0:
                        propValue = 0;
                        break;

                    case 1:
                        propValue = 2;
                        break;
                    case 2:
                        propValue = 3;
                        break;
                    default:
                        propValue = 0;
                        break;
                }
            }
            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(ADCRegisters), propValue, propName, true);
            // Notifies under the same name the value was stored under, so bindings re-read it
            // through ADCGetProperty.
            RaisePropertyChanged(propName);
            // A reflection check for a property named propName + "_DB" lets VOLUME1 to VOLUME5
            // also refresh their dB views. VOLUME1 finds VOLUME1_DB, while ADC_VOL_RATE finds no
            // ADC_VOL_RATE_DB and raises nothing more.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        /// <summary>
        /// Sets ADC_CONFIGURATION_ENABLED and ADC_ANALOG_CONTROLS_ENABLE from the chip mode, then
        /// notifies both.
        /// </summary>
        private void TELVILIO014ChipModeUpdate()
        {
            // This reads TELVILIO014ViewModel through the service locator, so it must already be
            // registered before this view model is built.
            TELVILIO014Mode crrMode = _telviLio014ViewModel.TELVILIO014ChipMode;
            // One listed mode sets both flags true and another sets both false. The other listed
            // modes leave the flags as they were, so their values depend on earlier calls; both
            // start false at construction. The default branch, for modes not listed, sets both
            // true.
            switch(crrMode)
            {
                case TELVILIO014Mode.ES9269:
                    break;
                case TELVILIO014Mode.ES9270:
                    ADC_CONFIGURATION_ENABLED = true;
                    ADC_ANALOG_CONTROLS_ENABLE = true;

                    break;
                case TELVILIO014Mode.ES9023:

                    break;
                case TELVILIO014Mode.ES9067:
                    break;
                case TELVILIO014Mode.ES9068:
                    ADC_CONFIGURATION_ENABLED = false;
                    ADC_ANALOG_CONTROLS_ENABLE = false;
                    break;
                case TELVILIO014Mode.ES9219C:
                    break;
                case TELVILIO014Mode.ES9119H:
                    break;
                case TELVILIO014Mode.ES9119V:
                    break;
                default:
                    ADC_CONFIGURATION_ENABLED = true;
                    ADC_ANALOG_CONTROLS_ENABLE = true;

                    break;
            }
            // Raised on every call, whether or not a flag changed, because the auto-properties do
            // not notify on their own.
            RaisePropertyChanged(nameof(ADC_CONFIGURATION_ENABLED));
            RaisePropertyChanged(nameof(ADC_ANALOG_CONTROLS_ENABLE));
        }
        #endregion
    }
}
