/*
 * Keeps the status bar's task text, progress and hardware link state in step with messages sent
 * over the MVVM Light messenger. The constructor registers one handler for
 * NotificationMessage<StatusMessage>: the enum in Content picks which property to update, and the
 * Notification string carries the value. An empty string means reset: "Ready", "Offline", progress
 * 100 or link down. The indicator brush is computed from the USB and ADB flags, so both flag
 * setters raise its change notification.
 */
using welvivel.NormeLin.Logic.UI.Types;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Windows.Media;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    public class StatusBarViewModel : ViewModelBase
    {
        /// <summary>
        /// Either flag being true turns HWStatusIndicate green.
        /// </summary>
        private bool _usbConnected = false;
        private bool _adbConnected = false;
        private const string TASK_STATUS_DEFAULT = "Ready";
        private const string HW_STATUS_DEFAULT = "Offline";
        private string _taskStatusText = TASK_STATUS_DEFAULT;
        /// <summary>
        /// Starts at 100, the same value an empty TaskProgress message restores.
        /// </summary>
        private int _taskProgress = 100;
        private string _hWStatusText = HW_STATUS_DEFAULT;

        public StatusBarViewModel()
        {
            // The flag is set first, which raises HWStatusIndicate and the old HWStatusText; the
            // text setter then raises HWStatusText again with the new value.
            MessengerInstance.Register<NotificationMessage<StatusMessage>>(this, msg =>
            {
                StatusMessage cmd = msg.Content;
                string val = msg.Notification;
                switch (cmd)
                {
                    case StatusMessage.USBConnected:
                        USBConnected = !val.Equals(string.Empty);
                        HWStatusText = (val.Equals(string.Empty)) ? HW_STATUS_DEFAULT : val;
                        break;

                    case StatusMessage.TaskStatus:
                        TaskStatusText = val.Equals(string.Empty) ? TASK_STATUS_DEFAULT : val;
                        break;

                    case StatusMessage.TaskProgress:
                        // Text is parsed with Convert.ToInt32, so "42" gives 42, and non-numeric
                        // text throws FormatException inside this handler; the value is not
                        // limited to 0–100.
                        TaskProgress = val.Equals(string.Empty) ? 100 : Convert.ToInt32(val);
                        break;
                    case StatusMessage.ADBConnected:
                        // USB and ADB write the same HWStatusText, so the last message sets the
                        // text. For example, with USB up, an empty ADB message sets the text to
                        // "Offline" while the brush stays green.
                        ADBConnected = !val.Equals(string.Empty);
                        HWStatusText = (val.Equals(string.Empty)) ? HW_STATUS_DEFAULT : val;
                        break;
                    default:
                        break;
                }
            });
        }

        /// <summary>
        /// No backing field; bindings refresh only because the USBConnected and ADBConnected
        /// setters raise "HWStatusIndicate".
        /// </summary>
        public Brush HWStatusIndicate
        {
            get
            {
                if (USBConnected || ADBConnected)
                {
                    return Brushes.Green;
                }
                else
                {
                    return Brushes.Red;
                }
            }
        }

        public string HWStatusText
        {
            get
            {
                return _hWStatusText;
            }
            set
            {
                _hWStatusText = value;
                RaisePropertyChanged("HWStatusText");
            }
        }

        public bool USBConnected
        {
            get { return _usbConnected; }
            // Notifications are raised even when the value is unchanged.
            set
            {
                _usbConnected = value;
                RaisePropertyChanged("HWStatusIndicate");
                RaisePropertyChanged("HWStatusText");
            }
        }

        public bool ADBConnected
        {
            get { return _adbConnected; }
            set
            {
                _adbConnected = value;
                RaisePropertyChanged("HWStatusText");
                RaisePropertyChanged("HWStatusIndicate");
            }
        }

        public string TaskStatusText
        {
            get { return _taskStatusText; }
            set
            {
                _taskStatusText = value;
                RaisePropertyChanged("TaskStatusText");
            }
        }

        public int TaskProgress
        {
            get { return _taskProgress; }
            set
            {
                _taskProgress = value;
                RaisePropertyChanged("TaskProgress");
            }
        }
    }
}
