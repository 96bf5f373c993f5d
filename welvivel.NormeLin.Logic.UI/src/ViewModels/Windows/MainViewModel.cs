/*
 * Keeps the main window's connection state and debug log, and chooses the view model of the chip
 * family to show. Updates arrive as NotificationMessage<MainMessage> on the MvvmLight messenger:
 * Content picks the property and Notification carries its value as text. DeviceAddress, ChipMode
 * and ES9260Mode are not stored here but are read and written straight through the register model.
 * PID, ChipMode and ES9260Mode each raise MainInterface as well, because the family choice depends
 * on them.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.ViewModels.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Windows
{
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// -1 means no item is selected until the first debug message arrives.
        /// </summary>
        private int _selectedDebugMessageIndex = -1;
        private bool _cypressConnected = false;
        private int _pid = 0;
        private bool _adbConnected = false;
        private bool _usbViewStatus = false;

        public MainViewModel()
        {
            // Each MainMessage kind updates one property, and a kind not listed in the switch is
            // ignored.
            MessengerInstance.Register<NotificationMessage<MainMessage>>(this, msg =>
            {
                string val = msg.Notification;
                switch (msg.Content)
                {
                    case MainMessage.DebugMessage:
                        DebugMessages.Add(val);
                        // The debug list scrolls to its end on a selection change, so the newest
                        // message is selected.
                        SelectedDebugMessageIndex = DebugMessages.Count - 1;
                        break;
                    case MainMessage.USBConnected:
                        // I2CRegisterModel sends "Cypress" for a Cypress bridge and an empty text
                        // both for a TELVILIO device and for a disconnect.
                        CypressConnected = val == "Cypress";
                        break;
                    case MainMessage.PID:
                        // Convert.ToInt32 returns 0 for a null text and throws FormatException for
                        // an empty or non-numeric one, so the PID must arrive as a decimal number
                        // such as "42".
                        PID = Convert.ToInt32(val);
                        break;
                    case MainMessage.ADBConnected:
                        // bool.TrueString is "True" and the comparison is case-sensitive, so
                        // "true" or "1" sets false.
                        ADBConnected = val == bool.TrueString;
                        break;
                    case MainMessage.USBViewStatus:
                        USBViewStatus = val == bool.TrueString;
                        break;
                }
            });
        }

        public ObservableCollection<string> DebugMessages { get; } = new ObservableCollection<string>();

        public int SelectedDebugMessageIndex
        {
            get { return _selectedDebugMessageIndex; }
            set { Set(ref _selectedDebugMessageIndex, value); }
        }

        public bool CypressConnected
        {
            get { return _cypressConnected; }
            set { Set(ref _cypressConnected, value); }
        }

        public int PID
        {
            get { return _pid; }
            set
            {
                Set(ref _pid, value);
                // Raised even when Set finds the same value, because MainInterface chooses between
                // two NORSATRA view models by PID.
                RaisePropertyChanged("MainInterface");
            }
        }

        public bool ADBConnected
        {
            get { return _adbConnected; }
            set { Set(ref _adbConnected, value); }
        }

        public bool USBViewStatus
        {
            get { return _usbViewStatus; }
            set { Set(ref _usbViewStatus, value); }
        }

        // Resolved on each use, so creating this view model starts no connect scan.
        private static I2CRegisterModel RegisterModel => ServiceLocator.Current.GetInstance<I2CRegisterModel>();

        /// <summary>
        /// The I2C address of the chip, shown as "0x" and two hex digits. "0xFF" is the bridge
        /// board's own registers.
        /// </summary>
        public string DeviceAddress
        {
            // X2 pads to two upper-case hex digits, so address 5 shows as "0x05" and 26 as "0x1A".
            get { return "0x" + RegisterModel.DeviceAddress.ToString("X2"); }
            set
            {
                RegisterModel.DeviceAddress = LogicCoreModel.FromHex(value);
                // Raised so the view re-reads the address through the getter in its formatted
                // form.
                RaisePropertyChanged("DeviceAddress");
            }
        }

        public ChipMode ChipMode
        {
            get { return RegisterModel.ChipMode; }
            set
            {
                RegisterModel.ChipMode = value;
                RaisePropertyChanged("ChipMode");
                // MainInterface is derived from ChipMode, so the view must re-read it to swap the
                // family view model.
                RaisePropertyChanged("MainInterface");
            }
        }

        public ES9260Mode ES9260Mode
        {
            get { return RegisterModel.ES9260Mode; }
            set
            {
                RegisterModel.ES9260Mode = value;
                RaisePropertyChanged("ES9260Mode");
                // ES9260Mode decides between the TELVILIO081 and TELVILIO071 view models, so
                // MainInterface is raised too.
                RaisePropertyChanged("MainInterface");
            }
        }

        /// <summary>
        /// The family view model of the selected chip: its register list and commands. It is
        /// resolved on each read, so only the chips that are shown are created.
        /// </summary>
        public IMainInterface MainInterface
        {
            get
            {
                switch (ChipMode)
                {
                    case ChipMode.NORSATRA:
                        // Under NORSATRA, a PID equal to PID_TELVILIO_14U, as last received in a
                        // PID message, selects the ZENNEREL view model. Any other PID, including
                        // the initial 0, selects TELVILIO014.
                        if (PID == I2CRegisterModel.PID_TELVILIO_14U)
                            return ServiceLocator.Current.GetInstance<ZENNERELViewModel>();
                        return ServiceLocator.Current.GetInstance<TELVILIO014ViewModel>();
                    case ChipMode.ES9260:
                        if (ES9260Mode == ES9260Mode.TELVALOR)
                            return ServiceLocator.Current.GetInstance<TELVILIO081ViewModel>();
                        return ServiceLocator.Current.GetInstance<TELVILIO071ViewModel>();
                    case ChipMode.DALBEZA:
                        return ServiceLocator.Current.GetInstance<TELVILIO057ViewModel>();
                    case ChipMode.JALNOTRO:
                        return ServiceLocator.Current.GetInstance<TELVILIO079ViewModel>();
                    case ChipMode.SOLTALOR:
                        return ServiceLocator.Current.GetInstance<TELVILIO076ViewModel>();
                    case ChipMode.OBVOVEX:
                        return ServiceLocator.Current.GetInstance<TELVILIO080ViewModel>();
                    case ChipMode.ZALTERIO:
                        return ServiceLocator.Current.GetInstance<TELVILIO084ViewModel>();
                    case ChipMode.ES9038PRO:
                        return ServiceLocator.Current.GetInstance<ES9038ViewModel>();
                    case ChipMode.ES9018:
                        return ServiceLocator.Current.GetInstance<ES9018ViewModel>();
                    case ChipMode.TELVILIO035:
                        return ServiceLocator.Current.GetInstance<TELVILIO035ViewModel>();
                    case ChipMode.ES9006:
                        return ServiceLocator.Current.GetInstance<ES9006ViewModel>();
                    case ChipMode.PELDANEX:
                        return ServiceLocator.Current.GetInstance<TELVILIO086ViewModel>();
                    // TELNOBEX and any ChipMode value not listed above both get the TELVILIO089
                    // view model.
                    case ChipMode.TELNOBEX:
                    default:
                        return ServiceLocator.Current.GetInstance<TELVILIO089ViewModel>();
                }
            }
        }
    }
}
