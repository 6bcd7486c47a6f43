/*
 * Wraps a DriveInfo as a selectable item and adds its indexing and page-file status. Each status
 * is queried fresh from a new Optimizations instance on every read.
 */
namespace SSDOptimize.ViewModels
{
    using System.IO;
    using SSDOptimize.Helpers;
    using SSDOptimize.Biz;

    class Drive : SelectableItem<DriveInfo>
    {
        public Drive(DriveInfo driveInfo, bool selected = false)
        {
            m_item = driveInfo;
            m_selected = selected;
        }

        public bool ContentIndexingDisabled
        {
            get { return !new Optimizations().GetContentIndexingStatus(m_item); }
        }

        public bool ContainsPageFile
        {
            get { return new Optimizations().CheckDriveHasPagefile(m_item.RootDirectory.FullName); }
        }

        public override string ToString()
        {
            // Renders as the drive name followed by its volume label, e.g. C:\ (System).
            return string.Format("{0} ({1})", m_item.Name, m_item.VolumeLabel);
        }
    }
}
