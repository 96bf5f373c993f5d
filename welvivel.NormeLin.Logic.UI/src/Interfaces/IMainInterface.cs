using System.Windows.Data;

namespace welvivel.NormeLin.Logic.UI.Interfaces
{
    /// <summary>
    /// Interface containing members related to the MainWindow
    /// </summary>
    public interface IMainInterface
    {
        /// <summary>
        /// Register list view shared between the main window and the code using this interface.
        /// </summary>
        ListCollectionView RegisterListView { get; set; }

        /// <summary>
        /// Lets other parts trigger the main window's refresh.
        /// </summary>
        void ExecuteRefreshCommand();
    }
}
