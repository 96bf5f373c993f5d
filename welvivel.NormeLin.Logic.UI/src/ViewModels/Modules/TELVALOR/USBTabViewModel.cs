/*
 * Exposes five on/off controls as bindable properties, each stored in a register field of the same
 * name in the USBRegisters group of Register081Bank. Reads and writes go through the
 * I2CRegisterModel instance obtained from the service locator. Each property passes its own name
 * through CallerMemberName to a shared get or set helper. Writes raise change notification once
 * the model has been updated.
 */
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.TELVALOR;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR
{
    public class USBTabViewModel : ViewModelBase
    {
        private I2CRegisterModel _i2CRegisterModel;

        public USBTabViewModel()
        {
            // Register Models
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
        }
       
        public bool ENABLE_PHY_CTRL
        {
            // Convert.ToBoolean treats any nonzero register value as true, not just 1.
            get { return Convert.ToBoolean(USBGetProperty()); }
            // true is written as 1 and false as 0.
            set { USBSetProperty(Convert.ToByte(value)); }
        }
        public bool USBX_RXD_PDB_CTRL
        {
            get { return Convert.ToBoolean(USBGetProperty()); }
            set { USBSetProperty(Convert.ToByte(value)); }
        }
        public bool USBX_TXD_PDB_CTRL
        {
            get { return Convert.ToBoolean(USBGetProperty()); }
            set { USBSetProperty(Convert.ToByte(value)); }
        }
        public bool USBX_RPU_SW1_EN_CTRL
        {
            get { return Convert.ToBoolean(USBGetProperty()); }
            set { USBSetProperty(Convert.ToByte(value)); }
        }
        public bool USBX_RPU_SW2_EN_CTRL
        {
            get { return Convert.ToBoolean(USBGetProperty()); }
            set { USBSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// The compiler fills propName with the calling property's name, so renaming a property
        /// changes which register field is addressed.
        /// </summary>
        private int USBGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register081Bank), typeof(USBRegisters), propName);
        }

        private void USBSetProperty(Int32 propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register081Bank), typeof(USBRegisters), propValue, propName);
            // Bindings are notified only after SetProperty has returned.
            RaisePropertyChanged(propName);
        }
    }
}
