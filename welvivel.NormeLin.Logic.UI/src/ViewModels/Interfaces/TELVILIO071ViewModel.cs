/*
 * Backs the CALVOZA-module register view: a register list collection, a default list view over it,
 * and four relay commands wired to LogicCoreModel. The constructor refreshes once before creating
 * the commands. Later refreshes come from the refresh command or a true Import result, and each
 * passes the collection and seven tab types to LogicCoreModel.Refresh before redrawing the view.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.ViewModels.Modules.CALVOZA;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    /// <summary>
    /// The CALVOZA family view model: the register list, refresh, import and export over its tabs.
    /// </summary>
    public class TELVILIO071ViewModel : ViewModelBase, IMainInterface
    {
        private ObservableCollection<RegisterListModel> RegisterList = new ObservableCollection<RegisterListModel>();

        /// <summary>
        /// The seven tab view model types, System through PLL, go to LogicCoreModel.Refresh in this
        /// order on every refresh.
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
        };

        public TELVILIO071ViewModel()
        {
            RegisterListView = CollectionViewSource.GetDefaultView(RegisterList) as ListCollectionView;
            // Runs after the view is taken, because the refresh ends by calling Refresh on that
            // view.
            ExecuteRefreshCommand();
            RefreshCommand = new RelayCommand(ExecuteRefreshCommand);
            ImportCommand = new RelayCommand(ExecuteImportCommand);
            ExportCommand = new RelayCommand(ExecuteExportCommand);
            ExportCurrentStateCommand = new RelayCommand(ExecuteExportCurrentStateCommand);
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
            // Import is called with null and true; the refresh after it runs only on a true
            // result.
            if (ServiceLocator.Current.GetInstance<LogicCoreModel>().Import(null, true))
                ExecuteRefreshCommand();
        }

        private void ExecuteExportCommand() => ServiceLocator.Current.GetInstance<LogicCoreModel>().Export();

        /// <summary>
        /// Uses the RegisterListModel from the service locator, not an entry of RegisterList.
        /// </summary>
        private void ExecuteExportCurrentStateCommand() => ServiceLocator.Current.GetInstance<RegisterListModel>().ExportCurrentState();
    }
}
