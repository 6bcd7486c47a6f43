/*
 * Writes the Windows Search DataDirectory value into the temporary Mono registry. It then checks
 * that Optimizations.GetSearchIndexLocation gives null without the key, and that
 * SearchIndexPageViewModel names the index location only when it lies on one of the page's drives.
 */
using System.Collections.ObjectModel;
using System.IO;
using SSDOptimize.Biz;
using SSDOptimize.ViewModels;
using Xunit;

namespace SSDOptimize.Tests
{
    [Collection("Registry")]
    public class SearchIndexTests
    {
        private const string WINDOWS_SEARCH = @"Software\Microsoft\Windows Search";

        /// <summary>
        /// Stores the location, then builds a page whose only drive is the root "/" and returns its
        /// Description.
        /// </summary>
        private static string DescriptionWithIndexAt(string location)
        {
            using (var key = MonoRegistry.LocalMachineKey(WINDOWS_SEARCH))
            {
                key.SetValue("DataDirectory", location);
            }

            var drives = new ObservableCollection<Drive> { new Drive(new DriveInfo("/")) };
            return new SearchIndexPageViewModel { Drives = drives }.Description;
        }

        [Fact]
        public void LocationIsNullWithoutTheKey()
        {
            // DeleteLocalMachineKey does not throw when the key is absent, so this test passes
            // whether or not another test created it first.
            MonoRegistry.DeleteLocalMachineKey(WINDOWS_SEARCH);

            Assert.Null(new Optimizations().GetSearchIndexLocation());
        }

        [Fact]
        public void DescriptionNamesTheIndexOnlyWhenItLiesOnASelectedDrive()
        {
            // Both cases end with the same blank line and optimize text.
            string tail = "\r\n\r\n" + StringResources.SearchIndexOptimize;

            // "/var/index" starts with the root drive's name, so the location is formatted into
            // SearchIndexDrivesFmt.
            Assert.Equal(StringResources.SearchIndexDescription +
                string.Format(StringResources.SearchIndexDrivesFmt, "/var/index") + tail,
                DescriptionWithIndexAt("/var/index"));
            // A path on D: lies on no listed drive, so the drive sentence is left out.
            Assert.Equal(StringResources.SearchIndexDescription + tail,
                DescriptionWithIndexAt(@"D:\ProgramData\Microsoft\Search\Data\"));
        }
    }
}
