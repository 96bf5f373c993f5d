/*
 * Exposes GPIO, PWM and related control fields of a register bank as bindable properties for a
 * view, without storing any value itself. Each property getter and setter calls one of two private
 * helpers. The helper takes the calling property's name as the field key and forwards to an
 * I2CRegisterModel obtained from the service locator, scoped by the Register071Bank and
 * GPIORegisters types. Integer properties pass values straight through, while boolean properties
 * map to and from 0/1 integers. After each write the setter raises a change notification for that
 * one property, so bindings read the value back from the model.
 */
using System;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.CALVOZA;
using GalaSoft.MvvmLight;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA
{
    /// <summary>
    /// Every accessor goes through the model on each call and the class keeps no cached copy, so a
    /// value shown here is whatever the model holds at the moment the getter runs.
    /// </summary>
    public class GPIOTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned once in the constructor and dereferenced by both helpers, so it must be
        /// resolved before any property is touched.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        /// <summary>
        /// Construction needs the service locator to be set up with an I2CRegisterModel
        /// registration, because resolution happens here rather than on first property access.
        /// </summary>
        public GPIOTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region GPIO Registers

        /// <summary>
        /// The *_CFG properties are integer fields with no range check here: a value such as 3 is
        /// handed to the model unchanged, and the getter returns whatever integer the model
        /// reports. Declaration order does not matter, because each property is found by its name,
        /// not its position.
        /// </summary>
        public int GPIO2_CFG
        {
            // CallerMemberName fills in "GPIO2_CFG" as the key, so renaming this property changes
            // which field the model is asked for.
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

        public int GPIO6_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        public int GPIO5_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        public int GPIO8_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        public int GPIO7_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        public int GPIO10_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        public int GPIO9_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        public int GPIO12_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        public int GPIO11_CFG
        {
            get { return GPIOGetProperty(); }
            set { GPIOSetProperty(value); }
        }

        /// <summary>
        /// The INVERT_, _WK_EN, _INPUT, _OUTPUT, _READ and *_AS_GPIO properties each present a
        /// single field as a bool. Reading treats any nonzero integer as true, and writing stores 1
        /// for true and 0 for false.
        /// </summary>
        public bool INVERT_GPIO12
        {
            // Convert.ToBoolean on an int returns true for any nonzero value, so a field the model
            // reports as 2 still shows as checked; only 0 maps to false.
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            // Convert.ToByte(bool) yields 1 or 0, which widens implicitly to the int parameter;
            // setting true and reading it back gives 1 and therefore true again.
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_GPIO11
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_GPIO10
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_GPIO9
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_GPIO8
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_GPIO7
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool INVERT_GPIO6
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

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

        /// <summary>
        /// PWM count and frequency are raw integers like the CFG fields; no unit conversion or
        /// scaling is applied here, so the bound control sees the same integer the model holds.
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
        /// Wake-enable flags follow the same bool-to-0/1 mapping, and each pin's flag is a separate
        /// field addressed by its own property name.
        /// </summary>
        public bool GPIO12_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO11_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO10_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO9_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO8_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO7_WK_EN
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO6_WK_EN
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

        /// <summary>
        /// Like every property here, the input flags have both a getter and a setter, and a write
        /// reaches the model through the same path as any other field.
        /// </summary>
        public bool GPIO12_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO11_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO10_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO9_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO8_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO7_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO6_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO5_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO4_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO3_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO2_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO1_INPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Output flags use the same 0/1 mapping, so clearing a bound check box writes 0 for that
        /// pin.
        /// </summary>
        public bool GPIO12_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO11_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO10_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO9_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO8_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO7_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO6_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO5_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO4_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO3_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO2_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO1_OUTPUT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// The _READ values are fetched from the model on every get, so a binding shows a new value
        /// only when the getter runs again, for example after a change notification for that
        /// property.
        /// </summary>
        public bool GPIO12_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO11_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO10_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO9_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO8_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO7_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO6_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool GPIO5_READ
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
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
        /// These remaining flags are looked up under the same Register071Bank and GPIORegisters
        /// pair as the pin properties, and differ from them only by name.
        /// </summary>
        public bool ADDR_AS_GPIO
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool I2C_MASTER_AS_GPIO
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool I2C_SLAVE_AS_GPIO
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        public bool BLOCK_MCU_INTERRUPT
        {
            get { return Convert.ToBoolean(GPIOGetProperty()); }
            set { GPIOSetProperty(Convert.ToByte(value)); }
        }

        #endregion

        /// <summary>
        /// Reads one field. The compiler supplies propName with the calling property's name, so
        /// callers pass nothing; passing a name explicitly would read a different field than the
        /// calling property suggests.
        /// </summary>
        private int GPIOGetProperty([CallerMemberName] string propName = null)
        {
            // The two type arguments are the same for every call from this class, so the property
            // name is the only thing that varies between fields.
            return _i2CRegisterModel.GetProperty(typeof(Register071Bank), typeof(GPIORegisters), propName);
        }

        /// <summary>
        /// Writes one field and then notifies bindings; propValue is already an int, and bool
        /// properties reach here as 0 or 1.
        /// </summary>
        private void GPIOSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // The trailing true is passed on every write from this class; what it controls lies
            // inside the model.
            _i2CRegisterModel.SetProperty(typeof(Register071Bank), typeof(GPIORegisters), propValue, propName, true);
            // Raised after the model write so that a binding re-reading the property gets the new
            // value. Only this property's name is raised, so this write does not cause bindings to
            // re-read the class's other properties.
            RaisePropertyChanged(propName);
        }
    }
}
