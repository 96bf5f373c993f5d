/*
 * Exposes registers of the 014 bank as bindable properties: each property forwards, under its own
 * name, to a shared I2CRegisterModel, choosing SystemRegisters for the *_WK_EN flags and
 * GPIORegisters for all the others. Boolean properties turn the stored int into true when it is
 * nonzero and write back 1 or 0, while the *_CFG properties pass the int through unchanged. Every
 * register-backed setter writes to the model first and then raises PropertyChanged, so a bound
 * view re-reads the value the model now holds. Separately, three plain auto-properties are set
 * from the chip mode of the shared TELVILIO014ViewModel, once at construction and again whenever a
 * ChipModeUpdate notification carrying "True" arrives through the messenger.
 */
using System;
using System.Runtime.CompilerServices;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types.NORSATRA;
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using welvivel.NormeLin.Logic.UI.Types;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA
{
    /// <summary>
    /// Holds no register values itself: every register-backed property reads and writes through the
    /// I2CRegisterModel obtained in the constructor, so the values live in that model rather than
    /// in this class.
    /// </summary>
    public class GPIOTabViewModel:ViewModelBase
    {
        /// <summary>
        /// Private Variables
        /// </summary>
        private I2CRegisterModel _i2CRegisterModel;
        /// <summary>
        /// Read only inside TELVILIO014ChipModeUpdate, for its TELVILIO014ChipMode; the mode is not
        /// cached here, so each refresh sees the value that object holds at that moment.
        /// </summary>
        private TELVILIO014ViewModel _telviLio014ViewModel;

        /// <summary>
        /// Constructor
        /// </summary>
        public GPIOTabViewModel()
        {
            // Both dependencies come from the service locator, so they must be registered before
            // this view model is built; the chip mode is read from the shared TELVILIO014ViewModel
            // instance.
            _i2CRegisterModel = ServiceLocator.Current.GetInstance<I2CRegisterModel>();
            // Both fields must be assigned before the TELVILIO014ChipModeUpdate call below,
            // because that method dereferences _telviLio014ViewModel; moving the call above these
            // lines would throw a NullReferenceException.
            _telviLio014ViewModel = ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();

            // Applies the variant rules once at construction so the tab is consistent before any
            // chip-mode update arrives.
            TELVILIO014ChipModeUpdate();

            // Subscribes through the messenger inherited from ViewModelBase with this instance as
            // recipient; the handler runs for every
            // NotificationMessage<TELVILIO014ViewModelMessage> sent on that messenger, and the
            // switch below filters by the message content.
            MessengerInstance.Register<NotificationMessage<TELVILIO014ViewModelMessage>>(this,
                (msg) =>
                {
                    // Content is the enum that says what kind of update arrived, while
                    // Notification is the string tested further down; both must match for anything
                    // to happen.
                    var notification = msg.Content;

                    // Only ChipModeUpdate is handled; any other TELVILIO014ViewModelMessage value
                    // matches no case and the message is ignored.
                    switch (notification)
                    {
                        // Example: Content ChipModeUpdate with Notification "True" reaches
                        // TELVILIO014ChipModeUpdate, while the same content with "true" or "False"
                        // changes nothing.
                        case TELVILIO014ViewModelMessage.ChipModeUpdate:

                            // Only an exact, case-sensitive "True" notification triggers a refresh.
                            if (msg.Notification.Equals("True"))
                            {
                                // Re-reads the chip mode because it may be a different variant
                                // than the one seen at construction.
                                TELVILIO014ChipModeUpdate();
                            }

                            // When the string does not match, the three chip-mode properties keep
                            // whatever values the last refresh gave them.
                            break;
                    }
                }
                ,  false
            );

        }

        #region Public Properties
        /// <summary>
        /// Wake-enable flags are stored in SystemRegisters, not GPIORegisters; the getter maps any
        /// nonzero stored value to true and 0 to false, and the setter writes 1 for true and 0 for
        /// false. The register entry is chosen by the property name, here GPIO14_WK_EN.
        /// </summary>
        public bool GPIO14_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO13_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO12_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        public bool GPIO11_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO10_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO9_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }
        public bool GPIO8_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO7_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO6_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO5_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO4_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO3_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        public bool GPIO2_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Same pattern as the other wake-enable flags; because CallerMemberName passes the
        /// property name, the name is the only link between a property and its register entry, so
        /// renaming a property changes which entry it reads and writes.
        /// </summary>
        public bool GPIO1_WK_EN
        {
            get
            {
                return Convert.ToBoolean(SystemGetProperty());
            }
            set
            {
                SystemSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Configuration values are ints passed straight through: the getter returns whatever
        /// GPIORegisters holds for GPIO2_CFG, and the setter forwards the value with no range check
        /// in this class.
        /// </summary>
        public int GPIO2_CFG
        {
            // Expression-bodied getter; CallerMemberName still supplies "GPIO2_CFG" because the
            // call sits inside that property's accessor.
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO1_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO4_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO3_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO6_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO5_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO8_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO7_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO10_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO9_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO12_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        /// GPIO12_ENABLE : when user try to access to these registers, if '0'-> 'Read'FF  && 'Write' Fail
        public bool GPIO12_ENABLE { get; set; }

        public int GPIO11_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        /// GPIO14_ROW:
        /// -> ES9068:  [(+) -> (-)]
        /// ->ES9280/81PRO: All
        public int GPIO14_ROW { get; set; }

        /// <summary>
        /// Register-backed, unlike GPIO14_ROW above, which is a plain value set only by
        /// TELVILIO014ChipModeUpdate and never written to the model.
        /// </summary>
        public int GPIO14_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        public int GPIO13_CFG
        {
            get => GPIOGetProperty();
            set
            {
                GPIOSetProperty(value);
            }
        }

        /// <summary>
        /// Plain auto-property with no change notification of its own; TELVILIO014ChipModeUpdate
        /// sets it to false for ES9068 and true otherwise, then raises PropertyChanged for it.
        /// Assigning it from elsewhere neither notifies a bound view nor touches any register.
        /// </summary>
        public bool GPIO13_ENABLE { get; set; }

        /// <summary>
        /// Same boolean pattern as the wake-enable flags but stored in GPIORegisters;
        /// Convert.ToByte(true) is 1, which widens to the int parameter of GPIOSetProperty.
        /// </summary>
        public bool GPIO_INTERRUPT_ENABLE
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        /// <summary>
        /// The INVERT_GPIO_n flags follow the boolean GPIORegisters pattern, each keyed by its own
        /// property name; for example, setting INVERT_GPIO_14 to false calls GPIOSetProperty(0,
        /// "INVERT_GPIO_14").
        /// </summary>
        public bool INVERT_GPIO_14
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_13
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_12
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        public bool INVERT_GPIO_11
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        public bool INVERT_GPIO_10
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_9
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_8
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_7
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_6
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_5
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_4
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_3
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool INVERT_GPIO_2
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        public bool INVERT_GPIO_1
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// The IM_ flags use the same GPIORegisters boolean pattern; a stored value of 2 or any
        /// other nonzero number reads back as true, and writing true stores exactly 1.
        /// </summary>
        public bool IM_JDET_RAMP_MIN_OUT
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_JDET_RAMP_MAXED
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_JDET_BD_COMP_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        public bool IM_JDET_BM_COMP_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        public bool IM_JDET_IMP_COMP_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_JDET_COMP1_R1
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_JDET_COMP1_R0
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_JDET_COMP2_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_DAC_CLKEN_1FS
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_AUX_MIX_CLKEN_1FS
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_MCU
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_AUTOMUTE_STATUS_CH2
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_AUTOMUTE_STATUS_CH1
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_SOFT_START_DONE
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IM_LOCK_STATUS
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// The IC_ flags match the IM_ flags name for name, except that IC_SOFT_START_MUTED stands
        /// where the IM_ group has IM_SOFT_START_DONE; each maps to the GPIORegisters entry of its
        /// own name.
        /// </summary>
        public bool IC_JDET_RAMP_MIN_OUT
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_JDET_RAMP_MAXED
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_JDET_BD_COMP_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        public bool IC_JDET_BM_COMP_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        public bool IC_JDET_IMP_COMP_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_JDET_COMP1_R1
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_JDET_COMP1_R0
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_JDET_COMP2_R
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_DAC_CLKEN_1FS
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_AUX_MIX_CLKEN_1FS
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_MCU
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_AUTOMUTE_STATUS_CH2
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_AUTOMUTE_STATUS_CH1
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        public bool IC_SOFT_START_MUTED
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }

        /// <summary>
        /// Like the other register-backed properties, its getter performs a model read each time it
        /// runs, so a PropertyChanged raised for this name makes a bound view call the getter again
        /// and show the model's current value.
        /// </summary>
        public bool IC_LOCK_STATUS
        {
            get
            {
                return Convert.ToBoolean(GPIOGetProperty());
            }
            set
            {
                GPIOSetProperty(Convert.ToByte(value));
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Reads a GPIORegisters entry of Register014Bank; propName defaults to the calling
        /// member's name through CallerMemberName, so a getter such as INVERT_GPIO_3 passes
        /// "INVERT_GPIO_3" without naming it. The last argument is default(int), that is 0, and the
        /// int result is left for the callers to convert.
        /// </summary>
        private int GPIOGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(GPIORegisters), propName, default(int));
        }

        /// <summary>
        /// Writes first and notifies second: raising PropertyChanged before the SetProperty call
        /// would let a bound view re-read the old value. The notification uses the same propName,
        /// so the view refreshes exactly the property that was set.
        /// </summary>
        private void GPIOSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(GPIORegisters), propValue, propName);

            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Same as GPIOGetProperty but for the SystemRegisters entries; only the WK_EN properties
        /// call it, so moving a flag between the two register groups means switching which helper
        /// its accessors call.
        /// </summary>
        private int SystemGetProperty([CallerMemberName] string propName = null)
        {
            return _i2CRegisterModel.GetProperty(typeof(Register014Bank), typeof(SystemRegisters), propName, default(int));
        }

        /// <summary>
        /// Mirror of GPIOSetProperty for SystemRegisters, with the same write-then-notify order and
        /// the same use of the caller's name for both the register lookup and the notification.
        /// </summary>
        private void SystemSetProperty(int propValue, [CallerMemberName] string propName = null)
        {
            _i2CRegisterModel.SetProperty(typeof(Register014Bank), typeof(SystemRegisters), propValue, propName);

            RaisePropertyChanged(propName);
        }

        /// <summary>
        /// Sets which pin options the view offers for the selected chip variant; it assigns
        /// plain auto-properties and then raises PropertyChanged for each, so bound controls
        /// pick up the change.
        /// </summary>
        private void TELVILIO014ChipModeUpdate()
        {
            // Example: with TELVILIO014ChipMode ES9068 the three properties become false, false
            // and 4; with ES9280PRO, ES9281PRO or any other mode value they become true, true and
            // 6, because default shares that branch.
            switch (_telviLio014ViewModel.TELVILIO014ChipMode)
            {
                case TELVILIO014Mode.ES9068:
                    GPIO13_ENABLE = false;
                    GPIO12_ENABLE = false;
                    GPIO14_ROW = 4;
                    break;
                case TELVILIO014Mode.ES9280PRO:
                case TELVILIO014Mode.ES9281PRO:
                default:
                    GPIO13_ENABLE = true;
                    GPIO12_ENABLE = true;
                    GPIO14_ROW = 6;
                    break;
            }

            // These raises run even when the values did not change, so bound controls re-read all
            // three on every refresh, including the first one made from the constructor.
            RaisePropertyChanged(nameof(GPIO13_ENABLE));
            RaisePropertyChanged(nameof(GPIO12_ENABLE));
            RaisePropertyChanged(nameof(GPIO14_ROW));
        }

        #endregion
    }
}
