/*
 * Shows a register list in a WPF view and wires four commands to services that come from the
 * common service locator. The list is an observable collection wrapped in its default collection
 * view. A refresh passes the collection and the one module type, ReadWriteTabViewModel, to
 * LogicCoreModel, then refreshes the view. An import triggers a refresh only when it returns true.
 * Both export commands go straight to their services.
 */
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.ViewModels.Modules.ES9006;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    public class ES9006ViewModel : ViewModelBase, IMainInterface
    {
        public ES9006ViewModel()
        {
            // The view has to exist before the first refresh, because ExecuteRefreshCommand calls
            // RegisterListView.Refresh(). The field initializer has already created RegisterList,
            // so the view wraps that same collection.
            RegisterListView = CollectionViewSource.GetDefaultView(RegisterList) as ListCollectionView;

            ExecuteRefreshCommand();
            RefreshCommand = new RelayCommand(ExecuteRefreshCommand);
            ImportCommand = new RelayCommand(ExecuteImportCommand);
            ExportCommand = new RelayCommand(ExecuteExportCommand);
            ExportCurrentStateCommand = new RelayCommand(ExecuteExportCurrentStateCommand);
        }

        public ListCollectionView RegisterListView { get; set; }
        private ObservableCollection<RegisterListModel> RegisterList = new ObservableCollection<RegisterListModel>();

        /// <summary>
        /// The module types that each refresh passes to LogicCoreModel, together with RegisterList.
        /// </summary>
        private readonly Type[] Modules = new Type[] {
                typeof(ReadWriteTabViewModel)
        };

        public RelayCommand RefreshCommand { get; private set; }
        public void ExecuteRefreshCommand()
        {
            CommonServiceLocator.ServiceLocator.Current.GetInstance<LogicCoreModel>().Refresh(RegisterList, Modules);
            RegisterListView.Refresh();
        }

        public RelayCommand ImportCommand { get; private set; }
        private void ExecuteImportCommand()
        {
            // A false result from Import skips the refresh, so the list and view stay as they
            // were.
            if(CommonServiceLocator.ServiceLocator.Current.GetInstance<LogicCoreModel>().Import(null, true))
                ExecuteRefreshCommand();
        }

        public RelayCommand ExportCommand { get; private set; }
        private void ExecuteExportCommand()
        {
            CommonServiceLocator.ServiceLocator.Current.GetInstance<LogicCoreModel>().Export();
        }

        public RelayCommand ExportCurrentStateCommand { get; private set; }
        private void ExecuteExportCurrentStateCommand()
        {
            CommonServiceLocator.ServiceLocator.Current.GetInstance<RegisterListModel>().ExportCurrentState();
        }
    }
}
