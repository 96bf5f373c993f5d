/*
 * Exposes the chip's virtual register bank as bindable properties. Most of them pass their own
 * name to VirtualGetProperty or VirtualSetProperty, so the register model reads or writes the
 * VirtualRegisters entry of that name. USB_SPEED instead reads one raw register and sends a
 * control packet directly. Each impedance code has a derived text property, re-notified whenever
 * the code is set. Two enable flags follow the chip mode of the shared TELVILIO014ViewModel and
 * are recomputed at construction and whenever a ChipModeUpdate message with notification "True"
 * arrives.
 */
using welvivel.NormeLin.Logic.UI.Extentions;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    public class VirtualTabViewModel : ViewModelBase
    {
        #region FIELD DECLARATIONS
        /// <summary>
        /// Shared register model from the service locator, used by every register-backed property
        /// here.
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        private TELVILIO014ViewModel _telviLio014ViewModel;
        #endregion

        #region CONSTRUCTORS
        public VirtualTabViewModel()
        {
            _i2CRegisterModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _telviLio014ViewModel = CommonServiceLocator.ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();
            // Called only after both services are resolved, since it reads the chip mode.
            TELVILIO014ChipModeUpdate();

            MessengerInstance.Register<NotificationMessage<TELVILIO014ViewModelMessage>>(this, (msg) =>
            {
                TELVILIO014ViewModelMessage taskId = msg.Content;
                string status = msg.Notification;
                // Matches only the exact text "True"; other notifications leave the flags as they
                // are.
                if ((taskId == TELVILIO014ViewModelMessage.ChipModeUpdate) && (status.Equals(true.ToString())))
                {
                    TELVILIO014ChipModeUpdate();
                }
            });
        }

        #endregion

        /// <summary>
        /// Plain auto-property; change notification for it is raised by the chip-mode update.
        /// </summary>
        public bool VIRTUAL_REGISTERS_ENABLE { get; set; } = false;

        public enum SupportedChips
        {
            ES9281Pro = 1,
            ES9260 = 2,
            ES9261 = 3,
            ES9270 = 4,
            ES9271 = 5,
            ES9068 = 8,
            ES9238 = 9,
            ES9280Pro = 11
        }

        // Virtual register bank properties START
        public int RO_CHIP_ID
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        /// <summary>
        /// Skips the name-based lookup: the getter reads raw register 221 with ReadRegister and
        /// returns its bit 1 as 0 or 1.
        /// </summary>
        public int USB_SPEED
        {
            get
            {
                byte value = 0;
                _i2CRegisterModel.ReadRegister((byte)221, ref value, 0);
                return Convert.ToInt32(RegisterHelpers.GetBit(value, 1));
            }
            set
            {
                // A value of 0 sends 240 and any other value sends 241, after a leading 0x00 byte.
                // No change notification is raised for this property.
                byte usbspeed = (byte)(240 + ((value == 0) ? 0 : 1));
                _i2CRegisterModel.SendControlData(new byte[] { 0x00, usbspeed }, true);
            }
        }

        public int JACK_POLES
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public bool JACK_POLES_ENABLE { get; set; } = false;

        /// <summary>
        /// Setting the code also notifies LOAD_L_IMP_CODE_CALC, because that text is derived from
        /// this value.
        /// </summary>
        public int LOAD_L_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            set
            {
                VirtualSetProperty(value);
                RaisePropertyChanged(nameof(LOAD_L_IMP_CODE_CALC));
            }
        }

        public string LOAD_L_IMP_CODE_CALC
        {
            // Computed on every read by calling the LOAD_L_IMP_CODE getter, so it has no cached
            // state of its own.
            get { return CalculateImpedanceFromCode(LOAD_L_IMP_CODE); }
        }

        public int LOAD_R_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            set
            {
                VirtualSetProperty(value);
                // Keeps the derived right-channel text in step with the newly written code.
                RaisePropertyChanged(nameof(LOAD_R_IMP_CODE_CALC));
            }
        }

        public string LOAD_R_IMP_CODE_CALC
        {
            get { return CalculateImpedanceFromCode(LOAD_R_IMP_CODE); }
        }

        public int MIC_IMP_CODE
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int LAST_BUTTON_CODE
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int MINOR_VERSION
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int MAJOR_VERSION
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        public int BUILD
        {
            get { return VirtualGetProperty(); }
            set { VirtualSetProperty(value); }
        }

        // Virtual register bank properties END

        // Common methods START
        private int VirtualGetProperty([CallerMemberName] string propName = null)
        {
            // The CallerMemberName default makes the calling property's name the lookup key, so
            // each property name must match its VirtualRegisters entry.
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(VirtualRegisters), propName);
        }

        private void VirtualSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(VirtualRegisters), propValue, propName, true);
            // Notification follows the write so bound views read back the stored value.
            RaisePropertyChanged(propName);
        }

        private string CalculateImpedanceFromCode(int logcode)
        {
            // Any code below 20, negatives included, is reported as "Open" instead of a number.
            if (logcode < 20)
            {
                return "Open";
            }
            // Fifth-degree polynomial in the code, rendered with at most four decimals and no
            // trailing zeros.
            return ((-0.00000115040 * Math.Pow(logcode, 5)) + (0.0005936397 * Math.Pow(logcode, 4)) - (0.1213572294 * Math.Pow(logcode, 3)) + (12.3266280048 * Math.Pow(logcode, 2)) - (627.5683137845 * Math.Pow(logcode, 1)) + 13050.3302031862).ToString("0.####");
        }
        /// <summary>
        /// ES9068 disables the jack-pole and virtual-register controls and every other mode enables
        /// them. Both notifications are raised explicitly because the flags are auto-properties.
        /// </summary>
        private void TELVILIO014ChipModeUpdate()
        {
            if (_telviLio014ViewModel.TELVILIO014ChipMode == TELVILIO014Mode.ES9068)
            {
                JACK_POLES_ENABLE = false;
                VIRTUAL_REGISTERS_ENABLE = false;
            }
            else
            {
                JACK_POLES_ENABLE = true;
                VIRTUAL_REGISTERS_ENABLE = true;
            }
            RaisePropertyChanged(nameof(JACK_POLES_ENABLE));
            RaisePropertyChanged(nameof(VIRTUAL_REGISTERS_ENABLE));
        }
        // Common methods END
    }
}
