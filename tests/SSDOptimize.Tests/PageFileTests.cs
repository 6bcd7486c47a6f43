/*
 * Writes the PagingFiles multi-string value into the temporary Mono registry, then checks how
 * Optimizations turns it into drive letters and how DisablePageFilePageViewModel builds its
 * Description. The Registry collection keeps these tests from running alongside the other registry
 * tests that share the store.
 */
using System.Collections.ObjectModel;
using System.IO;
using SSDOptimize.Biz;
using SSDOptimize.ViewModels;
using Xunit;

namespace SSDOptimize.Tests
{
    [Collection("Registry")]
    public class PageFileTests
    {
        private const string MEMORY_MANAGEMENT = @"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management";

        /// <summary>
        /// Each call replaces the whole value, so each test sets its own entries before it creates
        /// Optimizations.
        /// </summary>
        private static void SetPagingFiles(params string[] entries)
        {
            using (var key = MonoRegistry.LocalMachineKey(MEMORY_MANAGEMENT))
            {
                key.SetValue("PagingFiles", entries);
            }
        }

        [Fact]
        public void PageFileDrivesComeFromPagingFiles()
        {
            // The parse is expected to give "c" from "??\C:\pagefile.sys" with its prefix skipped,
            // "e" from "E:\pagefile.sys 1024 4096" with the sizes ignored, nothing from "F:", and
            // "e" again from "e:\swap.sys". Letters come out lower case, and duplicates are kept.
            SetPagingFiles(@"??\C:\pagefile.sys", @"E:\pagefile.sys 1024 4096", "F:", @"e:\swap.sys");
            var opts = new Optimizations();

            Assert.Equal(new[] { "c", "e", "e" }, opts.GetPageFileDrives());
            // The lookup must ignore case and a trailing colon or backslash: "E", "e:" and "E:\"
            // all match.
            Assert.True(opts.CheckDriveHasPagefile("E"));
            Assert.True(opts.CheckDriveHasPagefile("e:"));
            Assert.True(opts.CheckDriveHasPagefile(@"E:\"));
            Assert.False(opts.CheckDriveHasPagefile("F"));
        }

        [Fact]
        public void DescriptionNamesPageFileDrivesOnlyWhenASelectedDriveHoldsOne()
        {
            var drives = new ObservableCollection<Drive> { new Drive(new DriveInfo("/")) };

            // "/pagefile.sys" yields drive "/", which matches the only drive. Once one listed
            // drive holds a page file, every page-file drive is written as its letter plus ":\" on
            // its own line, so c:\ appears even though C is not in Drives.
            SetPagingFiles("/pagefile.sys", @"??\C:\pagefile.sys");
            var page = new DisablePageFilePageViewModel { Drives = drives };
            Assert.Equal(StringResources.DisablePagefileDescription + " " + StringResources.DisablePagefileDrives +
                "\r\n/:\\\r\nc:\\\r\n\r\n" + StringResources.DisablePageFileOptimize, page.Description);

            // Only C holds a page file now and C is not in Drives, so the drive sentence and list
            // drop out, leaving a blank line before the optimize text.
            SetPagingFiles(@"??\C:\pagefile.sys");
            page = new DisablePageFilePageViewModel { Drives = drives };
            Assert.Equal(StringResources.DisablePagefileDescription + "\r\n\r\n" + StringResources.DisablePageFileOptimize,
                page.Description);
        }
    }
}
