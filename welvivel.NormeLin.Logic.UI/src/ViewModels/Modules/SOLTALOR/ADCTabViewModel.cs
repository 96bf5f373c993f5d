/*
 * Maps a chip's ADC registers to bindable properties and programs two of its on-chip tables.
 * Almost every property passes its own name, through [CallerMemberName], to a Get/Set helper near
 * the end, which reads or writes that register in the shared I2C register model and raises change
 * notifications; dB and FFS properties convert between display units and raw values on top of
 * those. ADCProgram computes and writes a 64-entry THD correction table from cached coefficients,
 * and FIRProgram loads a coefficient file into the programmable FIR. Messenger handlers take
 * scripted THD values and chip-mode changes, and the chip mode picks captions, flags and tooltip
 * tables.
 */
using System;
using System.Windows;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.IO;
using System.Linq;

using System.Collections.Generic;

using Microsoft.Win32;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

using CommonServiceLocator;

using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.SOLTALOR;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR
{
    /// <summary>
    /// Derives from the MVVM Light ViewModelBase, which supplies RaisePropertyChanged and the
    /// MessengerInstance used by the two registrations in the constructor. Register values are not
    /// stored in this class: each register property reads from or writes to the I2C register model
    /// on every access, so a getter's result is whatever that model reports at the moment of
    /// reading.
    /// </summary>
    public class ADCTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Filled only when ADCProgram runs with s2m set. Each entry is a "w &lt;address&gt;
        /// &lt;value&gt;;" line holding a register byte read back from the device after a step of
        /// the THD table write. ADCProgram clears it at the start of every run, even when the
        /// device is not connected, so after a disconnected run it is empty and after a failed run
        /// it holds only the steps reached.
        /// </summary>
        public List<string> ProgramCorrectionData { get; set; } = new List<string>();

        /// <summary>
        /// Shared register model from the service locator. Every register read and write, the USB
        /// connection check, the chip mode and the tooltip lookup go through it.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Configuration model holding the persisted THD coefficients (ADCn_C2_76 and ADCn_C3_76)
        /// and the FIR import directory. The THD properties write into it after updating their
        /// cache.
        /// </summary>
        private ConfigurationModel _configurationModel;

        /// <summary>
        /// Set in the constructor to the user's Personal (documents) folder.
        /// </summary>
        private string _exportProgramDir;
        /// <summary>
        /// Cached THD compensation coefficients, indexed 0 to 3 for ADC1 to ADC4 (the ADCSelection
        /// value minus one). They are loaded from the configuration model in the constructor and
        /// changed through the ADCn_THD_COMP_C2/C3 properties; the chip only sees them when
        /// ADCProgram computes the correction table from them.
        /// </summary>
        private int[] ADC_THD_COMP_C2 = new int[4];
        private int[] ADC_THD_COMP_C3 = new int[4];

        /// <summary>
        /// Replaced in TELVILIO076ChipModeUpdate by a reference to CHANNEL_SUFFIXES_4X or
        /// CHANNEL_SUFFIXES_22, so after construction it is the same list object as one of those
        /// two, and editing its contents edits that list as well.
        /// </summary>
        public List<string> CHANNEL_SUFFIXES { get; set; } = new List<string> { "1", "2", "3", "4" };
        /// <summary>
        /// Selected only in ES9822 mode; every other mode uses CHANNEL_SUFFIXES_4X.
        /// </summary>
        public List<string> CHANNEL_SUFFIXES_22 { get; set; } = new List<string> { "1A", "2A", "1B", "2B" };
        public List<string> CHANNEL_SUFFIXES_4X { get; set; } = new List<string> { "1", "2", "3", "4" };

        public ADCTabViewModel()
        {
            // Both models come from the service locator, so their registrations must exist before
            // this view model is built; the constructor reads from both straight away.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _configurationModel = ServiceLocator.Current.GetInstance<ConfigurationModel>();
            // Runs before the commands and handlers exist so that the flags, suffix list and
            // register captions already match the current chip mode when the view first binds. It
            // sets plain auto-properties, so no change notifications are raised here.
            TELVILIO076ChipModeUpdate();

            // Wire up program buttons
            ADC1FIRProgramCommand = new RelayCommand(ExecuteADC1FIRProgramCommand);
            ADC2FIRProgramCommand = new RelayCommand(ExecuteADC2FIRProgramCommand);
            ADC3FIRProgramCommand = new RelayCommand(ExecuteADC3FIRProgramCommand);
            ADC4FIRProgramCommand = new RelayCommand(ExecuteADC4FIRProgramCommand);
            // The channel program commands call ADCProgram and drop its Task, so the command
            // returns at the first await inside and the rest of the run continues later on the UI
            // context. Each passes s2m false, so ProgramCorrectionData stays empty after a
            // button-driven run.
            ADC1ProgramCommand    = new RelayCommand(ExecuteADC1ProgramCommand);
            ADC2ProgramCommand    = new RelayCommand(ExecuteADC2ProgramCommand);
            ADC3ProgramCommand    = new RelayCommand(ExecuteADC3ProgramCommand);
            ADC4ProgramCommand    = new RelayCommand(ExecuteADC4ProgramCommand);

            // Copied straight into the arrays, not through the ADCn_THD_COMP properties, so
            // loading raises no property changes and does not write back to the configuration
            // model.
            ADC_THD_COMP_C2[0] = _configurationModel.ADC1_C2_76; 
            ADC_THD_COMP_C3[0] = _configurationModel.ADC1_C3_76;            
            ADC_THD_COMP_C2[1] = _configurationModel.ADC2_C2_76;
            ADC_THD_COMP_C3[1] = _configurationModel.ADC2_C3_76;            
            ADC_THD_COMP_C2[2] = _configurationModel.ADC3_C2_76;
            ADC_THD_COMP_C3[2] = _configurationModel.ADC3_C3_76;            
            ADC_THD_COMP_C2[3] = _configurationModel.ADC4_C2_76;
            ADC_THD_COMP_C3[3] = _configurationModel.ADC4_C3_76;

            _exportProgramDir = Environment.GetFolderPath(
                            Environment.SpecialFolder.Personal);

            // Script THD lines arrive as text of the form "<name> <value>". The value after
            // the first space is parsed as Int16 and passed through the matching setter.
            MessengerInstance.Register<NotificationMessage<LogicCoreModelMessage>>(this, (msg) =>
            {
                // Every LogicCoreModelMessage notification reaches this handler; only SetTHD
                // content is acted on and all other content is ignored.
                LogicCoreModelMessage type = msg.Content;
                string notification = msg.Notification;

                if (type == LogicCoreModelMessage.SetTHD)
                {
                    // Names are tested with Contains in a fixed order and the first match returns,
                    // so extra text around the name is tolerated. For "ADC2_THD_COMP_C3 -120" the
                    // ADC2_THD_COMP_C3 setter receives -120, which updates the cache, the view and
                    // the configuration model.
                    if (notification.Contains("ADC1_THD_COMP_C2"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        // Split(' ') takes the token after the first space. A line with no space,
                        // a non-numeric token, or a value outside -32768..32767 throws from the
                        // array index or from Convert.ToInt16, and nothing in this handler catches
                        // it.
                        ADC1_THD_COMP_C2 = Convert.ToInt16(splitNotification[1]);
                        return;
                    }

                    if (notification.Contains("ADC1_THD_COMP_C3"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        ADC1_THD_COMP_C3 = Convert.ToInt16(splitNotification[1]);
                        return;
                    }

                    if (notification.Contains("ADC2_THD_COMP_C2"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        ADC2_THD_COMP_C2 = Convert.ToInt16(splitNotification[1]);
                        return;
                    }
                        
                    if (notification.Contains("ADC2_THD_COMP_C3"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        ADC2_THD_COMP_C3 = Convert.ToInt16(splitNotification[1]);
                        return;
                    }

                    if (notification.Contains("ADC3_THD_COMP_C2"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        ADC3_THD_COMP_C2 = Convert.ToInt16(splitNotification[1]);
                        return;
                    }

                    if (notification.Contains("ADC3_THD_COMP_C3"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        ADC3_THD_COMP_C3 = Convert.ToInt16(splitNotification[1]);
                        return;
                    }

                    if (notification.Contains("ADC4_THD_COMP_C2"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        ADC4_THD_COMP_C2 = Convert.ToInt16(splitNotification[1]);
                        return;
                    }

                    if (notification.Contains("ADC4_THD_COMP_C3"))
                    {
                        string[] splitNotification = notification.Split(' ');
                        // Last test in the chain, so it needs no return; a SetTHD notification
                        // matching none of the eight names changes nothing.
                        ADC4_THD_COMP_C3 = Convert.ToInt16(splitNotification[1]);
                    }
                }
            });

            // A chip-mode update rebuilds the captions and flags, but only when the notification
            // text is exactly "True".
            MessengerInstance.Register<NotificationMessage<TELVILIO076ViewModelMessage>>(this, (msg) =>
            {
                TELVILIO076ViewModelMessage type = msg.Content;
                string notification = msg.Notification;

                // Only ChipModeUpdate content is acted on; other TELVILIO076ViewModelMessage
                // values pass through untouched.
                if (type == TELVILIO076ViewModelMessage.ChipModeUpdate)
                {
                    if (notification.Equals("True"))
                    {
                        TELVILIO076ChipModeUpdate();
                        // An empty property name tells WPF bindings that every property changed,
                        // so all getters are read again: register values are fetched anew, tooltip
                        // getters pick the tables for the new mode, and the captions and flags set
                        // just before become visible.
                        RaisePropertyChanged(string.Empty);
                    }
                }
            });
        }

        /// <summary>
        /// These flags and the register captions are plain auto-properties; the recall handler
        /// refreshes all bindings after a mode switch.
        /// </summary>
        public bool CH_3_4_VISIBLE { get; set; }
        /// <summary>
        /// Set together by TELVILIO076ChipModeUpdate from the chip mode. ES984X_CHIP is true for
        /// ES9842 and ES9840, ES98X2_CHIP for ES9842 and ES9822, and ES9842_CHIP for ES9842 and the
        /// default branch.
        /// </summary>
        public bool ES984X_CHIP { get; set; }
        public bool ES98X2_CHIP { get; set; }
        public bool ES9842_CHIP { get; set; }

        /// <summary>
        /// Exposes the cached ADC1 C2 coefficient. Setting it updates the cache, the view and the
        /// configuration model only; the chip's correction table is not rewritten until ADCProgram
        /// runs for ADC1.
        /// </summary>
        public int ADC1_THD_COMP_C2
        {
            get
            {
                return ADC_THD_COMP_C2[0];
            }
            set
            {
                // Equal values are ignored, so sending the same value again by script neither
                // notifies the view nor touches the configuration model.
                if(ADC_THD_COMP_C2[0] != value)
                {
                    ADC_THD_COMP_C2[0] = value;
                    RaisePropertyChanged("ADC1_THD_COMP_C2");
                    // The configuration model is updated after the view is notified.
                    _configurationModel.ADC1_C2_76 = value;
                }
            }
        }
        public int ADC2_THD_COMP_C2
        {
            get
            {
                return ADC_THD_COMP_C2[1];
            }
            set
            {
                if(ADC_THD_COMP_C2[1] != value)
                {
                    ADC_THD_COMP_C2[1] = value;
                    RaisePropertyChanged("ADC2_THD_COMP_C2");
                    _configurationModel.ADC2_C2_76 = value;
                }
            }
        }
        public int ADC3_THD_COMP_C2
        {
            get
            {
                return ADC_THD_COMP_C2[2];
            }
            set
            {
                if (ADC_THD_COMP_C2[2] != value)
                {
                    ADC_THD_COMP_C2[2] = value;
                    RaisePropertyChanged("ADC3_THD_COMP_C2");
                    _configurationModel.ADC3_C2_76 = value;
                }
            }
        }
        public int ADC4_THD_COMP_C2
        {
            get
            {
                return ADC_THD_COMP_C2[3];
            }
            set
            {
                if (ADC_THD_COMP_C2[3] != value)
                {
                    ADC_THD_COMP_C2[3] = value;
                    RaisePropertyChanged("ADC4_THD_COMP_C2");
                    _configurationModel.ADC4_C2_76 = value;
                }
            }

        }
        /// <summary>
        /// The C3 properties mirror the C2 ones over ADC_THD_COMP_C3. In ADCProgram the C3 term is
        /// scaled by the cube of the table position, so it changes sign across the table while the
        /// C2 term does not.
        /// </summary>
        public int ADC1_THD_COMP_C3
        {
            get
            {
                return ADC_THD_COMP_C3[0];
            }
            set
            {
                if (ADC_THD_COMP_C3[0] != value)
                {
                    ADC_THD_COMP_C3[0] = value;
                    RaisePropertyChanged("ADC1_THD_COMP_C3");
                    _configurationModel.ADC1_C3_76 = value;
                }
            }
        }
        public int ADC2_THD_COMP_C3
        {
            get
            {
                return ADC_THD_COMP_C3[1];
            }
            set
            {
                if (ADC_THD_COMP_C3[1] != value)
                {
                    ADC_THD_COMP_C3[1] = value;
                    RaisePropertyChanged("ADC2_THD_COMP_C3");
                    _configurationModel.ADC2_C3_76 = value;
                }
            }
        }
        public int ADC3_THD_COMP_C3
        {
            get
            {
                return ADC_THD_COMP_C3[2];
            }
            set
            {
                if (ADC_THD_COMP_C3[2] != value)
                {
                    ADC_THD_COMP_C3[2] = value;
                    RaisePropertyChanged("ADC3_THD_COMP_C3");
                    _configurationModel.ADC3_C3_76 = value;
                }
            }
        }
        public int ADC4_THD_COMP_C3
        {
            get
            {
                return ADC_THD_COMP_C3[3];
            }
            set
            {
                if (ADC_THD_COMP_C3[3] != value)
                {
                    ADC_THD_COMP_C3[3] = value;
                    RaisePropertyChanged("ADC4_THD_COMP_C3");
                    _configurationModel.ADC4_C3_76 = value;
                }
            }
        }

        // ADC ANALOG
        public int ADC_INT_SEL_CH1
        {
            // Integer analog fields pass the raw value through. [CallerMemberName] supplies the
            // property name "ADC_INT_SEL_CH1" as the key sent to the register model together with
            // the register-group type, so renaming the property changes the key it sends.
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_EN_FB_CH1
        {
            // Boolean fields read any nonzero register value as true, and write true as 1 and
            // false as 0.
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_ENB_3RD_CH1
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_INT_CH1
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_CH1
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public int ADC_COMP_SEL_CH1
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_SUM_SEL_CH1
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_USE_DITHER_EXT_CH1
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_DITHER_CH1
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_STATE_CH1
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public int ADC_INT_SEL_CH2
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_EN_FB_CH2
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_ENB_3RD_CH2
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_INT_CH2
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_CH2
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public int ADC_COMP_SEL_CH2
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_SUM_SEL_CH2
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_USE_DITHER_EXT_CH2
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_DITHER_CH2
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_STATE_CH2
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public int ADC_INT_SEL_CH3
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_EN_FB_CH3
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_ENB_3RD_CH3
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_INT_CH3
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_CH3
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public int ADC_COMP_SEL_CH3
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_SUM_SEL_CH3
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_USE_DITHER_EXT_CH3
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_DITHER_CH3
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_STATE_CH3
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public int ADC_INT_SEL_CH4
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_EN_FB_CH4
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_ENB_3RD_CH4
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_INT_CH4
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_EN_CH4
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public int ADC_COMP_SEL_CH4
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_SUM_SEL_CH4
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public bool ADC_USE_DITHER_EXT_CH4
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_DITHER_CH4
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ADC_USE_STATE_CH4
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        /// <summary>
        /// The common-mode and dither-mapping selectors are declared from channel 4 down to channel
        /// 1; declaration order has no effect, since each property reaches its field by its own
        /// name.
        /// </summary>
        public int ADC_CM_SEL_CH4
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_CM_SEL_CH3
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_CM_SEL_CH2
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_CM_SEL_CH1
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_DITHER_MAPPING_CH4
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_DITHER_MAPPING_CH3
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_DITHER_MAPPING_CH2
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        public int ADC_DITHER_MAPPING_CH1
        {
            get => ADCAnalogGetProperty();
            set => ADCAnalogSetProperty(value);
        }

        /// <summary>
        /// These six fields are not tied to a channel; they use the same analog helpers and
        /// register-group type as the per-channel analog fields above.
        /// </summary>
        public bool AREF_PDB
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool PDB_AREGR
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool PDB_AREGL
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool FC_LN
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ENFCB_R
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        public bool ENFCB_L
        {
            get => System.Convert.ToBoolean(ADCAnalogGetProperty());
            set => ADCAnalogSetProperty(System.Convert.ToByte(value));
        }

        // PROGRAMMABLE FILTERS
        public bool ADC1_BYPASS_FIR2X
        {
            // Channel 1 filter-path properties go through ADCCH1GetProperty and ADCCH1SetProperty
            // with the ADCCH1Registers group; the setter also refreshes a property named like this
            // one plus "_DB" when such a property exists.
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_BYPASS_FIR4X
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_BYPASS_IIR3
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_BYPASS_IIR2
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_BYPASS_IIR1
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_ENABLE_DC_BLOCKING
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_NEG_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        /// <summary>
        /// Correction-table address. ADCProgram steps it from 0 to 63 through ADCSetProperty, which
        /// raises this name on each write so the view follows the run.
        /// </summary>
        public int ADC1_CORRECTION_ADDR
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        /// <summary>
        /// Write-enable for the correction table; ADCProgram sets it to 1 and back to 0 after each
        /// address and data pair.
        /// </summary>
        public bool ADC1_CORRECTION_WE
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_ENABLE_THD_COMP
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public Int16 ADC1_CORRECTION_DATA
        {
            get
            {
                // The int from the register model is cast to Int16, keeping the low 16 bits as a
                // signed value: a raw 0xFFFF reads as -1 and 0x8000 as -32768. The setter widens
                // the Int16 back to int, so negative values are passed as negative ints.
                return (Int16)ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public bool ADC1_LOCK_PEAK
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public int ADC1_DECAY_RATE
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public bool ADC1_BYPASS_PEAK_FILTER
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_ENABLE_PEAK_DETECT
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public int ADC1_CLIP_LEVEL
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public double ADC1_CLIP_LEVEL_DB
        {
            get
            {
                // The raw clip level is treated as a fraction of 256: 20*log10(raw/256). Raw 128
                // gives about -6.02 dB and raw 64 about -12.04 dB. Raw values of 1 or below read
                // as -42 dB, which also keeps 0 away from the logarithm, and 255 or above read as
                // 0 dB.
                int register = ADC1_CLIP_LEVEL;
                if (register <= 0x0001)
                    return -42.0d;
                if (register >= 0xFF)
                    return (0);
                return (20.0d * Math.Log10(register / Math.Pow(2, 8)));
            }
            set
            {
                if (value <= -42)
                {
                    ADC1_CLIP_LEVEL = 1;   // Must set to 1 or else the DIV will not be accurate
                }
                else if (value >= 0.0d)
                {
                    ADC1_CLIP_LEVEL = 255;
                }
                else
                {
                    // Inverse of the getter, truncated by the int cast: -6.02 dB gives
                    // 10^(-0.301)*256, about 128.01, stored as 128; -20 dB gives 25.6, stored as
                    // 25. Inputs at or above 0 dB store 255 rather than 256.
                    ADC1_CLIP_LEVEL = (int)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 8));
                }
            }
        }

        public Int16 ADC1_DC_OFFSET
        {
            get
            {
                return (Int16)ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public double ADC1_DC_OFFSET_FFS
        {
            get
            {
                // Each raw DC-offset step is 0.001063 FFS: raw 940 reads as about 0.999 and raw
                // -32768 as about -34.83.
                return 0.001063d * (ADC1_DC_OFFSET);
            }
            set
            {
                // Inputs at or below -34.85 store the most negative Int16 directly instead of
                // dividing.
                if (value <= -34.85)
                {
                    ADC1_DC_OFFSET = -32768;
                }
                else
                {
                    // Divides by the step and truncates toward zero through the Int16 cast: 1.0
                    // gives about 940.7, stored as 940.
                    ADC1_DC_OFFSET = (Int16)((value * 1.0d / 0.001063d));
                }
            }
        }

        public int ADC1_VOLUME
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public double ADC1_VOLUME_DB
        {
            get
            {
                // A raw volume of 0 would give negative infinity from log10, so it reads as -90 dB
                // instead.
                if (ADC1_VOLUME == 0)
                    return -90.0d;
                // The raw volume is a fraction of 2^15: 16384 reads as about -6.02 dB and 0x7FFF
                // as about -0.0003 dB.
                return 20.0d * Math.Log10(ADC1_VOLUME / Math.Pow(2, 15));
            }
            set
            {
                // Inputs below -84 dB store raw 0; exactly 0 dB stores 0x7FFF, the largest value
                // below 2^15.
                if (value < -84)
                {
                    ADC1_VOLUME = 0;
                }
                else if (value == 0.0d)
                {
                    ADC1_VOLUME = 0x7fff;
                }
                else
                {
                    // Other inputs use 10^(dB/20)*32768 truncated by the cast: -6 dB gives about
                    // 16423.5, stored as 16423.
                    ADC1_VOLUME = (Int32)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 15));
                }
            }
        }
        public int ADC1_VOLUME_RATE
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        /// <summary>
        /// Caption text set by TELVILIO076ChipModeUpdate. It is a plain auto-property, so a new
        /// caption reaches the view only through the empty-name refresh in the chip-mode handler.
        /// </summary>
        public string REGISTER_112_NAME { get; set; }
        public int ADC1_BW_IIR2
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public int ADC1_BW_IIR1
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public int ADC1_DATA_SCALE
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }

        public string REGISTER_113_NAME { get; set; }
        public int ADC1_BW_IIR3
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public int ADC1_FILTER_SHAPE
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        /// <summary>
        /// The coefficient write-enable, enable and stage bits are driven by WriteFIRFilterToADC
        /// during FIR programming; they are also exposed here for direct control.
        /// </summary>
        public bool ADC1_PROG_COEFF_WRITE_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_PROG_COEFF_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public bool ADC1_PROG_COEFF_STAGE
        {
            get
            {
                return Convert.ToBoolean(ADCCH1GetProperty());
            }
            set => ADCCH1SetProperty(Convert.ToByte(value));
        }
        public int ADC1_PROG_COEFF_ADDR
        {
            get
            {
                return ADCCH1GetProperty();
            }
            set => ADCCH1SetProperty(value);
        }
        public Int32 ADC1_PROG_COEFF_IN
        {
            get
            {
                // Sign-extends a 24-bit coefficient: shifting left 8 and then arithmetically right
                // 8 copies bit 23 into the top byte. Raw 0xFFFFFF reads as -1, 0x800000 as
                // -8388608 and 0x7FFFFF as 8388607.
                return ADCCH1GetProperty() << 8 >> 8;
            }
            // Masks to 24 bits before writing, so -1 is stored as 0xFFFFFF and any bits above bit
            // 23 are dropped.
            set => ADCCH1SetProperty(value & 0xffffff);
        }
        public Int32 ADC1_PROG_COEFF_OUT
        {
            get
            {
                // Coefficient readback from the read-only register group under this property's own
                // name, sign-extended from 24 bits in the same way as the input.
                return ReadOnlyGetProperty() << 8 >> 8;
            }
        }

        /// <summary>
        /// Channel 2 properties repeat the channel 1 set over ADCCH2Registers; conversions, limits
        /// and sign handling are the same.
        /// </summary>
        public bool ADC2_BYPASS_FIR2X
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_BYPASS_FIR4X
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_BYPASS_IIR3
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_BYPASS_IIR2
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_BYPASS_IIR1
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_ENABLE_DC_BLOCKING
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_NEG_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public int ADC2_CORRECTION_ADDR
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public bool ADC2_CORRECTION_WE
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_ENABLE_THD_COMP
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public Int16 ADC2_CORRECTION_DATA
        {
            get
            {
                return (Int16)ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public bool ADC2_LOCK_PEAK
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public int ADC2_DECAY_RATE
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public bool ADC2_BYPASS_PEAK_FILTER
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_ENABLE_PEAK_DETECT
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public int ADC2_CLIP_LEVEL
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        /// <summary>
        /// Same mapping as ADC1_CLIP_LEVEL_DB: raw 1 or below is -42 dB, 255 or above is 0 dB,
        /// otherwise 20*log10(raw/256).
        /// </summary>
        public double ADC2_CLIP_LEVEL_DB
        {
            get
            {
                int register = ADC2_CLIP_LEVEL;
                if (register <= 0x0001)
                    return -42.0d;
                if (register >= 0xFF)
                    return (0);
                return (20.0d * Math.Log10(register / Math.Pow(2, 8)));
            }
            set
            {
                if (value <= -42)
                {
                    ADC2_CLIP_LEVEL = 1;   // Must set to 1 or else the DIV will not be accurate
                }
                else if (value >= 0.0d)
                {

                    ADC2_CLIP_LEVEL = 255;
                }
                else
                {

                    ADC2_CLIP_LEVEL = (int)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 8));
                }
            }
        }

        public Int16 ADC2_DC_OFFSET
        {
            get
            {
                return (Int16)ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        /// <summary>
        /// Uses the same 0.001063 FFS step and -34.85 floor as channel 1.
        /// </summary>
        public double ADC2_DC_OFFSET_FFS
        {
            get
            {
                return 0.001063d * (ADC2_DC_OFFSET);
            }
            set
            {
                if (value <= -34.85)
                {
                    ADC2_DC_OFFSET = -32768;
                }
                else
                {
                    ADC2_DC_OFFSET = (Int16)((value * 1.0d / 0.001063d));
                }
            }
        }

        public int ADC2_VOLUME
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public double ADC2_VOLUME_DB
        {
            get
            {
                if (ADC2_VOLUME == 0)
                    return -90.0d;
                // Same scale as channel 1: raw 8192 reads as about -12.04 dB, and raw 0 is caught
                // above as -90 dB.
                return 20.0d * Math.Log10(ADC2_VOLUME / Math.Pow(2, 15));
            }
            set
            {
                if (value < -84)
                {
                    ADC2_VOLUME = 0;
                }
                else if (value == 0.0d)
                {
                    ADC2_VOLUME = 0x7fff;
                }
                else
                {
                    ADC2_VOLUME = (Int32)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 15));
                }
            }
        }
        public int ADC2_VOLUME_RATE
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public string REGISTER_129_NAME { get; set; }
        public int ADC2_BW_IIR2
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public int ADC2_BW_IIR1
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public int ADC2_DATA_SCALE
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }

        public string REGISTER_130_NAME { get; set; }
        public int ADC2_BW_IIR3
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public int ADC2_FILTER_SHAPE
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public bool ADC2_PROG_COEFF_WRITE_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_PROG_COEFF_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public bool ADC2_PROG_COEFF_STAGE
        {
            get
            {
                return Convert.ToBoolean(ADCCH2GetProperty());
            }
            set => ADCCH2SetProperty(Convert.ToByte(value));
        }
        public int ADC2_PROG_COEFF_ADDR
        {
            get
            {
                return ADCCH2GetProperty();
            }
            set => ADCCH2SetProperty(value);
        }
        public Int32 ADC2_PROG_COEFF_IN
        {
            get
            {
                return ADCCH2GetProperty() << 8 >> 8;
            }
            set => ADCCH2SetProperty(value & 0xffffff);
        }
        public Int32 ADC2_PROG_COEFF_OUT
        {
            get
            {
                return ReadOnlyGetProperty() << 8 >> 8;
            }
        }

        /// <summary>
        /// Channel 3 properties read and write ADCCH3Registers. Their tooltips come from
        /// ADCCH3ToolTipGetProperty, which returns an empty string outside the ES9842 and ES9840
        /// modes.
        /// </summary>
        public bool ADC3_BYPASS_FIR2X
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_BYPASS_FIR4X
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_BYPASS_IIR3
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_BYPASS_IIR2
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_BYPASS_IIR1
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_ENABLE_DC_BLOCKING
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_NEG_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public int ADC3_CORRECTION_ADDR
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public bool ADC3_CORRECTION_WE
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_ENABLE_THD_COMP
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public Int16 ADC3_CORRECTION_DATA
        {
            get
            {
                return (Int16)ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public bool ADC3_LOCK_PEAK
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public int ADC3_DECAY_RATE
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public bool ADC3_BYPASS_PEAK_FILTER
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_ENABLE_PEAK_DETECT
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public int ADC3_CLIP_LEVEL
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public double ADC3_CLIP_LEVEL_DB
        {
            get
            {
                int register = ADC3_CLIP_LEVEL;
                if (register <= 0x0001)
                    return -42.0d;
                if (register >= 0xFF)
                    return (0);
                return (20.0d * Math.Log10(register / Math.Pow(2, 8)));
            }
            set
            {
                if (value <= -42)
                {
                    ADC3_CLIP_LEVEL = 1;   // Must set to 1 or else the DIV will not be accurate
                }
                else if (value >= 0.0d)
                {

                    ADC3_CLIP_LEVEL = 255;
                }
                else
                {

                    // Same dB mapping as channel 1: -12 dB gives 10^(-0.6)*256, about 64.30,
                    // stored as 64.
                    ADC3_CLIP_LEVEL = (int)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 8));
                }
            }
        }

        public Int16 ADC3_DC_OFFSET
        {
            get
            {
                return (Int16)ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public double ADC3_DC_OFFSET_FFS
        {
            get
            {
                return 0.001063d * (ADC3_DC_OFFSET);
            }
            set
            {
                if (value <= -34.85)
                {
                    ADC3_DC_OFFSET = -32768;
                }
                else
                {
                    // As for channel 1, -10 FFS gives -10/0.001063, about -9407.3, truncated
                    // toward zero to -9407.
                    ADC3_DC_OFFSET = (Int16)((value * 1.0d / 0.001063d));
                }
            }
        }

        public int ADC3_VOLUME
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public double ADC3_VOLUME_DB
        {
            get
            {
                if (ADC3_VOLUME == 0)
                    return -90.0d;
                return 20.0d * Math.Log10(ADC3_VOLUME / Math.Pow(2, 15));
            }
            set
            {
                if (value < -84)
                {
                    ADC3_VOLUME = 0;
                }
                else if (value == 0.0d)
                {
                    ADC3_VOLUME = 0x7fff;
                }
                else
                {
                    ADC3_VOLUME = (Int32)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 15));
                }
            }
        }
        public int ADC3_VOLUME_RATE
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public string REGISTER_146_NAME { get; set; }
        public int ADC3_BW_IIR2
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public int ADC3_BW_IIR1
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public int ADC3_DATA_SCALE
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }

        public string REGISTER_147_NAME { get; set; }
        public int ADC3_BW_IIR3
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public int ADC3_FILTER_SHAPE
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public bool ADC3_PROG_COEFF_WRITE_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_PROG_COEFF_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public bool ADC3_PROG_COEFF_STAGE
        {
            get
            {
                return Convert.ToBoolean(ADCCH3GetProperty());
            }
            set => ADCCH3SetProperty(Convert.ToByte(value));
        }
        public int ADC3_PROG_COEFF_ADDR
        {
            get
            {
                return ADCCH3GetProperty();
            }
            set => ADCCH3SetProperty(value);
        }
        public Int32 ADC3_PROG_COEFF_IN
        {
            get
            {
                return ADCCH3GetProperty() << 8 >> 8;
            }
            set => ADCCH3SetProperty(value & 0xffffff);
        }
        public Int32 ADC3_PROG_COEFF_OUT
        {
            get
            {
                return ReadOnlyGetProperty() << 8 >> 8;
            }
        }

        /// <summary>
        /// Channel 4 properties read and write ADCCH4Registers with the same conversions; their
        /// tooltips, like channel 3's, are empty outside the ES9842 and ES9840 modes.
        /// </summary>
        public bool ADC4_BYPASS_FIR2X
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_BYPASS_FIR4X
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_BYPASS_IIR3
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_BYPASS_IIR2
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_BYPASS_IIR1
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_ENABLE_DC_BLOCKING
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_NEG_SEL
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public int ADC4_CORRECTION_ADDR
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public bool ADC4_CORRECTION_WE
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_ENABLE_THD_COMP
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public Int16 ADC4_CORRECTION_DATA
        {
            get
            {
                return (Int16)ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public bool ADC4_LOCK_PEAK
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public int ADC4_DECAY_RATE
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public bool ADC4_BYPASS_PEAK_FILTER
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_ENABLE_PEAK_DETECT
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public int ADC4_CLIP_LEVEL
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public double ADC4_CLIP_LEVEL_DB
        {
            get
            {
                int register = ADC4_CLIP_LEVEL;
                if (register <= 0x0001)
                    return -42.0d;
                if (register >= 0xFF)
                    return (0);
                return (20.0d * Math.Log10(register / Math.Pow(2, 8)));
            }
            set
            {
                if (value <= -42)
                {
                    ADC4_CLIP_LEVEL = 1;   // Must set to 1 or else the DIV will not be accurate
                }
                else if (value >= 0.0d)
                {
                    ADC4_CLIP_LEVEL = 255;
                }
                else
                {
                    ADC4_CLIP_LEVEL = (int)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 8));
                }
            }
        }

        public Int16 ADC4_DC_OFFSET
        {
            get
            {
                return (Int16)ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public double ADC4_DC_OFFSET_FFS
        {
            get
            {
                return 0.001063d * (ADC4_DC_OFFSET);
            }
            set
            {
                if (value <= -34.85)
                {
                    ADC4_DC_OFFSET = -32768;
                }
                else
                {
                    ADC4_DC_OFFSET = (Int16)((value * 1.0d / 0.001063d));
                }
            }
        }

        public int ADC4_VOLUME
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public double ADC4_VOLUME_DB
        {
            get
            {
                if (ADC4_VOLUME == 0)
                    return -90.0d;
                return 20.0d * Math.Log10(ADC4_VOLUME / Math.Pow(2, 15));
            }
            set
            {
                if (value < -84)
                {
                    ADC4_VOLUME = 0;
                }
                else if (value == 0.0d)
                {
                    ADC4_VOLUME = 0x7fff;
                }
                else
                {
                    // Same mapping as the other channels: -12 dB gives 10^(-0.6)*32768, about
                    // 8230.9, stored as 8230.
                    ADC4_VOLUME = (Int32)(Math.Pow(10, (value / 20.0d)) * Math.Pow(2, 15));
                }
            }
        }
        public int ADC4_VOLUME_RATE
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public string REGISTER_163_NAME { get; set; }
        public int ADC4_BW_IIR2
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public int ADC4_BW_IIR1
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public int ADC4_DATA_SCALE
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }

        public string REGISTER_164_NAME { get; set; }
        public int ADC4_BW_IIR3
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public int ADC4_FILTER_SHAPE
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public bool ADC4_PROG_COEFF_WRITE_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_PROG_COEFF_EN
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public bool ADC4_PROG_COEFF_STAGE
        {
            get
            {
                return Convert.ToBoolean(ADCCH4GetProperty());
            }
            set => ADCCH4SetProperty(Convert.ToByte(value));
        }
        public int ADC4_PROG_COEFF_ADDR
        {
            get
            {
                return ADCCH4GetProperty();
            }
            set => ADCCH4SetProperty(value);
        }
        public Int32 ADC4_PROG_COEFF_IN
        {
            get
            {
                return ADCCH4GetProperty() << 8 >> 8;
            }
            set => ADCCH4SetProperty(value & 0xffffff);
        }
        public Int32 ADC4_PROG_COEFF_OUT
        {
            get
            {
                return ReadOnlyGetProperty() << 8 >> 8;
            }
        }

        // READ ONLY REGISTERS
        public bool CLIP_FLAG_CH1
        {
            get
            {
                // Read-only status with no setter; the view sees a new value only when a change
                // notification for this name, or the empty-name refresh, makes the binding read it
                // again.
                return Convert.ToBoolean(ReadOnlyGetProperty());
            }
        }

        public bool CLIP_FLAG_CH2
        {
            get
            {
                return Convert.ToBoolean(ReadOnlyGetProperty());
            }
        }

        public bool CLIP_FLAG_CH3
        {
            get
            {
                return Convert.ToBoolean(ReadOnlyGetProperty());
            }
        }

        public bool CLIP_FLAG_CH4
        {
            get
            {
                return Convert.ToBoolean(ReadOnlyGetProperty());
            }
        }

        public int ADC1_PEAK
        {
            get
            {
                // Peak value read raw from the read-only group under its own name; no scaling or
                // sign extension is applied.
                return ReadOnlyGetProperty();
            }
        }

        public int ADC2_PEAK
        {
            get
            {
                return ReadOnlyGetProperty();
            }
        }

        public int ADC3_PEAK
        {
            get
            {
                return ReadOnlyGetProperty();
            }
        }

        public int ADC4_PEAK
        {
            get
            {
                return ReadOnlyGetProperty();
            }
        }

        // Tool tips
        public string ADC_INT_SEL_CH1_TOOLTIP
        {
            get
            {
                // Tooltip properties pass their own full name, suffix included (here
                // "ADC_INT_SEL_CH1_TOOLTIP"), as the lookup key into the tooltip table of the
                // current chip mode.
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_FB_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_ENB_3RD_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_INT_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_COMP_SEL_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_SUM_SEL_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_EXT_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_STATE_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_INT_SEL_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_FB_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_ENB_3RD_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_INT_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_COMP_SEL_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_SUM_SEL_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_EXT_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_STATE_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_INT_SEL_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_FB_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_ENB_3RD_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_INT_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_COMP_SEL_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_SUM_SEL_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_EXT_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_STATE_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_INT_SEL_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_FB_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_ENB_3RD_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_INT_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_EN_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_COMP_SEL_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_SUM_SEL_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_EXT_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_DITHER_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_USE_STATE_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_CM_SEL_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_CM_SEL_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_CM_SEL_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_CM_SEL_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_DITHER_MAPPING_CH4_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_DITHER_MAPPING_CH3_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_DITHER_MAPPING_CH2_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ADC_DITHER_MAPPING_CH1_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string AREF_PDB_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }
        
        public string PDB_AREGR_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string PDB_AREGL_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }
        
        public string FC_LN_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ENFCB_R_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        public string ENFCB_L_TOOLTIP
        {
            get
            {
                return ADCAnalogToolTipGetProperty();
            }
        }

        /// <summary>
        /// Channel 1 tooltips come from ADCCH1ToolTipGetProperty, which falls back to the ES9842
        /// tables for any mode it does not list.
        /// </summary>
        public string ADC1_BYPASS_FIR2X_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BYPASS_FIR4X_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BYPASS_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BYPASS_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BYPASS_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_ENABLE_DC_BLOCKING_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_NEG_SEL_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_CORRECTION_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_CORRECTION_WE_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_ENABLE_THD_COMP_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_CORRECTION_DATA_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_LOCK_PEAK_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_DECAY_RATE_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BYPASS_PEAK_FILTER_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_ENABLE_PEAK_DETECT_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_CLIP_LEVEL_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_DC_OFFSET_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_VOLUME_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_VOLUME_RATE_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BW_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BW_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_DATA_SCALE_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_BW_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_FILTER_SHAPE_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_PROG_COEFF_WRITE_EN_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_PROG_COEFF_EN_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_PROG_COEFF_STAGE_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_PROG_COEFF_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC1_PROG_COEFF_IN_TOOLTIP
        {
            get
            {
                return ADCCH1ToolTipGetProperty();
            }
        }

        public string ADC2_BYPASS_FIR2X_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BYPASS_FIR4X_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BYPASS_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BYPASS_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BYPASS_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_ENABLE_DC_BLOCKING_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_NEG_SEL_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_CORRECTION_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_CORRECTION_WE_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_ENABLE_THD_COMP_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_CORRECTION_DATA_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_LOCK_PEAK_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_DECAY_RATE_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BYPASS_PEAK_FILTER_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_ENABLE_PEAK_DETECT_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_CLIP_LEVEL_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_DC_OFFSET_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_VOLUME_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_VOLUME_RATE_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BW_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BW_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_DATA_SCALE_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_BW_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_FILTER_SHAPE_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_PROG_COEFF_WRITE_EN_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_PROG_COEFF_EN_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_PROG_COEFF_STAGE_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_PROG_COEFF_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        public string ADC2_PROG_COEFF_IN_TOOLTIP
        {
            get
            {
                return ADCCH2ToolTipGetProperty();
            }
        }

        /// <summary>
        /// In ES9822 and ES9820 modes these channel 3 tooltips are empty strings rather than table
        /// lookups.
        /// </summary>
        public string ADC3_BYPASS_FIR2X_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BYPASS_FIR4X_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BYPASS_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BYPASS_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BYPASS_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_ENABLE_DC_BLOCKING_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_NEG_SEL_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_CORRECTION_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_CORRECTION_WE_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_ENABLE_THD_COMP_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_CORRECTION_DATA_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_LOCK_PEAK_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_DECAY_RATE_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BYPASS_PEAK_FILTER_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_ENABLE_PEAK_DETECT_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_CLIP_LEVEL_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_DC_OFFSET_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_VOLUME_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_VOLUME_RATE_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BW_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BW_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_DATA_SCALE_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_BW_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_FILTER_SHAPE_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_PROG_COEFF_WRITE_EN_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_PROG_COEFF_EN_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_PROG_COEFF_STAGE_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_PROG_COEFF_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC3_PROG_COEFF_IN_TOOLTIP
        {
            get
            {
                return ADCCH3ToolTipGetProperty();
            }
        }

        public string ADC4_BYPASS_FIR2X_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BYPASS_FIR4X_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BYPASS_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BYPASS_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BYPASS_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_ENABLE_DC_BLOCKING_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_NEG_SEL_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_CORRECTION_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_CORRECTION_WE_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_ENABLE_THD_COMP_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_CORRECTION_DATA_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_LOCK_PEAK_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_DECAY_RATE_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BYPASS_PEAK_FILTER_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_ENABLE_PEAK_DETECT_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_CLIP_LEVEL_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_DC_OFFSET_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_VOLUME_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_VOLUME_RATE_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BW_IIR2_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BW_IIR1_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_DATA_SCALE_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_BW_IIR3_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_FILTER_SHAPE_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_PROG_COEFF_WRITE_EN_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_PROG_COEFF_EN_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_PROG_COEFF_STAGE_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_PROG_COEFF_ADDR_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }

        public string ADC4_PROG_COEFF_IN_TOOLTIP
        {
            get
            {
                return ADCCH4ToolTipGetProperty();
            }
        }
               
        /// <summary>
        /// Peak tooltips use the ES9842 read-only table in that mode and the ES9822 read-only table
        /// in every other mode.
        /// </summary>
        public string ADC1_PEAK_TOOLTIP
        {
            get
            {
                return ReadOnlyToolTipGetProperty();
            }
        }

        public string ADC2_PEAK_TOOLTIP
        {
            get
            {
                return ReadOnlyToolTipGetProperty();
            }
        }

        public string ADC3_PEAK_TOOLTIP
        {
            get
            {
                return ReadOnlyToolTipGetProperty();
            }
        }

        public string ADC4_PEAK_TOOLTIP
        {
            get
            {
                return ReadOnlyToolTipGetProperty();
            }
        }

        /// <summary>
        /// The FIR commands hand the channel to FIRProgram; failures surface only through the debug
        /// messages FIRProgram sends from its own catch.
        /// </summary>
        public RelayCommand ADC1FIRProgramCommand { get; private set; }

        private void ExecuteADC1FIRProgramCommand()
        {
            // The Task is discarded. FIRProgram runs synchronously through the modal dialog and
            // validation, and the command returns at the first delay inside WriteFIRFilterToADC.
            FIRProgram(ADCSelection.ADC1);
        }

        public RelayCommand ADC2FIRProgramCommand { get; private set; }

        private void ExecuteADC2FIRProgramCommand()
        {
            FIRProgram(ADCSelection.ADC2);
        }

        public RelayCommand ADC3FIRProgramCommand { get; private set; }

        private void ExecuteADC3FIRProgramCommand()
        {
            FIRProgram(ADCSelection.ADC3);
        }

        public RelayCommand ADC4FIRProgramCommand { get; private set; }

        private void ExecuteADC4FIRProgramCommand()
        {
            FIRProgram(ADCSelection.ADC4);
        }

        public RelayCommand ADC1ProgramCommand { get; private set; }

        private void ExecuteADC1ProgramCommand()
        {
             ADCProgram(1, false);
        }

        public RelayCommand ADC2ProgramCommand { get; private set; }

        private void ExecuteADC2ProgramCommand()
        {
             ADCProgram(2, false);
        }

        public RelayCommand ADC3ProgramCommand { get; private set; }

        private void ExecuteADC3ProgramCommand()
        {
             ADCProgram(3, false);
        }

        public RelayCommand ADC4ProgramCommand { get; private set; }

        private void ExecuteADC4ProgramCommand()
        {
             ADCProgram(4, false);
        }

        /// <summary>
        /// Public entry point that maps channel numbers 1 to 4 onto ADCSelection; with s2m true the
        /// run also records readbacks into ProgramCorrectionData. Any other number matches no case,
        /// so the Task completes without touching the device or clearing ProgramCorrectionData.
        /// </summary>
        public async Task ADCProgram(int Channel, bool s2m)
        {
            switch (Channel)
            {
                case 1:
                    // The per-channel overload is awaited, so this method completes after
                    // programming finishes.
                    await ADCProgram(ADCSelection.ADC1, s2m);
                    break;
                case 2:
                    await ADCProgram(ADCSelection.ADC2, s2m);
                    break;
                case 3:
                    await ADCProgram(ADCSelection.ADC3, s2m);
                    break;
                case 4:
                    await ADCProgram(ADCSelection.ADC4, s2m);
                    break;
            }
        }

        /// <summary>
        /// Writes a 64-entry THD correction table for one channel. For each address it sets the
        /// address, computes C2*x^2 + C3*x^3 with x = (i-32)/32, writes the value and toggles
        /// write-enable, with short awaits between steps; then it turns on THD compensation. Status
        /// and progress go out as StatusMessage notifications, and a finally block resets them.
        /// </summary>
        private async Task ADCProgram(ADCSelection ADC, bool s2m)
        {
            // Cleared before the connection check, so a run on a disconnected device still empties
            // the previous record.
            ProgramCorrectionData.Clear();

            // With no device, or a disconnected one, it returns before the try block, so no status
            // or progress messages are sent.
            if (_i2CRegisterModel.UsbDevice == null || !(_i2CRegisterModel.UsbDevice.Connected))
                return;

            try
            {
                Int32 progress = 0;

                // Set our Program Status
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, "Programming..."));
                // Progress is sent as text: 0 here, 10 after the setup writes, and 100 from the
                // finally block; the table loop itself reports no progress.
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, progress.ToString()));

                // Yields back to the caller's context once before the register writes start.
                await Task.Delay(10);

                // ADC + "_CORRECTION_WE" builds the register name from the enum name, for example
                // "ADC3_CORRECTION_WE" for ADCSelection.ADC3; ADCSetProperty writes only when
                // those first four characters match the channel passed in.
                ADCSetProperty(ADC, 1, ADC + "_CORRECTION_WE");
                ADCSetProperty(ADC, 0, ADC + "_CORRECTION_ADDR");
                ADCSetProperty(ADC, 0, ADC + "_CORRECTION_DATA");

                if (s2m)
                {
                    // With s2m set, the register state after setup is read back from the device;
                    // the ADDR record reads one address and the DATA record reads two.
                    AddToProgramCorrectionData(ADC + "_CORRECTION_ADDR", ADC);
                    AddToProgramCorrectionData(ADC + "_CORRECTION_DATA", ADC);
                }

                progress += 10;
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, progress.ToString()));
                await Task.Delay(50);

                // Addresses run from 0 to 63 while x = (i-32)/32 runs from -1 up to 31/32 and
                // passes 0 at i = 32, so that entry is 0 and the two ends of the table differ.
                for (int i = 0; i < 64; i++)
                {
                    ADCSetProperty(ADC, i, ADC + "_CORRECTION_ADDR");
                    if (s2m)
                    {
                        AddToProgramCorrectionData(ADC + "_CORRECTION_ADDR", ADC);
                    }

                    // Worked case with C2 = 100 and C3 = 80: i = 0 gives x = -1, so 100 - 80 = 20;
                    // i = 48 gives x = 0.5, so 25 + 10 = 35; i = 63 gives x = 0.96875, so about
                    // 93.85 + 72.73 = 166.58.
                    double C2 = Math.Pow((i - 32) / 32.0d, 2) * ADC_THD_COMP_C2[(int)ADC - 1];
                    // The cube keeps the sign of x, so the C3 term is subtracted on the lower half
                    // (i < 32) and added on the upper half, while the C2 term has the same sign on
                    // both halves.
                    double C3 = Math.Pow((i - 32) / 32.0d, 3) * ADC_THD_COMP_C3[(int)ADC - 1];

                    await Task.Delay(1);
            
                    // Convert.ToInt16 rounds to the nearest integer with ties to even, so 166.58
                    // is written as 167. A sum outside the Int16 range throws OverflowException,
                    // which the catch below reports, leaving the table written only up to that
                    // entry.
                    Int16 value = Convert.ToInt16(C2 + C3);
                    ADCSetProperty(ADC, value, ADC + "_CORRECTION_DATA");
                    if (s2m)
                    {
                        AddToProgramCorrectionData(ADC + "_CORRECTION_DATA", ADC);
                    }

                    // Write-enable goes high and then low for every entry, with a 1 ms await
                    // between, once the address and data for that entry are set.
                    ADCSetProperty(ADC, 1, ADC + "_CORRECTION_WE");
                    if (s2m)
                    {
                        AddToProgramCorrectionData(ADC + "_CORRECTION_WE", ADC);
                    }
                    await Task.Delay(1);
                    ADCSetProperty(ADC, 0, ADC + "_CORRECTION_WE");
                    if (s2m)
                    {
                        AddToProgramCorrectionData(ADC + "_CORRECTION_WE", ADC);
                    }

                    RaisePropertyChanged(ADC + "_CORRECTION_ADDR");
                    RaisePropertyChanged(ADC + "_CORRECTION_DATA");
                }
                // After the loop write-enable is left at 0, and THD compensation is enabled only
                // after all 64 entries have been written.
                ADCSetProperty(ADC, 0, ADC + "_CORRECTION_WE");
                ADCSetProperty(ADC, 1, ADC + "_ENABLE_THD_COMP");

                // With s2m set, the final write-enable state is read back once more; the THD
                // enable write is not recorded.
                if (s2m)
                {
                    AddToProgramCorrectionData(ADC + "_CORRECTION_WE", ADC);
                }

                return;
            }
            catch (Exception e)
            {
                // Any exception from the register model, Convert.ToInt16 or a readback is reported
                // as a debug message instead of propagating, so callers awaiting ADCProgram see a
                // completed Task.
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "ERROR - Failed to program THD. " + e.Message));
            }
            finally
            {
                // Set our Program Status
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskStatus, string.Empty));
                // Runs on success, on the return inside try and on failure alike, clearing the
                // status text and setting progress to 100.
                Messenger.Default.Send(new NotificationMessage<StatusMessage>(StatusMessage.TaskProgress, "100"));
            }
        }

        /// <summary>
        /// Reads back from the device the register bytes behind one correction-table field and
        /// appends them to ProgramCorrectionData. Each channel has its own addresses:
        /// CORRECTION_DATA maps to two consecutive ones, and the other field names map to a single
        /// address.
        /// </summary>
        private void AddToProgramCorrectionData(string propName, ADCSelection ADC)
        {
            // The second slot stays 0 for single-address fields; the read loop stops at the first
            // zero entry, so such a field yields one line.
            byte[] addresses = new byte[2];

            switch (ADC)
            {
                case ADCSelection.ADC1:
                    // A substring test on the name: "ADC1_CORRECTION_DATA" selects the two data
                    // addresses, while _CORRECTION_ADDR and _CORRECTION_WE both select the single
                    // address.
                    if(propName.Contains("CORRECTION_DATA"))
                    {
                        addresses[0] = 103;
                        addresses[1] = 104;
                    }
                    else
                    {
                        addresses[0] = 102;
                    }
                    break;

                case ADCSelection.ADC2:
                    if (propName.Contains("CORRECTION_DATA"))
                    {
                        addresses[0] = 120;
                        addresses[1] = 121;
                    }
                    else
                    {
                        addresses[0] = 119;
                    }
                    break;

                case ADCSelection.ADC3:
                    if (propName.Contains("CORRECTION_DATA"))
                    {
                        addresses[0] = 137;
                        addresses[1] = 138;
                    }
                    else
                    {
                        addresses[0] = 136;
                    }
                    break;

                case ADCSelection.ADC4:
                    if (propName.Contains("CORRECTION_DATA"))
                    {
                        addresses[0] = 154;
                        addresses[1] = 155;
                    }
                    else
                    {
                        addresses[0] = 153;
                    }
                    break;
               // ADCSelection only defines the four values handled above, so this return covers
               // only a cast from an out-of-range number.
               default:
                    return;
            }

            byte Data = 0;
            // Debug printing in the register model is switched off for the readbacks and back on
            // once they are done.
            _i2CRegisterModel.PrintDebugMsg = false;
            for (int i = 0; i < addresses.Length; i++ )
            {
                if (addresses[i] == 0) break;
                _i2CRegisterModel.ReadRegister_DUT(addresses[i], ref Data);
                // Produces, for example, "w 103 17;" when address 103 reads 17; both numbers are
                // written in decimal.
                ProgramCorrectionData.Add(String.Format("w {0} {1};", addresses[i], Data));
            }

            _i2CRegisterModel.PrintDebugMsg = true;
        }

        /// <summary>
        /// Derives the visible-channel flag, the three chip flags, the channel suffix list and the
        /// register captions from the register model's chip mode. Only auto-properties are set, so
        /// callers must raise change notifications themselves; the chip-mode handler does so with
        /// an empty property name.
        /// </summary>
        private void TELVILIO076ChipModeUpdate()
        {
            switch (_i2CRegisterModel.TELVILIO076ChipMode)
            {
                case TELVILIO076Mode.ES9842:
                // Any mode not listed below takes the same branch as ES9842.
                default:
                    {
                        CH_3_4_VISIBLE = true;
                        ES984X_CHIP = true;
                        ES98X2_CHIP = true;
                        ES9842_CHIP = true;

                        // Assigns the shared list by reference; with no change notification, the
                        // view sees the new list only after the empty-name refresh.
                        CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_4X; 
                        REGISTER_112_NAME = "Register 112: ADC CH1 SCALE";
                        REGISTER_113_NAME = "Register 113: ADC CH1 PROG FILTER";

                        REGISTER_129_NAME = "Register 129: ADC CH2 SCALE";
                        REGISTER_130_NAME = "Register 130: ADC CH2 PROG FILTER";

                        REGISTER_146_NAME = "Register 146: ADC CH3 SCALE";
                        REGISTER_147_NAME = "Register 147: ADC CH3 PROG FILTER";

                        REGISTER_163_NAME = "Register 163: ADC CH4 SCALE";
                        REGISTER_164_NAME = "Register 164: ADC CH4 PROG FILTER";
                    }
                    break;
                case TELVILIO076Mode.ES9840:
                    {
                        CH_3_4_VISIBLE = true;
                        ES984X_CHIP = true;
                        ES98X2_CHIP = false;
                        ES9842_CHIP = false;

                        CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_4X; 
                        REGISTER_112_NAME = "Register 112: ADC CH1 SCALE";
                        REGISTER_113_NAME = "Register 113: ADC CH1 FILTER";

                        REGISTER_129_NAME = "Register 129: ADC CH2 SCALE";
                        REGISTER_130_NAME = "Register 130: ADC CH2 FILTER";

                        REGISTER_146_NAME = "Register 146: ADC CH3 SCALE";
                        REGISTER_147_NAME = "Register 147: ADC CH3 FILTER";

                        REGISTER_163_NAME = "Register 163: ADC CH4 SCALE";
                        REGISTER_164_NAME = "Register 164: ADC CH4 FILTER";
                 }
                break;
                // The two-channel modes set only the channel 1 and 2 captions;
                // REGISTER_146/147/163/164_NAME keep whatever an earlier mode assigned, or null if
                // none did.
                case TELVILIO076Mode.ES9822:
                    {
                        CH_3_4_VISIBLE = true;
                        ES984X_CHIP = false;
                        ES98X2_CHIP = true;
                        ES9842_CHIP = false;

                        // ES9822 is the only mode that switches to the suffixes 1A, 2A, 1B and 2B;
                        // it also leaves CH_3_4_VISIBLE true.
                        CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_22; 
                        REGISTER_112_NAME = "Register 112: ADC CH1 SCALE";
                        REGISTER_113_NAME = "Register 113: ADC CH1 PROG FILTER";

                        REGISTER_129_NAME = "Register 129: ADC CH2 SCALE";
                        REGISTER_130_NAME = "Register 130: ADC CH2 PROG FILTER";
                    }
                    break;
                case TELVILIO076Mode.ES9820:
                    {
                        // ES9820 is the only mode that hides channels 3 and 4 and clears all three
                        // chip flags.
                        CH_3_4_VISIBLE = false;
                        ES984X_CHIP = false;
                        ES98X2_CHIP = false;
                        ES9842_CHIP = false;

                        CHANNEL_SUFFIXES = CHANNEL_SUFFIXES_4X; 
                        REGISTER_112_NAME = "Register 112: ADC CH1 SCALE";
                        REGISTER_113_NAME = "Register 113: ADC CH1 FILTER";

                        REGISTER_129_NAME = "Register 129: ADC CH2 SCALE";
                        REGISTER_130_NAME = "Register 130: ADC CH2 FILTER";
                    }
                    break;
            }
        }

        /// <summary>
        /// Values start at 1 so that (int)ADC - 1 indexes the THD coefficient arrays, and ToString
        /// gives "ADC1" to "ADC4", the four-character prefix used to build and check register names
        /// in ADCSetProperty.
        /// </summary>
        enum ADCSelection
        {
            ADC1=1,
            ADC2=2,
            ADC3=3,
            ADC4=4
        };

        /// <summary>
        /// Asks the user for a text file of integer FIR coefficients, checks the count and range,
        /// can scale oversize values, expands 64 coefficients to 128 by mirroring, then writes them
        /// with WriteFIRFilterToADC. A 32-coefficient file targets stage 1, and the other accepted
        /// sizes target stage 2. Each rejection sends a debug message and returns without touching
        /// the device.
        /// </summary>
        private async Task FIRProgram(ADCSelection adc)
        {
            // Returns silently, before the dialog opens, when no device is connected.
            if (_i2CRegisterModel.UsbDevice == null || !(_i2CRegisterModel.UsbDevice.Connected))
                return;

            try
            {
                Console.WriteLine("Progam ADC: " + adc.ToString());

                // Get the file to load
                OpenFileDialog openFileDialog = new OpenFileDialog();
                string file;
                int stage = 2;
                openFileDialog.Title = "Select Custom FIR Filter File";
                openFileDialog.Filter = "Text Files|*.txt";

                // The dialog opens in the configured import directory if it exists; otherwise an
                // empty string leaves the starting folder to the dialog.
                openFileDialog.InitialDirectory =
                    (Directory.Exists(_configurationModel.ImportS2MDirectory))
                    ? _configurationModel.ImportS2MDirectory
                    : "";

                // ShowDialog returns a nullable bool; only true counts as a choice, and both false
                // and null take the no-file path.
                if (openFileDialog.ShowDialog() == true)
                {
                    file = openFileDialog.FileName;
                }
                else
                {
                    file = null;
                    Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "FIR not programmed: No file selected"));
                }

                // Stop executing if the file is somehow null
                if (file == null)
                {
                    Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "FIR not programmed: No file selected"));
                    return;
                }

                // Every line, as read by File.ReadAllLines, must parse as a decimal int; the first
                // that does not aborts the whole file with nothing written.
                string[] datalines = File.ReadAllLines(file);
                List<int> Coeffs = new List<int>();

                // read the coefficients to a list
                foreach (string dataline in datalines)
                {
                    int intval;
                    if (!int.TryParse(dataline, out intval))
                    {
                        Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "FIR not programmed: Coefficient file contains a non-integer value"));
                        return;
                    }
                    if(dataline != "")
                    {
                        Coeffs.Add(intval);
                    }
                }

                // Accepted sizes are 128 and 64 (stage 2, with 64 mirrored up to 128) and 32
                // (stage 1); a 100-line file, for example, is rejected here.
                if (Coeffs.Count != 64 && Coeffs.Count != 128 && Coeffs.Count != 32)
                {
                    Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "FIR not programmed: Coefficient files must be 128 or 64 lines for 2x FIR, or 32 lines for 4x FIR"));
                    return;
                }

                bool anyLargeCoeffs = false;
                foreach(int coeff in Coeffs)
                {
                    // Flags any value below -8388608 or at or above 8388607; a single flagged
                    // value is enough to prompt for the whole file.
                    if(coeff < (-8388608) || coeff >= 8388607)   // If the coefficient exceeds 24bits, need to scale down 
                    {
                        anyLargeCoeffs = true;
                    }
                }

                if(anyLargeCoeffs == true)
                {
                    // Yes scales every coefficient by 1/256; No sends a cancel message and writes
                    // nothing.
                    if (System.Windows.MessageBox.Show("Coefficient file contains larger than 24-bit coefficients.\nScale values by 256?",
                                            "Invalid coefficients",
                                            System.Windows.MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                    {
                        for(int i = 0; i < Coeffs.Count; i++)
                        {
                            int Value = Coeffs[i];
                            // Integer division truncates toward zero: 10000000 becomes 39062 and
                            // -1000 becomes -3. Every coefficient is scaled, not only the flagged
                            // ones, and the scaled values are not checked again.
                            Coeffs[i] = Value / 256;
                        }
                    }
                    else
                    {
                        Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "FIR programmming canceled."));
                        return;     // cancel any FIR programming
                    }
                }

                if(Coeffs.Count == 64)
                {
                    // mirror the 64 coeffs to get 128 total coeffs
                    for (int i = 63; i >= 0; i--)
                    {
                        // Appends indices 63 down to 0, so Coeffs[64] = Coeffs[63] and Coeffs[127]
                        // = Coeffs[0], giving a symmetric 128-entry list; reading indices below 64
                        // is unaffected by the list growing during the loop.
                        Coeffs.Add(Coeffs[i]);
                    }
                }

                if(Coeffs.Count == 32)
                {
                    stage = 1;      // its an ADC FIR Stage 1
                }

                // Stage is 1 for a 32-entry list and 2 for a 128-entry one; WriteFIRFilterToADC
                // stores stage - 1 in PROG_COEFF_STAGE.
                await WriteFIRFilterToADC(Coeffs, adc, stage);
            }
            catch (Exception e)
            {
                // Covers file read errors, register-model failures and exceptions from the write
                // loop; each ends as a debug message rather than propagating.
                Messenger.Default.Send(new NotificationMessage<MainMessage>(MainMessage.DebugMessage, "ERROR - Failed to program FIR. " + e.Message));
            }
        }

        /// <summary>
        /// Sets the stage bit and resets address and input to 0, then for each coefficient sets the
        /// address, waits 1 ms, writes the value and holds write-enable high for about 1 ms.
        /// Afterwards it leaves write-enable low and sets PROG_COEFF_EN.
        /// </summary>
        private async Task WriteFIRFilterToADC(List<int> coeffs, ADCSelection ADC, int stage)
        {
            // stage - 1 turns the caller's stage 1 or 2 into the bit value 0 or 1.
            ADCSetProperty(ADC, stage - 1, ADC + "_PROG_COEFF_STAGE");
            ADCSetProperty(ADC, 0, ADC + "_PROG_COEFF_ADDR");
            ADCSetProperty(ADC, 0, ADC + "_PROG_COEFF_IN");

            // Addresses follow list order from 0, so a mirrored list puts its reversed half at
            // addresses 64 to 127.
            for (int i = 0; i < coeffs.Count; i++)
            {
                ADCSetProperty(ADC, i, ADC + "_PROG_COEFF_ADDR");
                await Task.Delay(1);
                // Coefficients go straight to the register model through ADCSetProperty rather
                // than through the ADCn_PROG_COEFF_IN setter, so that setter's 0xFFFFFF mask is
                // not applied on this path.
                ADCSetProperty(ADC, coeffs[i],ADC + "_PROG_COEFF_IN");
                ADCSetProperty(ADC, 1, ADC + "_PROG_COEFF_WRITE_EN");
                await Task.Delay(1);
                ADCSetProperty(ADC, 0, ADC + "_PROG_COEFF_WRITE_EN");
            }

            ADCSetProperty(ADC, 0, ADC + "_PROG_COEFF_WRITE_EN");
            // The program is enabled only after the last coefficient is written and write-enable
            // is cleared.
            ADCSetProperty(ADC, 1, ADC + "_PROG_COEFF_EN");
        }

        ///////////////////////////////////// ADC ////////////////////////////////////////////

        private int ADCCH1GetProperty([CallerMemberName] string propName = null)
        {
            // [CallerMemberName] fills propName with the calling property's name, so the
            // ADC1_VOLUME getter asks for "ADC1_VOLUME" within ADCCH1Registers of Register076Bank.
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(ADCCH1Registers), propName);
        }

        private void ADCCH1SetProperty(int propValue, [CallerMemberName] string propName = null) 
        {
            // Writes through the register model, then notifies the view of the property and, when
            // the class has a property named propName + "_DB", of that one too: setting
            // ADC1_VOLUME refreshes ADC1_VOLUME_DB, and ADC1_CLIP_LEVEL refreshes
            // ADC1_CLIP_LEVEL_DB. The check uses reflection on every write.
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(ADCCH1Registers), propValue, propName);
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        private int ADCCH2GetProperty([CallerMemberName] string propName = null)
        {
            // The CH2, CH3 and CH4 helpers match the CH1 ones except for the register-group type
            // they pass.
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(ADCCH2Registers), propName);
        }

        private void ADCCH2SetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(ADCCH2Registers), propValue, propName);
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        private int ADCCH3GetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(ADCCH3Registers), propName);
        }

        private void ADCCH3SetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(ADCCH3Registers), propValue, propName);
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        private int ADCCH4GetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(ADCCH4Registers), propName);
        }

        private void ADCCH4SetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(ADCCH4Registers), propValue, propName);
            RaisePropertyChanged(propName);
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }

        private int ADCAnalogGetProperty([CallerMemberName] string propName = null)
        {
            // Analog fields, per channel or not, are looked up in DelayLineRegisters under the
            // property name.
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(DelayLineRegisters), propName);
        }

        private void ADCAnalogSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // Unlike the per-channel helpers, this setter raises only the property's own name; no
            // _DB companion is checked.
            _i2CRegisterModel.SetProperty(typeof(Register076Bank), typeof(DelayLineRegisters), propValue, propName);
            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Looks up a register for a channel chosen at run time. It returns 0 for an out-of-range
        /// selection or when propName does not start with that channel's name, for example
        /// ADCSelection.ADC2 with "ADC1_VOLUME".
        /// </summary>
        private int ADCGetProperty(ADCSelection ADC,[CallerMemberName] string propName = null)
        {
            Type adcRegisters;

            switch (ADC)
            {
                case ADCSelection.ADC1:
                    adcRegisters = typeof(ADCCH1Registers);
                    break;
                case ADCSelection.ADC2:
                    adcRegisters =  typeof(ADCCH2Registers);
                    break;
                case ADCSelection.ADC3:
                    adcRegisters = typeof(ADCCH3Registers);
                    break;
                case ADCSelection.ADC4:
                    adcRegisters = typeof(ADCCH4Registers);
                    break;
                default:
                    return 0;
            }

            // Substring(0, 4) throws ArgumentOutOfRangeException for a name shorter than four
            // characters; the names built in this class all start with "ADCn".
            if (propName != null && ADC.ToString() == propName.Substring(0, 4))
            {
                return _i2CRegisterModel.GetProperty(typeof(Register076Bank), adcRegisters, propName);
            }
         
            return 0;
        }

        /// <summary>
        /// Write counterpart used by ADCProgram and WriteFIRFilterToADC, which pass names built as
        /// ADC + "_FIELD". A mismatched prefix writes and raises nothing. It notifies only the
        /// given name, without the _DB check the ADCCHn helpers make.
        /// </summary>
        private void ADCSetProperty(ADCSelection ADC, int propValue, [CallerMemberName] string propName = null)
        {
            Type adcRegisters;

            switch (ADC)
            {
                case ADCSelection.ADC1:
                    adcRegisters = typeof(ADCCH1Registers);
                    break;
                case ADCSelection.ADC2:
                    adcRegisters = typeof(ADCCH2Registers);
                    break;
                case ADCSelection.ADC3:
                    adcRegisters = typeof(ADCCH3Registers);
                    break;
                case ADCSelection.ADC4:
                    adcRegisters = typeof(ADCCH4Registers);
                    break;
                default:
                    return;
            }

            if (propName != null && ADC.ToString() == propName.Substring(0, 4))
            {
                _i2CRegisterModel.SetProperty(typeof(Register076Bank), adcRegisters, propValue, propName);
                RaisePropertyChanged(propName);
                return;
            }
        }

        private int ReadOnlyGetProperty([CallerMemberName] string propName = null)
        {
            // Every read-only property, including the four PROG_COEFF_OUT readbacks, looks up its
            // own name in ReadOnlyRegisters.
            return _i2CRegisterModel.GetProperty(typeof(Register076Bank), typeof(ReadOnlyRegisters), propName);
        }

        /// <summary>
        /// Picks the tooltip bank and channel 1 table for the current chip mode on every call, so
        /// tooltips follow a mode change once bindings read them again.
        /// </summary>
        public string ADCCH1ToolTipGetProperty([CallerMemberName] string propName = null)
        {
            if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ADCCH1RegistersToolTips9842), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9840)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(ADCCH1RegistersToolTips9840), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9822)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(ADCCH1RegistersToolTips9822), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9820)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(ADCCH1RegistersToolTips9820), propName);
            }
            else
            {
                // Modes other than the four listed fall back to the ES9842 tables, matching the
                // default branch of TELVILIO076ChipModeUpdate.
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ADCCH1RegistersToolTips9842), propName);
            }
        }

        public string ADCCH2ToolTipGetProperty([CallerMemberName] string propName = null)
        {
            if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ADCCH2RegistersToolTips9842), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9840)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(ADCCH2RegistersToolTips9840), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9822)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(ADCCH2RegistersToolTips9822), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9820)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(ADCCH2RegistersToolTips9820), propName);
            }
            else
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ADCCH2RegistersToolTips9842), propName);
            }
        }

        public string ADCCH3ToolTipGetProperty([CallerMemberName] string propName = null)
        {
            if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ADCCH3RegistersToolTips9842), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9840)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(ADCCH3RegistersToolTips9840), propName);
            }
            else
            {
                // In any mode other than ES9842 or ES9840, channel 3 has no tooltip table and gets
                // an empty string.
                return "";
            }
        }

        public string ADCCH4ToolTipGetProperty([CallerMemberName] string propName = null)
        {
            if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ADCCH4RegistersToolTips9842), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9840)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(ADCCH4RegistersToolTips9840), propName);
            }
            else
            {
                return "";
            }
        }

        public string ADCAnalogToolTipGetProperty([CallerMemberName] string propName = null)
        {
            if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(DelayLineRegistersToolTips9842), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9840)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9840Bank), typeof(DelayLineRegistersToolTips9840), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9822)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(DelayLineRegistersToolTips9822), propName);
            }
            else if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9820)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9820Bank), typeof(DelayLineRegistersToolTips9820), propName);
            }
            else
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(DelayLineRegistersToolTips9842), propName);
            }
        }

        /// <summary>
        /// Read-only tooltips use just two tables: the ES9842 one in that mode and the ES9822 one
        /// in every other mode.
        /// </summary>
        public string ReadOnlyToolTipGetProperty([CallerMemberName] string propName = null)
        {
            if (_i2CRegisterModel.TELVILIO076ChipMode == TELVILIO076Mode.ES9842)
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9842Bank), typeof(ReadOnlyRegistersToolTips9842), propName);
            }
            else
            {
                return _i2CRegisterModel.GetToolTip(typeof(ToolTip9822Bank), typeof(ReadOnlyRegistersToolTips9822), propName);
            }
        }

    }
}
