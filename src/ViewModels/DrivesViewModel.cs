/*
 * Drive selection page. On construction it lists the fixed drives present at that moment, and it
 * allows moving on once at least one is selected. Each drive's selection change raises
 * InvalidateNextEvent, so AppViewModel re-evaluates the Next command.
 */
namespace SSDOptimize.ViewModels
{
    using System;
    using System.Linq;
    using SSDOptimize.Helpers;
    using System.IO;
    using System.Collections.ObjectModel;

    /// <summary>
    /// Represents a collection of Drive objects
    /// </summary>
    class DrivesViewModel : PageViewModelBase
    {
        ObservableCollection<Drive> m_drives = new ObservableCollection<Drive>();

        public DrivesViewModel()
        {
            LoadDrives();
        }

        public override string Title
        {
            get { return StringResources.SelectDriveTitle; }
        }

        public ObservableCollection<Drive> Drives
        {
            get { return m_drives; }
        }

        public override bool AllowNext
        {
            get { return m_drives.Where(d => d.Selected).Count() > 0; }
        }

        private void LoadDrives()
        {
            DriveInfo[] drives = DriveInfo.GetDrives();

            foreach (DriveInfo d in drives)
            {
                // Removable, network and optical drives are skipped; only DriveType.Fixed drives
                // are listed.
                if (d.DriveType == DriveType.Fixed)
                {
                    Drive item = new Drive(d);
                    item.OnSelectionChanged += OnDriveSelectionChanged;
                    m_drives.Add(item);
                }
            }
        }

        private void OnDriveSelectionChanged(object sender, bool selected)
        {
            // Selecting or clearing any drive can flip AllowNext, so the owner is told to recheck
            // it.
            RaiseInvalidateNextEvent();
        }
    }
}
