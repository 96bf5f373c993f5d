/*
 * Exposes FPGA register fields to a bound view as typed properties, and keeps none of their values
 * itself. Each accessor passes its own name, filled in by CallerMemberName, to FPGAGetProperty or
 * FPGASetProperty. These read and write through the shared I2CRegisterModel using Register089Bank,
 * FPGARegisters and the argument 254. Each property only converts between the register integer and
 * the type the view binds to: bool, byte, short, a hex string, or decibels for VOLUME_CTRL_DB. A
 * write goes to the model first and then raises change notifications, including one for a matching
 * _DB property when one exists.
 */
namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELNOBEX
{
    using System;
    using System.Runtime.CompilerServices;
    using CommonServiceLocator;
    using GalaSoft.MvvmLight;
    using Models;
    using Types.TELNOBEX;

    public class FPGATabViewModel : ViewModelBase
    {
        /// <summary>
        /// Set once in the constructor and used by every accessor. Each get goes back to the model,
        /// so a value changed there by other code shows on the next read, but no change event comes
        /// from this class.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Pulls the model from ServiceLocator.Current, so the locator must be configured with an
        /// I2CRegisterModel registration before this view model is built. Whether other view models
        /// get the same instance depends on how that type was registered.
        /// </summary>
        public FPGATabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// Passes the raw register integer both ways with no range check. VOLUME_CTRL_DB reads and
        /// writes through this property.
        /// </summary>
        public int VOLUME_CTRL
        {
            get { return FPGAGetProperty();}
            set { FPGASetProperty(value);}
        }

        /// <summary>
        /// Derived view of VOLUME_CTRL in decibels; it stores nothing itself and every change goes
        /// through the VOLUME_CTRL setter, which raises the change for VOLUME_CTRL and for this
        /// property.
        /// </summary>
        public double VOLUME_CTRL_DB
        {
            get
            {
                var code = VOLUME_CTRL;
                // Codes 1, 0 and negatives all read as -186 dB. The formula would give code 1
                // about -186.6 dB (20 * log10(1 / 2147483647)), so this floor matches the value
                // the setter maps back to code 1.
                if (code <= 1)
                {
                    return -186;
                }
                else if (code >= int.MaxValue)
                {
                    // Only the top code, 2^31 - 1, reads as 0 dB, matching the formula below.
                    return 0;
                }
                // The reference is 2^31 - 1, the same as in the setter; for example code
                // 1073741823 gives 20 * log10(0.5), about -6.02 dB.
                return 20 * Math.Log10(code / (Math.Pow(2, 31) - 1));
            }
            set
            {
                // Anything at or below -186 dB stores code 1, which the getter reads back as -186,
                // so the bottom of the scale round-trips.
                if (value <= -186)
                {
                    VOLUME_CTRL = 1;
                }
                else if (value >= 0)
                {
                    VOLUME_CTRL = (int)Math.Pow(2, 31) - 1;
                }
                else
                {
                    // Inverts the getter's formula, and the cast truncates toward zero. For
                    // example, -6.0206 dB gives 0.5 * 2147483647 = 1073741823.5, which stores
                    // 1073741823. A read can therefore come back slightly below the value that was
                    // set.
                    VOLUME_CTRL = (int)(Math.Pow(10, value / 20) * (Math.Pow(2, 31) - 1));
                }
            }
        }

        /// <summary>
        /// Every bool field in this class follows this pattern. Any nonzero register value reads as
        /// true, and a write stores 1 or 0 through Convert.ToByte(bool).
        /// </summary>
        public bool ANALOG_ADC_CLK_DIV2
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Byte fields read through Convert.ToByte, which throws OverflowException if the model
        /// returns a value outside 0 to 255. In the setter, Convert.ToByte on a byte leaves the
        /// value unchanged, and it is widened to int for the write.
        /// </summary>
        public byte SIGNAL_FREQ
        {
            get
            {
                return Convert.ToByte(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Same byte pattern as SIGNAL_FREQ. The CORE1 and CORE2 groups are separate properties,
        /// and each sends its own name to the model.
        /// </summary>
        public byte MODES_CORE1
        {
            get
            {
                return Convert.ToByte(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public byte MUTE_CORE1
        {
            get
            {
                return Convert.ToByte(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public byte HW2_CORE1
        {
            get
            {
                return Convert.ToByte(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool HW1_CORE1
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool HW0_CORE1
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Mirrors the CORE1 byte and bool fields above. Renaming any of these properties changes
        /// the name string passed to the model.
        /// </summary>
        public byte MODES_CORE2
        {
            get
            {
                return Convert.ToByte(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public byte MUTE_CORE2
        {
            get
            {
                return Convert.ToByte(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public byte HW2_CORE2
        {
            get
            {
                return Convert.ToByte(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool HW1_CORE2
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool HW0_CORE2
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool ADDR_CORE2
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool MISO_CORE2
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool ADDR_CORE1
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool MISO_CORE1
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool GPIO5_CORE2
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool GPIO4_CORE2
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool GPIO5_CORE1
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool GPIO4_CORE1
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// The square-wave and mute flags for each core and channel are separate properties.
        /// Setting one raises a change for its own name only.
        /// </summary>
        public bool CORE2_CH2_SQUARE_WAVE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool CORE2_CH1_SQUARE_WAVE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool CORE1_CH2_SQUARE_WAVE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool CORE1_CH1_SQUARE_WAVE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool CORE2_CH2_MUTE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool CORE2_CH1_MUTE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool CORE1_CH2_MUTE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool CORE1_CH1_MUTE
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// Shown as text. LogicCoreModel.ToHex formats the register integer on read, and
        /// LogicCoreModel.FromHex32 parses the text on write. The parse runs as the argument, so
        /// any exception from it is thrown before the model is written.
        /// </summary>
        public string DC_OFFSET
        {
            get
            {
                return LogicCoreModel.ToHex(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(LogicCoreModel.FromHex32(value));
            }
        }
        /// <summary>
        /// Both of these flags use the usual bool conversion: nonzero reads as true, and a write
        /// stores 1 or 0.
        /// </summary>
        public bool EN_MULTI_CHIP
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        public bool USE_SQUARE_SOURCE_DATA
        {
            get
            {
                return Convert.ToBoolean(FPGAGetProperty());
            }
            set
            {
                FPGASetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// The getter casts the int to short, which in the default unchecked context keeps only the
        /// low 16 bits, so a register value of 65535 reads as -1. The setter widens the short, so a
        /// negative value is written as a negative int.
        /// </summary>
        public short DATA_ROM_CLK_DIV
        {
            get
            {
                return (short)FPGAGetProperty();
            }
            set
            {
                FPGASetProperty(value);
            }
        }

        /// <summary>
        /// CallerMemberName fills propName with the calling property's name, so every getter above
        /// passes no argument. Calling this from any other method would send that method's name
        /// instead.
        /// </summary>
        private int FPGAGetProperty([CallerMemberName]string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register089Bank), typeof(FPGARegisters), propName, 254);
        }

        /// <summary>
        /// Writes through the model before raising any notification, so a view that re-reads the
        /// property on the event gets the new value from the model. No equality check is made, so
        /// writing an unchanged value still reaches the model and raises the event.
        /// </summary>
        private void FPGASetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register089Bank), typeof(FPGARegisters), propValue, propName, true, 254);
            // The caller's own name is raised, then its _DB property's name, such as
            // VOLUME_CTRL_DB.
            RaisePropertyChanged(propName);
            // Type.GetProperty returns null when no public property has that name. Of the
            // properties shown, only VOLUME_CTRL gets the second event. This reflection lookup
            // runs on every write.
            if (GetType().GetProperty(propName + "_DB") != null) RaisePropertyChanged(propName + "_DB");
        }
    }
}
