/*
 * Wizard page about the page file. It builds a description from resource strings and the page-file
 * drives reported by Optimizations, and offers a command that opens the system performance
 * settings with the page-file argument. AppViewModel assigns Drives with the selected drives when
 * the page is entered.
 */
namespace SSDOptimize.ViewModels
{
    using System;
    using System.Linq;
    using System.Text;
    using System.Collections.ObjectModel;
    using SSDOptimize.Helpers;
    using System.Windows.Input;
    using SSDOptimize.Biz;
    using System.Diagnostics;
    using System.IO;

    class DisablePageFilePageViewModel : PageViewModelBase
    {
        private ObservableCollection<Drive> m_drives;
        private CommandBase m_optimizeCmd;
        private string m_description;
        private const string PROGRAM = "SystemPropertiesPerformance";
        private const string PROGRAM_ARGUMENTS = "/pagefile";

        public DisablePageFilePageViewModel()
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
            get { return StringResources.DisablePagefileTitle; }
        }

        public string Description
        {
            get
            {
                // The text is built on first read and then cached, so later assignments to Drives
                // do not change it. Drives must be set before the first read, since the field
                // starts without a collection. The drive list is appended only if at least one
                // selected drive reports a page file. It then lists every drive returned by
                // GetPageFileDrives, not only the selected ones, each on a new line as the
                // returned string followed by :\, so D becomes D:\.
                if (m_description == null)
                {
                    StringBuilder sb = new StringBuilder(StringResources.DisablePagefileDescription);

                    if (this.Drives.Where(d => d.ContainsPageFile).Count() > 0)
                    {
                        sb.AppendFormat(" {0}", StringResources.DisablePagefileDrives);
                        Optimizations opts = new Optimizations();
                        foreach (string drive in opts.GetPageFileDrives())
                        {
                            sb.AppendFormat("\r\n{0}:\\", drive);
                        }
                    }

                    sb.AppendFormat("\r\n\r\n{0}", StringResources.DisablePageFileOptimize);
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
            // Starts SystemPropertiesPerformance from the system directory with /pagefile. It runs
            // directly rather than through the shell, with C:\ as working directory, and is not
            // waited on.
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
