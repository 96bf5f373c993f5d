/*
 * Drives the TELVALOR-module register view and relays connection events. Refresh, import and
 * export work as in the sibling view models: refresh passes the collection and eleven tab types to
 * LogicCoreModel.Refresh and redraws the view, and import refreshes only on a true result. The
 * constructor also registers for I2CRegisterModel messages and answers each Connected message with
 * a REV_ID message saying whether the USB device is open.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.ViewModels.Modules.TELVALOR;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    /// <summary>
    /// The TELVALOR family view model: the register list, refresh, import and export over its tabs.
    /// </summary>
    public class TELVILIO081ViewModel : ViewModelBase, IMainInterface
    {
        private ObservableCollection<RegisterListModel> RegisterList = new ObservableCollection<RegisterListModel>();

        /// <summary>
        /// Eleven tab types, System through ReadOnly, passed in this order to
        /// LogicCoreModel.Refresh.
        /// </summary>
        private readonly Type[] Modules =
        {
            typeof(SystemTabViewModel),
            typeof(GPIOTabViewModel),
            typeof(HPATabViewModel),
            typeof(DACTabViewModel),
            typeof(ADCTabViewModel),
            typeof(JDETTabViewModel),
            typeof(PLLTabViewModel),
            typeof(PWMTabViewModel),
            typeof(USBTabViewModel),
            typeof(VirtualTabViewModel),
            typeof(ReadOnlyTabViewModel),
        };

        public TELVILIO081ViewModel()
        {
            RegisterListView = CollectionViewSource.GetDefaultView(RegisterList) as ListCollectionView;
            // This first refresh runs before the messenger registration below, so no Connected
            // message raised during it is forwarded.
            ExecuteRefreshCommand();
            RefreshCommand = new RelayCommand(ExecuteRefreshCommand);
            ImportCommand = new RelayCommand(ExecuteImportCommand);
            ExportCommand = new RelayCommand(ExecuteExportCommand);
            ExportCurrentStateCommand = new RelayCommand(ExecuteExportCurrentStateCommand);

            // The TELVALOR System tab re-reads REV_ID when this says "True", so each connection
            // event is passed on with whether the device is now open.
            MessengerInstance.Register<NotificationMessage<I2CRegisterModelMessage>>(this, msg =>
            {
                // Every other I2CRegisterModel message content is ignored.
                if (msg.Content == I2CRegisterModelMessage.Connected)
                {
                    // A null UsbDevice makes the ?. chain null, which compares unequal to true, so
                    // open is false; a connected device gives true.
                    bool open = ServiceLocator.Current.GetInstance<I2CRegisterModel>().UsbDevice?.Connected == true;
                    // bool.ToString gives the text True or False as the message notification.
                    Messenger.Default.Send(new NotificationMessage<TELVILIO081ViewModelMessage>(TELVILIO081ViewModelMessage.REV_ID, open.ToString()));
                }
            });
        }

        public ListCollectionView RegisterListView { get; set; }

        public RelayCommand RefreshCommand { get; private set; }
        public RelayCommand ImportCommand { get; private set; }
        public RelayCommand ExportCommand { get; private set; }
        public RelayCommand ExportCurrentStateCommand { get; private set; }

        public void ExecuteRefreshCommand()
        {
            ServiceLocator.Current.GetInstance<LogicCoreModel>().Refresh(RegisterList, Modules);
            RegisterListView.Refresh();
        }

        private void ExecuteImportCommand()
        {
            // Refreshes only when Import returns true.
            if (ServiceLocator.Current.GetInstance<LogicCoreModel>().Import(null, true))
                ExecuteRefreshCommand();
        }

        private void ExecuteExportCommand() => ServiceLocator.Current.GetInstance<LogicCoreModel>().Export();

        /// <summary>
        /// Uses the RegisterListModel from the service locator rather than an item of RegisterList.
        /// </summary>
        private void ExecuteExportCurrentStateCommand() => ServiceLocator.Current.GetInstance<RegisterListModel>().ExportCurrentState();
    }
}
