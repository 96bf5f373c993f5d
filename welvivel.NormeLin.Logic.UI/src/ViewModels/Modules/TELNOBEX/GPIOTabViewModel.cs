/*
 * Exposes GPIO and PWM register fields as typed properties for binding, and stores none of their
 * values here. Each accessor passes its own name, filled in by CallerMemberName, to
 * GPIOGetProperty or GPIOSetProperty. These read and write through the shared I2CRegisterModel
 * using Register089Bank, GPIORegisters and the argument 0. Integer fields pass through unchanged,
 * and flag fields convert between int and bool. A write updates the model and then raises a change
 * for that one property only.
 */
namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELNOBEX
{
    using System;
    using System.Runtime.CompilerServices;
    using CommonServiceLocator;
    using GalaSoft.MvvmLight;
    using Models;
    using Types.TELNOBEX;

    public class GPIOTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Resolved once in the constructor and used by every accessor. Getters always go back to
        /// the model, so a value changed elsewhere in the model appears on the next read but raises
        /// no event here.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Needs ServiceLocator.Current configured with an I2CRegisterModel registration before
        /// construction. Whether this instance is shared with FPGATabViewModel depends on how that
        /// type was registered.
        /// </summary>
        public GPIOTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region Properties

        /// <summary>
        /// The CFG fields pass the full integer both ways with no range check here. They are
        /// declared in the order 2, 1, 4, 3 and so on, which has no effect, because each property
        /// is looked up by its own name.
        /// </summary>
        public int GPIO2_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int GPIO1_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int GPIO4_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int GPIO3_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int GPIO6_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int GPIO5_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int GPIO8_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int GPIO7_CFG
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }

        /// <summary>
        /// The OE flags, like every bool field in this class, read as true for any nonzero value
        /// and write 1 or 0 through Convert.ToByte(bool).
        /// </summary>
        public bool GPIO8_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO7_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO6_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO5_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO4_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO3_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO2_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO1_OE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }

        /// <summary>
        /// The SDB flags use the same bool conversion. Each of the eight is its own property, so
        /// setting one notifies only its own name and leaves bound views of the others untouched.
        /// </summary>
        public bool GPIO8_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO7_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO6_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO5_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO4_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO3_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO2_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO1_SDB
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }

        /// <summary>
        /// The WK_EN flags use the same conversion. Writes are not skipped when the value is
        /// unchanged, so setting a flag to its current value still calls the model and raises the
        /// event.
        /// </summary>
        public bool GPIO8_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO7_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO6_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO5_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO4_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO3_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO2_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO1_WK_EN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }

        /// <summary>
        /// The INVERT flags put the word before the pin number, unlike the other groups, and that
        /// exact string is what reaches the model as the name.
        /// </summary>
        public bool INVERT_GPIO8
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool INVERT_GPIO7
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool INVERT_GPIO6
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool INVERT_GPIO5
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool INVERT_GPIO4
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool INVERT_GPIO3
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool INVERT_GPIO2
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool INVERT_GPIO1
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }

        /// <summary>
        /// Like every other flag, the READ flags have a setter that writes through the model. The
        /// getter returns whatever the model holds for that name at the moment of the read.
        /// </summary>
        public bool GPIO8_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO7_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO6_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO5_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO4_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO3_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO2_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO1_READ
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }

        /// <summary>
        /// A single flag with the same bool conversion: nonzero reads as true, and a write stores 1
        /// or 0.
        /// </summary>
        public bool GPIO_DAC_MODE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        /// <summary>
        /// A plain integer field, passed through unchanged like the CFG fields, with no range check
        /// in this class.
        /// </summary>
        public int GPIO_SEL
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        /// <summary>
        /// The OR and AND groups are six independent flags, each with its own name. Nothing here
        /// keeps them consistent with one another, so any combination can be written.
        /// </summary>
        public bool GPIO_OR_SS_RAMP
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO_OR_VOL_MIN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO_OR_AUTOMUTE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO_AND_SS_RAMP
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO_AND_VOL_MIN
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        public bool GPIO_AND_AUTOMUTE
        {             
            get { return Convert.ToBoolean(GPIOGetProperty());}           
            set { GPIOSetProperty(Convert.ToByte(value));}
        }
        /// <summary>
        /// PWM counts and frequencies are raw integers in both directions. Each value is written
        /// exactly as given, with no unit conversion or range check in this class.
        /// </summary>
        public int PWM1_COUNT
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int PWM1_FREQ
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int PWM2_COUNT
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int PWM2_FREQ
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int PWM3_COUNT
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        public int PWM3_FREQ
        {
            get { return GPIOGetProperty();}
            set { GPIOSetProperty(value);}
        }
        #endregion

        #region Get/Set

        /// <summary>
        /// CallerMemberName supplies the property name, so every getter above calls this with no
        /// argument. The last argument is 0 here, where the FPGA view model passes 254.
        /// </summary>
        private int GPIOGetProperty([CallerMemberName]string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register089Bank), typeof(GPIORegisters), propName, 0);
        }

        /// <summary>
        /// Writes the model before raising the event, so a view re-reading on the notification sees
        /// the new value. There is no _DB lookup here, so each write raises exactly one change
        /// event, named after the calling property.
        /// </summary>
        private void GPIOSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register089Bank), typeof(GPIORegisters), propValue, propName, true, 0);
            RaisePropertyChanged(propName);
        }

        #endregion
    }
}
