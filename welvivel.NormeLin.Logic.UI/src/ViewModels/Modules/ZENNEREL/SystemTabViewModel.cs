using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.Types.ZENNEREL;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Runtime.CompilerServices;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL
{
    /// <summary>
    /// ES9281 system tab (tab 0)
    /// </summary>
    public class SystemTabViewModel : ViewModelBase
    {
        private I2CRegisterModel _i2CRegisterModel;
        private ZENNERELViewModel _zenneRelViewModel;

        /// <summary>
        /// Set when selection 4 is written to OSC_DRV and cleared when selection 0 is written or by
        /// an ES9281Startup message, and it changes how a register value of 0 is shown.
        /// </summary>
        public bool shutdown = false;

        public SystemTabViewModel()
        {
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            _zenneRelViewModel = ServiceLocator.Current.GetInstance<ZENNERELViewModel>();
            // Runs once at construction, so a chip mode change made later does not update the
            // enable flags.
            ZENNERELChipModeUpdate();

            MessengerInstance.Register<NotificationMessage<SystemTab014Message>>(this, (msg) =>
            {
                var e = msg.Content;
                var origin = msg.Notification;

                // The notification text is compared with "False", the string form of false, so
                // only a Shutdown message carrying that text clears the shutdown flag.
                if (e == SystemTab014Message.Shutdown && origin.Equals(false.ToString()))
                {
                    shutdown = false;
                }
            });
        }

        #region Properties

        #region System Section

        /// <summary>
        /// Exposes the GUI selection 0 to 4, not the raw register value; the conversion is done in
        /// the get and set helpers.
        /// </summary>
        public int OSC_DRV
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool DVDD_SHUNT_ENB
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL1V
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool PD_XOSC
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool BIST_MODE
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        /// <summary>
        /// Plain flag with no change notification, set only by the chip mode update.
        /// </summary>
        public bool MICBIAS_SHUNT_ENABLE { get; set; }

        public bool POR_CLK_DCD
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool RC_OSC_EN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL0P9V
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MIC_BIAS_SHUNT
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public int SEL_DAC_CLKIN
        {
            get { return SystemGetProperty(); }
            set { SystemSetProperty(value); }
        }

        public bool ENB_DAC_CLKIN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ENB_ADC_CLKIN
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool ACLK2_IN_SEL_ENABLE { get; set; }

        public bool SEL_ACLK_IN2
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool SEL_ACLK_IN1
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }

        public bool MCU_CONFIGURE_PLL
        {
            get { return Convert.ToBoolean(SystemGetProperty()); }
            set { SystemSetProperty(Convert.ToByte(value)); }
        }
    #endregion

        #endregion

        #region System Model Methods

        /// <summary>
        /// Reads the SystemRegisters field named after the calling property, so each property name
        /// must match a register field name.
        /// </summary>
        private int SystemGetProperty([CallerMemberName] string propName = null)
        {
            int value = _i2CRegisterModel.GetProperty(typeof(Register014_UBank), typeof(SystemRegisters), propName);

            // The OSC_DRV register values are mapped to the GUI's Power Ratio selections; unknown values (such as -1, 0xFFFFFFFF) fall back to 0 so the GUI does not crash
            if (propName.Equals("OSC_DRV"))
            {
                switch (value)
                {
                    // A register value of 0 reads back as selection 4 while the shutdown flag is
                    // set, so the GUI keeps showing the shutdown choice.
                    case 0x00:
                        if (shutdown == true)
                        {
                            return 4; // Set ES9281 Power Ratio to 0x0F while a software shutdown is active
                        }
                        else
                        {
                            return 0; // Set ES9281 Power Ratio to 0x0
                        }
                    case 0x08:
                        return 1; // Set ES9281 Power Ratio to 0x8
                    case 0x0C:
                        return 2; // Set ES9281 Power Ratio to 0xC
                    case 0x0E:
                        return 3; // Set ES9281 Power Ratio to 0xE
                    case 0x0F:
                       return 4; // Set ES9281 Power Ratio to 0xF
                    // Unrecognised readings, for example 0x04, show as selection 0 rather than an
                    // index the GUI cannot display.
                    default:
                        return 0; // Set ES9281 Power Ratio to 0x0, a known value instead of one that cannot be converted to the GUI's Power Ratio numbers
                }
            }
            return value;
        }

        private void SystemSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            // Only OSC_DRV is translated; every other property passes its value to the register
            // model unchanged.
            if (propName.Equals("OSC_DRV"))
            {
                // Selections 0 to 4 map to register values 0x00, 0x08, 0x0C, 0x0E and 0x0F, and
                // anything else falls back to 0x00.
                switch (propValue)
                {
                    case 0:
                        propValue = 0x00; // Set ES9281 Power Ratio to 0x0
                        shutdown = false;
                        break;
                    case 1:
                        propValue = 0x08; // Set ES9281 Power Ratio to 0x8
                        break;
                    case 2:
                        propValue = 0x0C; // Set ES9281 Power Ratio to 0xC
                        break;
                    case 3:
                        propValue = 0x0E; // Set ES9281 Power Ratio to 0xE
                        break;
                    case 4:
                        propValue = 0x0F; // Set ES9281 Power Ratio to 0xF
                        // The flag is set here and cleared by selection 0 or the startup message.
                        shutdown = true; // Turn OFF the ES9281
                        break;
                    default:
                        propValue = 0x00; // Set ES9281 Power Ratio to 0x0
                        break;
                }
            }
            this._i2CRegisterModel.SetProperty(typeof(Register014_UBank), typeof(SystemRegisters), propValue, propName);
            RaisePropertyChanged(propName);
        }
        #endregion
        #region Chip Mode
        /// <summary>
        /// ES9068 disables the mic bias shunt and second ACLK input controls, and every other mode,
        /// including unknown ones, enables them.
        /// </summary>
        private void ZENNERELChipModeUpdate()
        {
            switch (_zenneRelViewModel.ZENNERELChipMode)
            {
                case TELVILIO014Mode.ES9068:
                    MICBIAS_SHUNT_ENABLE = false;
                    ACLK2_IN_SEL_ENABLE = false;
                    break;

                case TELVILIO014Mode.ES9281PRO:
                case TELVILIO014Mode.ES9280PRO:
                default:
                    MICBIAS_SHUNT_ENABLE = true;
                    ACLK2_IN_SEL_ENABLE = true;
                    break;
            }
        }
        #endregion
    }
}
