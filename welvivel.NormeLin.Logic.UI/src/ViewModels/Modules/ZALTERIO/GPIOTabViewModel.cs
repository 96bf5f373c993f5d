/*
 * Exposes the GPIO register fields as bindable properties for a view. Each property reads and
 * writes through one I2CRegisterModel, obtained from the service locator. It calls the helpers at
 * the bottom with its own name, supplied by CallerMemberName, along with the Register084Bank and
 * GPIORegisters types. Boolean properties treat any nonzero raw value as true and write 1 or 0.
 * Setters raise PropertyChanged only for the property written.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using welvivel.NormeLin.Logic.UI.Types.ZALTERIO;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using GalaSoft.MvvmLight;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZALTERIO
{
    public class GPIOTabViewModel : ViewModelBase
    {
        I2CRegisterModel _i2CRegisterModel;

        public GPIOTabViewModel()
        {
            // The service locator must have I2CRegisterModel registered before this view model is
            // constructed, or this call fails.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }

        #region Properties
        /// <summary>
        /// Convert.ToBoolean turns any nonzero register value into true, and Convert.ToByte writes
        /// true as 1 and false as 0.
        /// </summary>
        public bool INVERT_GPIO1 { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO1_WK_EN { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO1_SDB { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO1_OE { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public int GPIO1_CFG
        {
            get
            {
                // Raw values 0, 1 and 15 all read as 0, and any other value reads one lower, so a
                // raw 5 shows as 4.
                int temp = GPIOGetProperty();
                if (new List<int>() { 0, 1, 15 }.Contains(temp))
                    return 0;
                else
                    return temp -= 1;
            }
            // Writing 0 stores raw 0, and any other value is stored one higher, so 4 becomes raw
            // 5; raw 1 and 15 can never be written from here.
            set { if (value == 0) GPIOSetProperty(value); else GPIOSetProperty(value += 1); }
        }
        public bool GPIO_OR_SS_RAMP { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO_OR_VOL_MIN { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO_OR_AUTOMUTE { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO_AND_SS_RAMP { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO_AND_VOL_MIN { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO_AND_AUTOMUTE { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO1_READ { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO_AMP_MODE { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        public bool GPIO_SEL { get => Convert.ToBoolean(GPIOGetProperty()); set => GPIOSetProperty(Convert.ToByte(value)); }
        /// <summary>
        /// The PWM values pass through as plain integers, with no range check or offset in this
        /// class.
        /// </summary>
        public int PWM1_COUNT { get => GPIOGetProperty(); set => GPIOSetProperty(value); }
        public int PWM1_FREQ { get => GPIOGetProperty(); set => GPIOSetProperty(value); }
        public int PWM2_COUNT { get => GPIOGetProperty(); set => GPIOSetProperty(value); }
        public int PWM2_FREQ { get => GPIOGetProperty(); set => GPIOSetProperty(value); }
        public int PWM3_COUNT { get => GPIOGetProperty(); set => GPIOSetProperty(value); }
        public int PWM3_FREQ { get => GPIOGetProperty(); set => GPIOSetProperty(value); }
        #endregion
        #region Private functions
        /// <summary>
        /// The caller's property name is the only thing naming the field, so renaming a property
        /// changes the name handed to the model.
        /// </summary>
        private int GPIOGetProperty([CallerMemberName]string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register084Bank), typeof(GPIORegisters), propName);
        }
        private void GPIOSetProperty(int propValue, [CallerMemberName]string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register084Bank), typeof(GPIORegisters), propValue, propName);
            // Notification comes after the write, so a bound view that re-reads the property gets
            // the value as stored.
            RaisePropertyChanged(propName);
        }
        #endregion
    }
}
