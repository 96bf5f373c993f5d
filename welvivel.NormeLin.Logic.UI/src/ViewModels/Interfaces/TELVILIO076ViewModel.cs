/*
 * Drives the SOLTALOR-module register view and also exposes the chip mode that lives in
 * I2CRegisterModel. The register list collection, its default list view and the four commands work
 * as in the other family view models. Refresh passes the collection and seven tab types to
 * LogicCoreModel.Refresh and redraws the view, and import refreshes only on a true result. Setting
 * the chip mode stores it, broadcasts a ChipModeUpdate message and then raises PropertyChanged.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.ViewModels.Modules.SOLTALOR;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    /// <summary>
    /// The SOLTALOR family view model: the register list, refresh, import and export over its tabs.
    /// </summary>
    public class TELVILIO076ViewModel : ViewModelBase, IMainInterface
    {
        private ObservableCollection<RegisterListModel> RegisterList = new ObservableCollection<RegisterListModel>();

        /// <summary>
        /// Seven tab types, ending with the read-only tab, handed to LogicCoreModel.Refresh in this
        /// order.
        /// </summary>
        private readonly Type[] Modules =
        {
            typeof(SystemTabViewModel),
            typeof(GPIOTabViewModel),
            typeof(ADCTabViewModel),
            typeof(DelayLineTabViewModel),
            typeof(PLLTabViewModel),
            typeof(ASPTabViewModel),
            typeof(ReadOnlyTabViewModel),
        };

        public TELVILIO076ViewModel()
        {
            RegisterListView = CollectionViewSource.GetDefaultView(RegisterList) as ListCollectionView;
            // Needs RegisterListView already set, since the refresh redraws it.
            ExecuteRefreshCommand();
            RefreshCommand = new RelayCommand(ExecuteRefreshCommand);
            ImportCommand = new RelayCommand(ExecuteImportCommand);
            ExportCommand = new RelayCommand(ExecuteExportCommand);
            ExportCurrentStateCommand = new RelayCommand(ExecuteExportCurrentStateCommand);
        }

        public ListCollectionView RegisterListView { get; set; }

        /// <summary>
        /// The SOLTALOR tabs read the mode from I2CRegisterModel, so it is kept there.
        /// </summary>
        public TELVILIO076Mode TELVILIO076ChipMode
        {
            // There is no backing field: each get reads I2CRegisterModel, so a change made there
            // directly shows up here but raises no PropertyChanged from this class.
            get { return ServiceLocator.Current.GetInstance<I2CRegisterModel>().TELVILIO076ChipMode; }
            set
            {
                ServiceLocator.Current.GetInstance<I2CRegisterModel>().TELVILIO076ChipMode = value;
                // Sent after the mode is stored, as TELVILIO014ViewModel does, even when unchanged.
                Messenger.Default.Send(new NotificationMessage<TELVILIO076ViewModelMessage>(TELVILIO076ViewModelMessage.ChipModeUpdate, "True"));
                // Raised with no comparison to the old value and after the message, so message
                // handlers already see the stored mode before bindings are told.
                RaisePropertyChanged("TELVILIO076ChipMode");
            }
        }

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
            // A false result from Import skips the refresh.
            if (ServiceLocator.Current.GetInstance<LogicCoreModel>().Import(null, true))
                ExecuteRefreshCommand();
        }

        private void ExecuteExportCommand() => ServiceLocator.Current.GetInstance<LogicCoreModel>().Export();

        private void ExecuteExportCurrentStateCommand() => ServiceLocator.Current.GetInstance<RegisterListModel>().ExportCurrentState();
    }
}
