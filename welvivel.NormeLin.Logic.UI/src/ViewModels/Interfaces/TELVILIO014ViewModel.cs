/*
 * Backs a register view whose labels and register list depend on the selected chip mode. A private
 * RegisterList is wrapped in a ListCollectionView. Refreshing passes that list and the Modules
 * type array to the LogicCoreModel from the service locator, then refreshes the view. Import,
 * export and export-current-state are RelayCommands that call models resolved from the locator,
 * and import refreshes only when it reports success. Setting the chip mode broadcasts
 * ChipModeUpdate on Messenger.Default and notifies AmpTabView, whose label follows the mode.
 */
using CommonServiceLocator;
using welvivel.NormeLin.Logic.UI.Interfaces;
using welvivel.NormeLin.Logic.UI.Models;
using welvivel.NormeLin.Logic.UI.Types;
using welvivel.NormeLin.Logic.UI.ViewModels.Modules.NORSATRA;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.ObjectModel;
using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.ViewModels.Interfaces
{
    public class TELVILIO014ViewModel : ViewModelBase, IMainInterface
    {
        /// <summary>
        /// This field is public, so writing it directly skips the setter's broadcast and
        /// notifications.
        /// </summary>
        public TELVILIO014Mode _current14Mode = TELVILIO014Mode.ES9281PRO;
        /// <summary>
        /// The view over this collection is created once in the constructor and must keep wrapping
        /// the same instance.
        /// </summary>
        private ObservableCollection<RegisterListModel> RegisterList = new ObservableCollection<RegisterListModel>();

        public ListCollectionView RegisterListView
        {
            get;
            set;
        }

        private bool _aSPTabEnabled = true;

        public bool ASPTabEnabled
        {
            get { return _aSPTabEnabled; }
            set
            {
                _aSPTabEnabled = value;
                RaisePropertyChanged("ASPTabEnabled");
            }
        }

        private bool _classGTabEnabled = true;

        public bool ClassGTabEnabled
        {
            get { return _classGTabEnabled; }
            set
            {
                _classGTabEnabled = value;
                RaisePropertyChanged("ClassGTabEnabled");
            }
        }

        public TELVILIO014Mode TELVILIO014ChipMode
        {
            get { return _current14Mode; }
            set
            {
                _current14Mode = value;
                // The broadcast goes out after the field is set, so a listener that reads
                // TELVILIO014ChipMode already sees the new mode. It is sent even when the value is
                // unchanged.
                Messenger.Default.Send(new NotificationMessage<TELVILIO014ViewModelMessage>(TELVILIO014ViewModelMessage.ChipModeUpdate, "True"));
                // AmpTabView is derived from the mode, so its change is raised here.
                RaisePropertyChanged("AmpTabView");
                RaisePropertyChanged("TELVILIO014ChipMode");
            }
        }

        /// <summary>
        /// An auto-property with no change notification, so values set after binding do not reach
        /// the view.
        /// </summary>
        public string JDETTabView
        {
            get;
            set;
        }

        public string AmpTabView
        {
            get {
                // ES9068 gives "CP"; every other mode, including the default ES9281PRO, gives
                // "Amp".
                if (TELVILIO014ChipMode == TELVILIO014Mode.ES9068)
                {
                    return "CP";
                }
                else
                {
                    return "Amp";
                }
            }
        }

        public RelayCommand RefreshCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// Handed unchanged to LogicCoreModel.Refresh on every refresh.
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
            typeof(VirtualTabViewModel),
        };

        public void ExecuteRefreshCommand()
        {
            ServiceLocator.Current.GetInstance<LogicCoreModel>().Refresh(RegisterList, Modules);
            // Makes the collection view rebuild so it shows the current list contents under its
            // sort and filter settings.
            RegisterListView.Refresh();
        }

        public RelayCommand ImportCommand
        {
            get;
            private set;
        }

        private void ExecuteImportCommand()
        {
            // Refreshes only when Import returns true; otherwise the list is left as it was.
            if (ServiceLocator.Current.GetInstance<LogicCoreModel>().Import(null, true))
                ExecuteRefreshCommand();
        }

        public RelayCommand ExportCommand
        {
            get;
            private set;
        }

        private void ExecuteExportCommand()
        {
            ServiceLocator.Current.GetInstance<LogicCoreModel>().Export();
        }

        public RelayCommand ExportCurrentStateCommand
        {
            get;
            private set;
        }

        private void ExecuteExportCurrentStateCommand()
        {
            // Resolved from the service locator rather than taken from the entries in
            // RegisterList.
            ServiceLocator.Current.GetInstance<RegisterListModel>().ExportCurrentState();
        }

        public TELVILIO014ViewModel()
        {
            // Must come before the first refresh, because ExecuteRefreshCommand calls
            // RegisterListView.Refresh and would hit a null view. WPF's default view for an
            // ObservableCollection is a ListCollectionView.
            RegisterListView = CollectionViewSource.GetDefaultView(RegisterList) as ListCollectionView;
            ExecuteRefreshCommand();
            // The commands are created after the initial refresh, so they are still null while
            // that refresh runs.
            RefreshCommand = new RelayCommand(ExecuteRefreshCommand);
            ImportCommand = new RelayCommand(ExecuteImportCommand);
            ExportCommand = new RelayCommand(ExecuteExportCommand);
            ExportCurrentStateCommand = new RelayCommand(ExecuteExportCurrentStateCommand);
            JDETTabView = "MIC";
        }
    }
}
