/*
 * Builds the register list for a fixed set of tab modules and shows it to WPF through a collection
 * view, with commands to refresh, import and export. Refresh passes the private RegisterList and
 * the Modules type array to the LogicCoreModel from the service locator, then refreshes the view
 * so bindings pick up the new contents. Import refreshes the list only when it reports success.
 * The chip mode setter sends a ChipModeUpdate message through the default messenger so other view
 * models can react.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.ViewModels.Modules.ZENNEREL;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    /// <summary>
    /// The 014_U family view model, the twin of TELVILIO014ViewModel over the ZENNEREL tabs.
    /// </summary>
    public class ZENNERELViewModel : ViewModelBase, IMainInterface
    {
        private TELVILIO014Mode _currentMode = TELVILIO014Mode.ES9281PRO;
        private bool _aSPTabEnabled = true;
        /// <summary>
        /// Owned here but filled by LogicCoreModel.Refresh. The collection view wraps this
        /// instance, so replacing the field would leave RegisterListView wrapping the old
        /// collection.
        /// </summary>
        private ObservableCollection<RegisterListModel> RegisterList = new ObservableCollection<RegisterListModel>();

        /// <summary>
        /// The types of the tab view models whose registers feed the list. The array is handed to
        /// Refresh exactly as it stands.
        /// </summary>
        private readonly Type[] Modules =
        {
            typeof(SystemTabViewModel),
            typeof(GPIOTabViewModel),
            typeof(DACTabViewModel),
            typeof(ADCTabViewModel),
            typeof(AmpTabViewModel),
            typeof(ClassGTabViewModel),
            typeof(MUXTabViewModel),
            typeof(JDETTabViewModel),
            typeof(PLLTabViewModel),
            typeof(ASPTabViewModel),
            typeof(PWMTabViewModel),
            typeof(AnalogTabViewModel),
            typeof(VirtualTabViewModel),
        };

        public ZENNERELViewModel()
        {
            // Must run before ExecuteRefreshCommand, which calls RegisterListView.Refresh(). The
            // as cast yields null if the default view is not a ListCollectionView.
            RegisterListView = CollectionViewSource.GetDefaultView(RegisterList) as ListCollectionView;
            ExecuteRefreshCommand();
            RefreshCommand = new RelayCommand(ExecuteRefreshCommand);
            ImportCommand = new RelayCommand(ExecuteImportCommand);
            ExportCommand = new RelayCommand(ExecuteExportCommand);
            ExportCurrentStateCommand = new RelayCommand(ExecuteExportCurrentStateCommand);
        }

        public ListCollectionView RegisterListView { get; set; }

        public bool ASPTabEnabled
        {
            get { return _aSPTabEnabled; }
            set
            {
                // Notifies on every assignment, even when the value is unchanged.
                _aSPTabEnabled = value;
                RaisePropertyChanged("ASPTabEnabled");
            }
        }

        public TELVILIO014Mode ZENNERELChipMode
        {
            get { return _currentMode; }
            set
            {
                _currentMode = value;
                // Sent after the field is set, as TELVILIO014ViewModel does, even when unchanged.
                Messenger.Default.Send(new NotificationMessage<TELVILIO014ViewModelMessage>(TELVILIO014ViewModelMessage.ChipModeUpdate, "True"));
                RaisePropertyChanged("ZENNERELChipMode");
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
            // The list is refreshed only when Import returns true, so an import that returns false
            // leaves it as it was.
            if (ServiceLocator.Current.GetInstance<LogicCoreModel>().Import(null, true))
                ExecuteRefreshCommand();
        }

        private void ExecuteExportCommand() => ServiceLocator.Current.GetInstance<LogicCoreModel>().Export();

        /// <summary>
        /// Exports through a RegisterListModel from the service locator, not through any entry of
        /// RegisterList.
        /// </summary>
        private void ExecuteExportCurrentStateCommand() => ServiceLocator.Current.GetInstance<RegisterListModel>().ExportCurrentState();
    }
}
