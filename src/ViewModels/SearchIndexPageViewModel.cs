/*
 * Wizard page about the Windows Search index. It describes where the index lives, mentioning the
 * location only when it sits on a selected drive, and offers a command that opens the Indexing
 * Options control panel item on its Advanced page. AppViewModel replaces Drives with the selected
 * drives on entry.
 */
namespace SSDOptimize.ViewModels
{
    using System;
    using System.Linq;
    using System.Text;
    using SSDOptimize.Helpers;
    using System.Collections.ObjectModel;
    using System.Windows.Input;
    using System.Diagnostics;
    using System.IO;
    using SSDOptimize.Biz;

    class SearchIndexPageViewModel : PageViewModelBase
    {
        private ObservableCollection<Drive> m_drives = new ObservableCollection<Drive>();
        private CommandBase m_optimizeCmd;
        private string m_description;
        private const string PROGRAM = "Control.exe";
        private const string PROGRAM_ARGUMENTS = "/name Microsoft.IndexingOptions /page Advanced";

        public SearchIndexPageViewModel()
        {
            m_optimizeCmd = new CommandBase();
            m_optimizeCmd.OnExecute += OnLaunchCmd;
            m_optimizeCmd.SetCanExecute(true);
        }

        public override bool AllowNext
        {
            get { return true; }
        }

        public override string Title
        {
            get { return StringResources.SearchIndexTitle; }
        }

        public string Description
        {
            get
            {
                // The text is computed once on first read and cached. The drive match compares
                // only the first character of the index location and of each drive root, both
                // lowercased. A location of C:\ProgramData gives c, which matches a selected drive
                // whose root is C:\, so the location is formatted into SearchIndexDrivesFmt. A
                // null or empty location skips the drive text but still appends the closing
                // paragraph.
                if (m_description == null)
                {
                    StringBuilder sb = new StringBuilder(StringResources.SearchIndexDescription);

                    Optimizations opts = new Optimizations();

                    string location = opts.GetSearchIndexLocation();

                    if (!string.IsNullOrEmpty(location))
                    {
                        string locationDrive = location.Substring(0, 1).ToLower();

                        if (this.Drives.Where(d =>
                            d.Item.RootDirectory.FullName.Substring(0, 1).ToLower() == locationDrive).Count() > 0)
                        {
                            sb.AppendFormat(StringResources.SearchIndexDrivesFmt, location);
                        }
                    }

                    sb.AppendFormat("\r\n\r\n{0}", StringResources.SearchIndexOptimize);
                    m_description = sb.ToString();
                }
                return m_description;
            }
        }

        public ObservableCollection<Drive> Drives
        {
            get { return m_drives; }
            set { m_drives = value; }
        }

        public ICommand OptimizeCommand
        {
            get { return m_optimizeCmd; }
        }

        private void OnLaunchCmd(object sender, object param)
        {
            // Runs Control.exe from the system directory with the Indexing Options arguments. It
            // starts directly rather than through the shell, with C:\ as working directory, and is
            // not waited on.
            string path = Path.Combine(Environment.SystemDirectory, PROGRAM);
            ProcessStartInfo psi = new ProcessStartInfo()
            {
                FileName = path,
                UseShellExecute = false,
                Verb = "open",
                WorkingDirectory = @"C:\",
                LoadUserProfile = true,
                Arguments = PROGRAM_ARGUMENTS
            };
            Process.Start(psi);
        }
    }
}
