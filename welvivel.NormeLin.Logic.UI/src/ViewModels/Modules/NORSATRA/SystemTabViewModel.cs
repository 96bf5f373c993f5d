/*
 * Exposes the chip's system register bank as bindable properties. Each property's getter and
 * setter pass its own name to SystemGetProperty or SystemSetProperty, which read or write the
 * register model under that name and raise change notification after writes. OSC_DRV is translated
 * between UI levels 0 to 4 and raw register values, and the shutdown flag decides what a raw 0
 * reads back as. Two enable flags follow the chip mode held by the shared TELVILIO014ViewModel,
 * refreshed at construction and on chip-mode messages.
 */
using System;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    public class SystemTabViewModel : ViewModelBase
    {
        #region FIELD DECLARATIONS
        /// <summary>
        /// Shared register model from the service locator; every register-backed property reads and
        /// writes through it.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Consulted only for its chip mode when the enable flags are recomputed.
        /// </summary>
        private TELVILIO014ViewModel _telviLio014ViewModel;
        /// <summary>
        /// Set when OSC_DRV is written as level 4, and cleared when level 0 is written or by a
        /// shutdown-status message whose notification equals "False".
        /// </summary>
        public bool shutdown = false;

        #endregion

        #region CONSTRUCTORS
        public SystemTabViewModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _telviLio014ViewModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();
            // Runs after both services are resolved, because it reads the chip mode from
            // _telviLio014ViewModel.
            TELVILIO014ChipModeUpdate();

            MessengerInstance.Register<NotificationMessage<TELVILIO014ViewModelMessage>>(this, (msg) =>
            {
                TELVILIO014ViewModelMessage taskId = msg.Content;
                string status = msg.Notification;
                // Acts only when the notification text equals true.ToString(), that is "True";
                // other texts and other message ids are ignored.
                if ((taskId == TELVILIO014ViewModelMessage.ChipModeUpdate) && (status.Equals(true.ToString())))
                {
                    TELVILIO014ChipModeUpdate();
                }
            });

            MessengerInstance.Register<NotificationMessage<SystemTab014Message>>(this, (msg) =>
            {
                SystemTab014Message taskId = msg.Content;
                String status = msg.Notification;
                // Only a "False" notification clears the flag; no message sets it, which happens
                // only when OSC_DRV is written as level 4.
                if ((taskId == SystemTab014Message.Shutdown) && (status.Equals(false.ToString())))
                {
                    shutdown = false;
                }
            });
        }

        #endregion

        #region SystemTab014
        public DigitalUsbBase UsbDevice { get; set; }
        /// <summary>
        /// UI level 0 to 4; the translation to and from raw register values is keyed on this
        /// property's name inside SystemGetProperty and SystemSetProperty.
        /// </summary>
        public int OSC_DRV
        {
            get { return SystemGetProperty(); }
            set
            {
                SystemSetProperty(value);
            }
        }

        /// <summary>
        /// Inverted: the getter returns true when the register holds 0, and setting true writes 0.
        /// </summary>
        public bool DVDD_SHUNT_EN
        {
            get { return !Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(!value)); }
        }

        /// <summary>
        /// Convert.ToBoolean turns any nonzero register value into true; writes are always 1 or 0.
        /// </summary>
        public bool DVDD_SEL1V
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool PD_XOSC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool MICBIAS_SHUNT
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Plain auto-property; it is set only from TELVILIO014ChipModeUpdate, which raises its
        /// change notification.
        /// </summary>
        public bool MICBIAS_SHUNT_ENABLED { get; set; } = false;

        public int DAC_CLKIN_SEL
        {
            get { return SystemGetProperty(); }
            set
            {
                SystemSetProperty(value);
            }
        }

        /// <summary>
        /// Inverted in the same way as DVDD_SHUNT_EN.
        /// </summary>
        public bool DAC_CLKIN_EN
        {
            get { return !Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(!value)); }
        }

        /// <summary>
        /// Inverted in the same way as DVDD_SHUNT_EN.
        /// </summary>
        public bool ADC_CLKIN_EN
        {
            get { return !Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(!value)); }
        }

        public bool ACLK2_IN_SEL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Plain auto-property like MICBIAS_SHUNT_ENABLED, notified only by
        /// TELVILIO014ChipModeUpdate.
        /// </summary>
        public bool ACLK2_IN_SEL_ENABLED { get; set; } = false;

        public bool ACLK1_IN_SEL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MCU_CONFIGURE_PLL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// The CallerMemberName default fills propName with the calling property's name, which is
        /// the key looked up in the SystemRegisters layout, so renaming a property changes which
        /// register it reaches. Every name except OSC_DRV gets the raw value unchanged.
        /// </summary>
        private int SystemGetProperty([System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            int _regvalue = 0;
            _regvalue = _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(SystemRegisters), propName);
            if (propName.Equals(nameof(OSC_DRV)))
            {
                // Raw to level: 8 reads as 1, 12 as 2, 14 as 3, 15 as 4. A raw 0 reads as 4 while
                // shutdown is set and as 0 otherwise, and any other raw value reads as 0.
                switch (_regvalue)
                {
                    case 0:
                        if (shutdown == true)
                        {
                            return 4;
                        }
                        else
                        {
                            return 0;
                        }
                    case 8:
                        return 1;
                    case 12:
                        return 2;
                    case 14:
                        return 3;
                    case 15:
                        return 4;
                    default:
                        return 0;
                }
            }
            return _regvalue;
        }

        private void SystemSetProperty(int propValue, [System.Runtime.CompilerServices.CallerMemberName] string propName = null)
        {
            if (propName.Equals(nameof(OSC_DRV)))
            {
                // Inverse of the read mapping, e.g. level 3 writes 14. Level 0 clears shutdown and
                // level 4 sets it; an out-of-range level such as 7 writes 0 and leaves shutdown
                // unchanged.
                switch (propValue)
                {
                    case 0:
                        propValue = 0;
                        shutdown = false;
                        break;
                    case 1:
                        propValue = 8;
                        break;
                    case 2:
                        propValue = 12;
                        break;
                    case 3:
                        propValue = 14;
                        break;
                    case 4:
                        propValue = 15;
                        shutdown = true;
                        break;
                    default:
                        propValue = 0;
                        break;
                }
            }
            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(SystemRegisters), propValue, propName, true);
            // Notification comes after the write so bound views re-read the stored value.
            RaisePropertyChanged(propName);
        }
        #endregion

        /// <summary>
        /// Only the ES9068 mode disables both dependent controls; every other mode enables them.
        /// The notifications are raised here because both flags are plain auto-properties.
        /// </summary>
        public void TELVILIO014ChipModeUpdate()
        {
            if (_telviLio014ViewModel.TELVILIO014ChipMode == TELVILIO014Mode.ES9068)
            {
                MICBIAS_SHUNT_ENABLED = false;
                ACLK2_IN_SEL_ENABLED = false;
            }
            else
            {
                MICBIAS_SHUNT_ENABLED = true;
                ACLK2_IN_SEL_ENABLED = true;
            }
            RaisePropertyChanged(nameof(MICBIAS_SHUNT_ENABLED));
            RaisePropertyChanged(nameof(ACLK2_IN_SEL_ENABLED));
        }
    }
}
