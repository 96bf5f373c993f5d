using welvivel.NormeLin.Logic.UI.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Windows
{
    public class MainViewModel : ViewModelBase
    {
        private int _selectedDebugMessageIndex = -1;
        private bool _cypressConnected = false;
        private int _pid = 0;
        private bool _adbConnected = false;
        private bool _usbViewStatus = false;

        public MainViewModel()
        {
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
                        PID = Convert.ToInt32(val);
                        break;
                    case MainMessage.ADBConnected:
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
            set { Set(ref _pid, value); }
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
    }
}
