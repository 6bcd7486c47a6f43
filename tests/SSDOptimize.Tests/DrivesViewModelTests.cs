/*
 * Checks that the drive page lists the machine's fixed drives, all unticked. It then checks that
 * ticking or unticking a drive raises InvalidateNextEvent once and flips AllowNext. Finally it
 * checks that a Drive built on "/" reports content indexing as on.
 */
using System.IO;
using System.Linq;
using SSDOptimize.ViewModels;
using Xunit;

namespace SSDOptimize.Tests
{
    public class DrivesViewModelTests
    {
        [Fact]
        public void TickingADriveAllowsNextAndUntickingTakesItBack()
        {
            var page = new DrivesViewModel();
            int invalidations = 0;
            page.InvalidateNextEvent += sender => invalidations++;

            // The sequences are compared in order, so the page must list fixed drives in
            // DriveInfo.GetDrives order and leave out every other drive type.
            var fixedDrives = DriveInfo.GetDrives().Where(d => d.DriveType == DriveType.Fixed).Select(d => d.Name);
            Assert.Equal(fixedDrives, page.Drives.Select(d => d.Item.Name));
            Assert.All(page.Drives, d => Assert.False(d.Selected));
            Assert.False(page.AllowNext);

            // This assumes the test machine has at least one fixed drive.
            page.Drives[0].Selected = true;
            Assert.Equal(1, invalidations);
            Assert.True(page.AllowNext);

            page.Drives[0].Selected = false;
            Assert.Equal(2, invalidations);
            Assert.False(page.AllowNext);
        }

        [Fact]
        public void ContentIndexingDisabledReadsTheRootFolderAttribute()
        {
            // Mono reports no NotContentIndexed attribute on "/", so indexing counts as on.
            Assert.False(new Drive(new DriveInfo("/")).ContentIndexingDisabled);
        }
    }
}
