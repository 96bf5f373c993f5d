/*
 * Presents fields of the GPIORegisters group in Register081Bank as bindable view-model properties.
 * No property stores a value of its own. Each getter asks the I2CRegisterModel for the field whose
 * name matches the property. Each setter writes through that model and then raises change
 * notification under the same name. Boolean properties convert between bool and the model's int,
 * while the configuration and PWM fields stay int. Because the property name is itself the lookup
 * key, renaming a property changes which register field it reads and writes.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using System;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight;
using CommonServiceLocator;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    /// <summary>
    /// All register state lives in the model resolved in the constructor. Two instances of this
    /// class show the same values only if the locator hands both of them the same model.
    /// </summary>
    public class GPIOTabViewModel : ViewModelBase
    {
        /// <summary>
        /// Assigned once in the constructor and used by every accessor. If it were null, the first
        /// binding read would throw a NullReferenceException.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;

        public GPIOTabViewModel()
        {
            // An I2CRegisterModel must be registered with ServiceLocator.Current before this view
            // model is constructed, because GetInstance throws when it cannot resolve the type.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region Public Properties

        #region GPIO Pin Configurations

        /// <summary>
        /// The int configuration properties pass their value to the model unchanged, with no range
        /// check here, so any limit on the field is up to I2CRegisterModel. Declaring GPIO2 before
        /// GPIO1 has no effect, because the lookup goes by name and not by position.
        /// </summary>
        public int GPIO2_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO1_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO4_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO3_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO6_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO5_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO8_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO7_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO10_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO9_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO12_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int GPIO11_CFG
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        #endregion

        #region GPIO Invert

        /// <summary>
        /// Flag properties map true to 1 and false to 0 through Convert.ToByte, and that byte
        /// widens to the int parameter. On the way back, Convert.ToBoolean treats any non-zero
        /// value as true, so a model value of 2 for this field would still read as true.
        /// </summary>
        public bool INVERT_GPIO8
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO7
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO6
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO5
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO4
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO3
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO2
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO1
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO12
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO11
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO10
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool INVERT_GPIO9
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        #endregion

        #region PWM Settings

        /// <summary>
        /// When the getter calls GPIOGetProperty with no argument, CallerMemberName supplies
        /// "PWM1_COUNT", and the model looks that name up within GPIORegisters.
        /// </summary>
        public int PWM1_COUNT
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int PWM1_FREQ
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int PWM2_COUNT
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int PWM2_FREQ
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int PWM3_COUNT
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        public int PWM3_FREQ
        {
            get => GPIOGetProperty();
            set => GPIOSetProperty(value);
        }

        #endregion

        #region Wakeup Enable

        /// <summary>
        /// Setting this to true calls GPIOSetProperty(1, "GPIO8_WK_EN") and then raises
        /// PropertyChanged for "GPIO8_WK_EN".
        /// </summary>
        public bool GPIO8_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO7_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO6_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO5_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO4_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO3_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO2_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO1_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO12_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO11_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO10_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO9_WK_EN
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        #endregion

        #region GPIO Input

        /// <summary>
        /// These properties have setters like every other group, so a two-way binding writes them
        /// through the model as well. The view model treats the input, output and read groups the
        /// same as the other groups.
        /// </summary>
        public bool GPIO8_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO7_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO6_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO5_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO4_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO3_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO2_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO1_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO12_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO11_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO10_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO9_INPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        #endregion

        #region GPIO Output

        public bool GPIO8_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO7_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO6_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO5_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO4_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO3_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO2_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO1_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO12_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO11_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO10_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO9_OUTPUT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        #endregion

        #region GPIO Read

        /// <summary>
        /// Each read flag is fetched from the model afresh on every getter call, so its value is
        /// whatever the model holds at that moment.
        /// </summary>
        public bool GPIO8_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO7_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO6_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO5_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO4_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO3_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO2_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO1_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO12_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO11_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO10_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool GPIO9_READ
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        #endregion

        /// <summary>
        /// These properties use the same flag pattern as the grouped ones. The exact property name
        /// is what the model searches for in GPIORegisters.
        /// </summary>
        public bool ALTER_UART
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool ADDR_AS_GPIO
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool I2C_MASTER_AS_GPIO
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool I2C_SLAVE_AS_GPIO
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }

        public bool BLOCK_MCU_INTERRUPT
        {
            get => Convert.ToBoolean(GPIOGetProperty());
            set => GPIOSetProperty(Convert.ToByte(value));
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// propName is filled by CallerMemberName with the name of the calling property when no
        /// name is passed. A caller that passes an explicit name reads that field instead.
        /// </summary>
        private int GPIOGetProperty([CallerMemberName] string propName = null)
        {
            // The bank and group types here must match the ones in GPIOSetProperty; otherwise a
            // property would read one field and write a different one.
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(GPIORegisters), propName);
        }

        /// <summary>
        /// Writes first and notifies second. A binding that re-reads the getter after the
        /// notification therefore gets the value the model now holds, not the value that was passed
        /// in.
        /// </summary>
        private void GPIOSetProperty(int propValue, [CallerMemberName] string propName = null)
        {

            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(GPIORegisters), propValue, propName, true);

            // Only the one property name is notified. No other property on this view model is
            // refreshed, even if the model's write changed what its getter returns.
            RaisePropertyChanged(propName);
        }

        #endregion
    }
}
