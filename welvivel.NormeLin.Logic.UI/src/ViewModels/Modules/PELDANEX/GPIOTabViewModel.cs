/*
 * Binds a tab of GPIO pin and PWM settings to register fields held in an I2CRegisterModel that is
 * resolved from the service locator. Each public property is a thin pass-through: its getter and
 * setter call two private helpers, which pick up the property's own name through CallerMemberName
 * and use it as the field name in a Register086Bank / GPIORegisters lookup. Integer properties
 * pass values through unchanged, while flag properties convert between bool and 0 or 1. After each
 * write, PropertyChanged is raised for that one property so bound controls refresh.
 * GPIO_CFG_OPTIONS supplies a fixed list of sixteen option texts.
 */
using System;
using System.Collections.ObjectModel;
using welvivel.NormeLin.Logic.UI.Types.PELDANEX;
using System.Runtime.CompilerServices;

using CommonServiceLocator;
using GalaSoft.MvvmLight;
using welvivel.NormeLin.Logic.UI.Models;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.PELDANEX
{
    /// <summary>
    /// This view model exposes the GPIO and PWM register fields of the PELDANEX bank as bindable
    /// properties. It holds no state of its own: every get and set goes through the shared register
    /// model.
    /// </summary>
    public class GPIOTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned only in the constructor; every property read and write goes through this
        /// reference.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        public GPIOTabViewModel()
        {
            // Resolved once, so the service locator must already be set up with an
            // I2CRegisterModel before this view model is created.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        /// <summary>
        /// A new collection is built on every read, so each binding gets its own copy of the
        /// sixteen strings (indexes 0 to 15), and edits to a returned copy are not seen by later
        /// reads.
        /// </summary>
        public ObservableCollection<string> GPIO_CFG_OPTIONS { get { return new ObservableCollection<string>() {
        "Shutdown",
        "AUX Inputs",
        "AUX Outputs",
        "CLock valid flag",
        "PLL Locked flag",
        "Ch1 Clip interrupt",
        "Ch2 Clip interrupt",
        "OR of all interrupts",
        "SPDIF Data Output",
        "Output PWM1",
        "Output PWM2",
        "Output PWM3",
        "CLK IADC",
        "CLK_ADC",
        "Output 0",
        "Output 1"
    }; } }


        /// <summary>
        /// Property names matter here: CallerMemberName passes "GPIO2_CFG" as the register field
        /// name, so renaming this property changes which field it reads and writes.
        /// </summary>
        public int GPIO2_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int GPIO1_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int GPIO4_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int GPIO3_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        /// <summary>
        /// Any nonzero stored value reads as true; writing true stores 1 and false stores 0,
        /// because the byte from Convert.ToByte widens to the int parameter.
        /// </summary>
        public bool GPIO5_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public int GPIO5_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public bool GPIO4_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO3_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO2_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO1_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        /// <summary>
        /// The same bool-to-0/1 mapping is used for all the invert, wake-enable, SDB and OE flags
        /// below, each one addressing the field that matches its own name.
        /// </summary>
        public bool INVERT_GPIO5
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool INVERT_GPIO4
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool INVERT_GPIO3
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool INVERT_GPIO2
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool INVERT_GPIO1
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO5_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO4_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO3_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO2_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO1_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO5_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO4_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO3_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO2_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO1_SDB
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO5_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO4_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO3_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO2_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        public bool GPIO1_OE
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }


        /// <summary>
        /// Count and frequency values are handed to the model as raw ints with no range check in
        /// this class, so any limits depend on the model.
        /// </summary>
        public int PWM1_COUNT
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int PWM1_FREQ
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int PWM2_COUNT
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int PWM2_FREQ
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int PWM3_COUNT
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }


        public int PWM3_FREQ
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        /// <summary>
        /// propName defaults to the calling property's name; passing it explicitly would point the
        /// call at a different field.
        /// </summary>
        private int GPIOGetProperty([CallerMemberName] string propName = null)
        {
            // Uses the same bank type, register type and trailing 0 as the setter, so a get and a
            // set from one property address the same field.
            return _i2CRegisterModel.GetProperty(typeof(Register086Bank), typeof(GPIORegisters), propName, 0);
        }

        /// <summary>
        /// Raises change notification only for the property that was set, so other properties
        /// backed by the same register are not refreshed here.
        /// </summary>
        private void GPIOSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The model is written first, so handlers of the change event below read the stored
            // value back through the getter.
            _i2CRegisterModel.SetProperty(typeof(Register086Bank), typeof(GPIORegisters), propValue, propName, true, 0);
            // Runs after every set, even when the new value equals the old one.
            RaisePropertyChanged(propName);
        }
    }
}
