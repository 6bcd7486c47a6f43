/*
 * Wizard page for turning off content indexing per drive. It holds the drives selected earlier,
 * which AppViewModel assigns on entry, and a command that opens the properties of one drive.
 */
namespace SSDOptimize.ViewModels
{
    using SSDOptimize.Helpers;
    using System.Collections.ObjectModel;
    using System.Windows.Input;

    class DisableIndexingPageViewModel : PageViewModelBase
    {
        CommandBase m_optimizeCmd;
        ObservableCollection<Drive> m_drives = new ObservableCollection<Drive>();

        public DisableIndexingPageViewModel()
        {
            m_optimizeCmd = new CommandBase();
            m_optimizeCmd.SetCanExecute(true);
            m_optimizeCmd.OnExecute += OnOptimizeExecute;
        }

        /// <summary>
        /// The view passes the drive as the command parameter. Anything that is not a Drive,
        /// including null, is ignored; otherwise the drive's root path, such as C:\, goes to
        /// Win32.ShowFileProperties.
        /// </summary>
        private void OnOptimizeExecute(object sender, object param)
        {
            Drive d = param as Drive;

            if (d != null)
            {
                Win32.ShowFileProperties(d.Item.RootDirectory.FullName);
            }
        }

        public ObservableCollection<Drive> Drives
        {
            get { return m_drives; }
            set { m_drives = value; }
        }

        public override string Title
        {
            get { return StringResources.DisableIndexingTitle; }
        }

        public ICommand OptimizeCommand
        {
            get { return m_optimizeCmd; }
        }

        public override bool AllowNext
        {
            get { return true; }
        }
    }
}
