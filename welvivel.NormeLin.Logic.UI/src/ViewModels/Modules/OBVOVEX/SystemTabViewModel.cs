using System;
using System.Runtime.CompilerServices;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.OBVOVEX;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.OBVOVEX
{
    /// <summary>
    /// View model for the system settings tab. Every public property maps by its own name onto one
    /// register field, and reads or writes it through the shared I2C register model, so the
    /// property names are part of the register mapping and not free to change.
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        #region Private Fields
        
        /// <summary>
        /// Resolved once in the constructor and used by every accessor. All reads and writes from
        /// this tab go through this one instance.
        /// </summary>
        private readonly I2CRegisterModel _i2CRegisterModel;

        #endregion

        #region Constructor
        
        public SystemTabViewModel()
        {
            // Taken from the service locator, so the register model must be registered before this
            // view model is created. If it isn't, construction throws and the tab cannot be built.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #endregion
        
        #region Public Properties

        /// <summary>
        /// DSD Data Format Register  Address: 8
        /// </summary>
        public bool SOFT_RESET
        {
            // Bool fields are read as an int and converted with Convert.ToBoolean. Any non-zero
            // value reads as true, so a field wider than one bit still shows only set or clear
            // here.
            get => Convert.ToBoolean(SystemGetProperty());
            // Convert.ToByte(bool) gives 1 for true and 0 for false. Every bool property below
            // writes exactly 0 or 1 the same way.
            set => SystemSetProperty(Convert.ToByte(value));
        }
        
        /// System configuration Register  Address: 9
        /// <summary>
        /// Enable the second DAC audio interface for software mode
        /// </summary>
        public bool ENABLE_2X_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// A single bit Invert   
        /// </summary>
        public int CH78_SEL
        {
            // Multi-bit fields are exposed as int and passed through unchanged, with no range
            // check in this class. Keeping a value within the field width is left to the caller or
            // to the register model.
            get => SystemGetProperty();
            // Written as given. For example, the binding can send 3 and the model receives 3;
            // nothing here masks it to the field's bit count.
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// A single bit Invert   
        /// </summary>
        public bool CH56_SEL
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// A single bit Invert   
        /// </summary>
        public bool CH34_SEL
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Single enable selection or DUAL channel enable   
        /// </summary>
        public bool AMP_MODE_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Bypass digital over-ride for built in self test.   
        /// </summary>
        public bool BIST_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Noise Shaper for Channel 7/8   
        /// </summary>
        public bool ENABLE_NSMOD_CH78
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Noise Shaper for Channel 5/6   
        /// </summary>
        public bool ENABLE_NSMOD_CH56
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Noise Shaper for Channel 3/4   
        /// </summary>
        public bool ENABLE_NSMOD_CH34
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Noise Shaper for Channel 1/2   
        /// </summary>
        public bool ENABLE_NSMOD_CH12
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Power-on Reset   
        /// </summary>
        public bool ENABLE_DAC_CH78
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Digital and Analog Check for Channel 5   
        /// </summary>
        public bool ENABLE_DAC_CH56
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Digital and Analog Check for Channel 3  
        /// </summary>
        public bool ENABLE_DAC_CH34
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable Analog definable input mapping for SPI non-DSD format input,     
        /// </summary>
        public bool ENABLE_DAC_CH12
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Audio path setup   
        /// </summary>
        public bool DISABLE_ALWAYS_ON_SPI
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Lock PLL   
        /// </summary>
        public bool LOCK_PLL_REG
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Audio control Register  Address: 10
        /// <summary>
        /// DSD decode (to be DSD direct across)   
        /// </summary>
        public bool DSD_DIRECT_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD synchronous operating mode   
        /// </summary>
        public bool DSD_SYNC_MODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Decode DoP   
        /// </summary>
        public bool ENABLE_DOP_DECODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable DSD decode   
        /// </summary>
        public bool ENABLE_DSD_DECODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable TDM decode. (needs Multi-DAC single interface mode)   
        /// </summary>
        public bool ENABLE_TDM_DECODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable SPDIF encoder.   
        /// </summary>
        public bool ENABLE_SPDIF_ENCODE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enable analog definable input mapping for SPI non-DSD format input,   
        /// </summary>
        public bool SELECT_IDAC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Analog input mapping Register  Address: 11
        /// <summary>
        /// This provides the extended bit for encoding off switch levels.   
        /// </summary>
        public int SELECT_IDAC_NUM
        {
            // An int field like those on other multi-bit properties: the value goes to the
            // register model unchanged in both directions.
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Enable analog definable input mapping for SPI non-DSD format input,   
        /// </summary>
        public bool SELECT_MENC_HALF
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// This provides the extended bit for encoding off switch levels.   
        /// </summary>
        public int SELECT_MENC_NUM
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// Enable analog DAC Register  Address: 12
        /// <summary>
        /// Powers up the analog input interface for DAC 8   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Powers up the analog input interface for DAC 7   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Powers up the analog input interface for DAC 6   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Powers up the analog input interface for DAC 5   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Powers up the analog input interface for DAC 4   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Powers up the analog input interface for DAC 3   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Powers up the analog input interface for DAC 2   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Powers up the analog input interface for DAC 1.   
        /// </summary>
        public bool ENABLE_ANALOG_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Charge pump clock divider Register  Address: 14
        /// <summary>
        /// Contains a nine bit signed value to divide down the charge pump   
        /// </summary>
        public int CP_CLK_DIV
        {
            // The summary calls this a nine-bit signed value, but it is passed as a plain int with
            // no sign handling here. Any sign conversion happens, if at all, in the register
            // model.
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// DAC mode change Register  Address: 15
        /// <summary>
        /// The value applies for DAC digital IQ up regulator   
        /// </summary>
        public int DAC_REG_DELAY_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// FC_LN register register  Address: 16
        /// <summary>
        /// This field provides an eight bit two's complement offset to the fc_ln rate   
        /// </summary>
        public int FC_LN_DELAY_SEL
        {
            // Described as two's complement. The int is forwarded as is, so negative inputs reach
            // the register model without being encoded here.
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// Clocking setup Register  Address: 17
        /// <summary>
        /// This divides down system_mode to reduce the frequency of system mode register   
        /// </summary>
        public int SYS_MODE_CLK_GEAR
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Delay in number of SM_MCP clocks to sync to sdata/spdif data   
        /// </summary>
        public int SS_DELAY_SM_MCP
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// Masking 16, sys_unlock_ctl set to 2'b01 Register  Address: 24
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD68_RM_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD57_RM_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD24_RM_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD13_RM_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD68_IN_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD57_IN_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD24_IN_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Masks raise detected flag caused by change in jitter at the   
        /// </summary>
        public bool JD13_IN_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Masks input_data_type_change_detected flag caused by detection of   
        /// </summary>
        public int INPUT_DATA_TYPE_MASKP
        {
            // Typed int while the neighbouring mask bits are bool, so this field is read and
            // written as a number and not collapsed to true or false.
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// Data change Register  Address: 25
        /// <summary>
        /// Masks tdm_data_valid flag.   
        /// </summary>
        public bool TDM_DATA_VALID_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// System status Register  Address: 26
        /// <summary>
        /// Masks clk_avalid flag.   
        /// </summary>
        public bool CLK_AVALID_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Masks rws_reference_counter_full flag.   
        /// </summary>
        public bool RWS_REFERENCE_COUNTER_FULL_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Masks bck_ws_failed flag.   
        /// </summary>
        public bool BCK_WS_FAILED_FLAG_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Masks pll_locked flag.   
        /// </summary>
        public bool PLL_LOCKED_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Masks dop_valid flag.   
        /// </summary>
        public bool DOP_VALID_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Soft ramp masks Register  Address: 27
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH8_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH7_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH6_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH5_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH4_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH3_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask soft ramp done status bits to generate soft ramp done IRQ output.   
        /// </summary>
        public bool SOFT_RAMP_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// REGISTER Register  Address: 28
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH8_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH7_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH6_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH5_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH4_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH3_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask DRE status bits to generate DRE IRQ output.   
        /// </summary>
        public bool DRE_FLAG_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// AUTOMUTE Register and RMS decode status Register  Address: 29
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH7_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH6_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH5_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH4_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH3_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask auto-mute status bits to generate auto-mute IRQ output.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH8_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH7_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH6_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH5_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH4_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH3_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH2_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mask dsd pcm detect status bits to generate dsd rms min IRQ output.   
        /// </summary>
        public bool VOL_MIN_CH1_MASKP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Masking 17, sys_unlock_ctl set to 2'b10 Register  Address: 30
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD68_RM_MASKN
        {
            // Though the summary says read only, this property has a setter that writes through
            // SystemSetProperty like the writable fields. Whether the write takes effect is up to
            // the register model.
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD57_RM_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD24_RM_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD13_RM_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD68_IN_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD57_IN_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD24_IN_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool JD13_IN_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public int INPUT_DATA_TYPE_MASKN
        {
            // An int counterpart of the bool mask bits beside it. The value is passed unchanged in
            // both directions.
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// Read only. read/ inverse-clear. write another value to clear. Register  Address: 31
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool TDM_DATA_VALID_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Read only. read/ inverse-clear. write another value to clear. Register  Address: 32
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool CLK_AVALID_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool RWS_REFERENCE_COUNTER_FULL_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool BCK_WS_FAILED_FLAG_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool PLL_LOCKED_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DOP_VALID_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Soft ramp Register  Address: 33
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH8_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH7_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH6_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH5_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH4_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH3_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool SOFT_RAMP_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Read only. read/ inverse-clear. write another value to clear. Register  Address: 34
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH8_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH7_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH6_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH5_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH4_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH3_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool DRE_FLAG_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// REG Register  Address: 35
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH7_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH6_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH5_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH4_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH3_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH8_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH7_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH6_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH5_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH4_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH3_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH2_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Read only. read/ inverse-clear. write another value to clear.   
        /// </summary>
        public bool VOL_MIN_CH1_MASKN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Asynchronous clears JD68_RM flags = XY   
        /// </summary>
        public bool JD68_RM_CLEAR
        {
            // The clear fields are ordinary read/write bools here. Writing true sends 1 and raises
            // PropertyChanged; nothing in this class puts the bit back to 0 afterwards.
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears JD57_RM flags = XY   
        /// </summary>
        public bool JD57_RM_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears JD24_RM flags = XY   
        /// </summary>
        public bool JD24_RM_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears JD13_RM flags = XY   
        /// </summary>
        public bool JD13_RM_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears JD68_IN flags = XY   
        /// </summary>
        public bool JD68_IN_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears JD57_IN flags = XY   
        /// </summary>
        public bool JD57_IN_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears JD24_IN flags = XY   
        /// </summary>
        public bool JD24_IN_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears JD13_IN flags = XY   
        /// </summary>
        public bool JD13_IN_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears input_data_type flags = XY   
        /// </summary>
        public int INPUT_DATA_CLEAR
        {
            // Multi-bit clear field. The int is written as given, so more than one flag bit can be
            // set in a single write.
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Asynchronous clears tdm_data_valid flag and irq output   
        /// </summary>
        public bool TDM_DATA_VALID_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Interrupt clears Register  Address: 36
        /// <summary>
        /// Asynchronous clears clk_avalid flag and irq output   
        /// </summary>
        public bool CLK_AVALID_FLAG_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears rws_reference_counter_full flag and irq output   
        /// </summary>
        public bool RWS_REFERENCE_COUNTER_FULL_FLAG_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears bck_ws_failed flag and irq output   
        /// </summary>
        public bool BCK_WS_FAILED_FLAG_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears pll_locked flag and irq output   
        /// </summary>
        public bool PLL_LOCKED_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dop_valid flag and irq output   
        /// </summary>
        public bool DOP_VALID_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// REGISTERS Register  Address: 37
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH8_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH7_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH6_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH5_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH4_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH3_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears soft_ramp flags   
        /// </summary>
        public bool SOFT_RAMP_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH8_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH7_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH6_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH5_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH4_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH3_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears DRE flags   
        /// </summary>
        public bool DRE_FLAG_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH8_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH7_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH6_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH5_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH4_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH3_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears auto mute flags   
        /// </summary>
        public bool AUTOMUTE_FLAG_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH8_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH7_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH6_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH5_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH4_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH3_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH2_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Asynchronous clears dsd_rms_min flags.   
        /// </summary>
        public bool VOL_MIN_CH1_CLEAR
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Amp Control Register  Address: 38
        /// <summary>
        /// Amplifier power control   
        /// <para>0: Amp power-down following registers</para>
        /// <para>1: Amp power-down follows PLL locked</para>
        /// </summary>
        public bool AMP_PDB_ON_SS
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Amplifier power shutdown when aud_clk and pll_bck invalid;   
        /// <para>0: if pll_bck_invalid, the output at L_DRV pins is released from L_DRV_LG after 1/SCLK</para>
        /// <para>1: if pll_bck_invalid, the output at L_DRV pins is released from L_DRV_LG after 2/SCLK</para>
        /// </summary>
        public bool AMP_PDB_CLK_INVALID
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Disable internal FB input amplifier for SEMI_DIS mode   
        /// <para>0: after all event in SEMI_DIS mode, the output at L_DRV pins is released from L_DRV_LG</para>
        /// <para>1: the output at L_DRV pins is released from L_DRV_LG after discharging is conducted in LatourA internally</para>
        /// </summary>
        public bool DISABLE_FBAMP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Low power mode for DAC_REG   
        /// </summary>
        public bool LP_DAC_REG_R
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Low power mode for DAC_REG   
        /// </summary>
        public bool LP_DAC_REG_L
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enable fast charge bias   
        /// </summary>
        public bool EN_FCB
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High boost L_DRV output   
        /// </summary>
        public bool HB_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Amp Control Register  Address: 39
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// High impedance L_DRV output   
        /// </summary>
        public bool HIQ_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Enables gate drive outputs   
        /// </summary>
        public bool LDRV_LG_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Select the means of enabling the OCP opto-sensor   
        /// </summary>
        public bool ENB_OCP_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Amp Control Triangular and set sampling Register  Address: 40
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Triangular wave output for DAC   
        /// </summary>
        public bool TRIB_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// if  is set, low noise and ground absolute values   
        /// </summary>
        public bool FC_LN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Amp Control power management Register  Address: 41
        /// <summary>
        /// DAC power control.   
        /// <para>(SoftCOT put)</para>
        /// </summary>
        public bool PDB_DAC_REG_R
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC power control.   
        /// <para>(SoftCOT put)</para>
        /// </summary>
        public bool PDB_DAC_REG_L
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Reset current path for reference AREF_CLK stable   
        /// <para>0: if reference AREF_CLK stable, AMP start volume ramp after EN_MCP</para>
        /// <para>1: Start volume ramp after EN_MCP without AREF_CLK stable</para>
        /// </summary>
        public bool AREF_PDB
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Large capacity current source for MCP, discharging rate is different by top bit between SM_MCP= 0 and 1 with SEMI_DIS mode   
        /// <para>SM_MCP SEMI_DIS  Large capacity current source for MCP  Description</para>
        /// <para>       1         Not available  ISRC2 must be turned on in SEMI_DIS mode at 2FS, 4FS systems</para>
        /// <para>1      1         ON then Short 8ms*        ISRC2 is off by EN_MCP short delay after SM_MCP&lt;=1, Nominal Pop-noise</para>
        /// <para>0      1         8ms,TYP 6mA dischage rate ISRC2 is off by EN_MCP delay (SM_MCP&gt;4ms)</para>
        /// <para>1      0         8ms, TYP 6mA dischage rate   ISRC2 is off by EN_MCP delay (SM_MCP&gt;4ms)</para>
        /// <para>0      0         OFF then Short.   ISRC2 is off by EN_MCP short delay after SM_MCP=0 Pop Noise</para>
        /// </summary>
        public bool SM_MCP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// GATE shutdown and ramo-down initial value, De-asserted after PDB_DAC   
        /// </summary>
        public bool EN_MCP
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the IBIAS circuits of bias and LDRV.   
        /// </summary>
        public bool PDB_IBIAS_LDRV
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Override ana.en from the digital controls.   
        /// </summary>
        public bool DIG_OVERRIDE_ANA_EN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Amp Mute Register  Address: 42
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch input short   
        /// <para>0: Disable input short function</para>
        /// <para>1: After muting input channel, input configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTINB_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// Amp Mute (Channel 7, 8), Hold Register  Address: 43
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// LDRV disable   
        /// <para>0: LDRV available</para>
        /// <para>1: LDRV disable</para>
        /// </summary>
        public bool EN_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// OUTPUT_CLAMP disable   
        /// <para>0: OUTPUT_CLAMP available</para>
        /// <para>1: OUTPUT_CLAMP disable</para>
        /// </summary>
        public bool EN_LDRV_OUT_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// AMP Mute (Channel 7, 8) Register  Address: 44
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power down the input feedback bias amp   
        /// </summary>
        public bool PDB_FBAMP_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Switch output short   
        /// <para>0: Disable output short function</para>
        /// <para>1: After muting input channel, output configured to short connection from internal 0.75V_source</para>
        /// </summary>
        public bool SHTOUTB_LDRV_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// V_GATE_OUT overriding   
        /// <para>0: V_GATE_OUT generation depending on (EN_MCP, DAC_PDB, DIG_OVRRIDE_SUM_SILENT)</para>
        /// <para>1: V_GATE_OUT generation is controlled by LDRV_LG   </para>
        /// </summary>
        public bool LDRV_LG_OVERRIDE_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Power up of instrument DAC   
        /// </summary>
        public bool PDB_DAC_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power up of instrument DAC   
        /// </summary>
        public bool PDB_DAC_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power up of instrument DAC   
        /// </summary>
        public bool PDB_DAC_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power up of instrument DAC   
        /// </summary>
        public bool PDB_DAC_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power up of instrument DAC   
        /// </summary>
        public bool PDB_DAC_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power up of instrument DAC   
        /// </summary>
        public bool PDB_DAC_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power up of instrument DAC   
        /// </summary>
        public bool PDB_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Power up of instrument DAC.   
        /// </summary>
        public bool PDB_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// AMP Mute Register ch1, ch2 Register  Address: 45
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DSD two-step direction of volume ramp. (it should be set to volume up at mute  off case.)   
        /// </summary>
        public bool SOFT_RAMP_DIR_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// DAC dissipation rate modulation   
        /// </summary>
        public bool DEM_DIFF_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// This bit selects the output of the analog or DAC.   
        /// </summary>
        public bool SEL_DAC_PATH_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH8
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH7
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH6
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH5
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH4
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH3
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH2
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Mute DAC   
        /// </summary>
        public bool MUTE_DAC_CH1
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// if value is non-zero, bck/ws failed flag will go high after counting the value, if bck/ws continuously fails   
        /// </summary>
        public int BCK_WS_FAILED_CONFIG
        {
            // The summary says zero and non-zero values behave differently. Zero is passed
            // straight through like any other value; nothing here enforces a lower bound.
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Counting period for clk_avalid flag after pll locked   
        /// </summary>
        public int CLK_AVALID_CONFIG
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Force datapath is always on if system_hif control software is used   
        /// </summary>
        public bool FORCE_EN_DATAPATH
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Path digital all channel enable override using the DIG_EN_FORCE_ON bit   
        /// </summary>
        public bool DIG_OVERRIDE_DIG_EN
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Clear clk_ref_cnt   
        /// </summary>
        public bool CLEAR_CLK_REF_CNT
        {
            // A one-shot action exposed as a plain bool. Reading it returns the stored field
            // value, not whether a clear has happened.
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// MUX for rws_acik_div_new   
        /// </summary>
        public int RWS_REF_CNT_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// This bit selects normal or tuned PLL feedback divider values.   
        /// </summary>
        public int FB_DIV_TUNING_MODE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Enable tuning the PLL feedback divider values   
        /// </summary>
        public bool ENABLE_FBDIV_TUNE
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Forces the PLL to output locked status.   
        /// </summary>
        public bool FORCE_PLL_LOCK
        {
            // Bool like its neighbours. Setting it to true writes 1 through the same path as every
            // other field, with no confirmation or interlock in this class.
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Forces an audio clock valid flag    
        /// </summary>
        public bool FORCE_ACLK_VALID
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// A scaling factor for FB_DIV_TARGET in custom mode.   
        /// </summary>
        public int FB_DIV_TARGET_SCALE
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// SPDIF channel 4 bit selection.   
        /// </summary>
        public int SPDIF2_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// SPDIF channel 1 bit selection.   
        /// </summary>
        public int SPDIF1_SEL
        {
            get => SystemGetProperty();
            set => SystemSetProperty(value);
        }

        /// <summary>
        /// Resetting the volume regulator FSM   
        /// </summary>
        public bool RESET_DAC_FSM
        {
            // Setting this writes 1 and leaves the field at 1 in the model until something writes
            // 0. This class never writes 0 back by itself.
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Resetting the amplifier FSM to idle state   
        /// </summary>
        public bool RESET_AMP_FSM
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// <summary>
        /// Resetting the charge-pump FSM to idle state   
        /// </summary>
        public bool RESET_CP_FSM
        {
            get => Convert.ToBoolean(SystemGetProperty());
            set => SystemSetProperty(Convert.ToByte(value));
        }

        /// REF Counter Status Register  Address: 73
        /// <summary>
        /// rws ref counter contents   
        /// </summary>
        public bool RWS_REF_CNT_FULL => Convert.ToBoolean(ReadOnlyGetProperty());

        /// <summary>
        /// rws ref counter has overflowed   
        /// </summary>
        public bool RWS_REF_CNT_OVERFLOW => Convert.ToBoolean(ReadOnlyGetProperty());

        /// <summary>
        /// Return FB_DIV status, MSB of 12 bit FB_DIV value    
        /// </summary>
        public bool FB_DIV_NEW_ERROR => Convert.ToBoolean(ReadOnlyGetProperty());

        /// <summary>
        /// Return 20 bits of rws ref counter.   
        /// </summary>
        public int RWS_REF_CNT => ReadOnlyGetProperty();

        #endregion
        
        #region OBVOVEX Register Communication Methods

        /// <summary>
        /// Reads the current value of a system-register field. With no argument passed,
        /// [CallerMemberName] fills propName with the calling property's name, so each property
        /// must be named exactly like its field in SystemRegisters. Renaming a property silently
        /// points it at a different field, or at none.
        /// </summary>
        private int SystemGetProperty([CallerMemberName] string propName = null)
        {
            // Register080Bank picks the register bank and SystemRegisters picks the field set in
            // which propName is looked up.
            return _i2CRegisterModel.GetProperty(typeof(Register080Bank), typeof(SystemRegisters), propName);
        }

        /// <summary>
        /// Writes a field of the system-register bank, then raises PropertyChanged so the page
        /// re-reads the property and shows the value that is now in the model. The write must come
        /// first: raising the event before it would make bindings re-read the old value.
        /// </summary>
        private void SystemSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The bank and field-set types must match those used in SystemGetProperty, or a
            // property would read one field and write another.
            _i2CRegisterModel.SetProperty(typeof(Register080Bank), typeof(SystemRegisters), propValue, propName);
            // propName is the same caller name used for the write, so the notification always
            // names the property that was set and no other.
            RaisePropertyChanged(propName);
        }
        
        /// <summary>
        /// Reads a field through ReadOnlyRegisters rather than SystemRegisters. The status
        /// properties below have no setter, so they never call SystemSetProperty and never raise
        /// PropertyChanged from this class.
        /// </summary>
        private int ReadOnlyGetProperty([CallerMemberName] string propName = null)
        {
            // Only the register-type argument differs from SystemGetProperty. Putting a status
            // property here and a system property there would look the name up in the wrong field
            // set.
            return _i2CRegisterModel.GetProperty(typeof(Register080Bank), typeof(ReadOnlyRegisters), propName);
        }

        #endregion
    }
}
