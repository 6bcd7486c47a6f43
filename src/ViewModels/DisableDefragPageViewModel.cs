/*
 * Wizard page about disk defragmentation. It always allows moving on and exposes a command that
 * starts the Windows defragmenter from the system directory.
 */
namespace SSDOptimize.ViewModels
{
    using System;
    using SSDOptimize.Helpers;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Input;

    class DisableDefragPageViewModel : PageViewModelBase
    {
        private CommandBase m_showDefragCmd;
        private const string DEFRAG_UTILITY = "dfrgui.exe";

        public DisableDefragPageViewModel()
        {
            m_showDefragCmd = new CommandBase();
            m_showDefragCmd.OnExecute += OnShowDefragCmd;
            m_showDefragCmd.SetCanExecute(true);
        }

        public override bool AllowNext
        {
            get { return true; }
        }

        public override string Title
        {
            get { return StringResources.DisableDefragTitle; }
        }

        public ICommand LaunchCommand
        {
            get { return m_showDefragCmd; }
        }

        private void OnShowDefragCmd(object sender, object param)
        {
            // Builds the full path, e.g. C:\Windows\System32\dfrgui.exe when the system directory
            // is C:\Windows\System32. The program is started directly rather than through the
            // shell, with C:\ as working directory, and is not waited on.
            string path = Path.Combine(Environment.SystemDirectory, DEFRAG_UTILITY);
            ProcessStartInfo psi = new ProcessStartInfo()
            {
                FileName = path,
                UseShellExecute = false,
                Verb = "open",
                WorkingDirectory = @"C:\",
                LoadUserProfile = true,
            };
            Process.Start(psi);
        }
    }
}
