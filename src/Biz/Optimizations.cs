/*
 * Reads Windows settings for drive tuning: content indexing on a drive root, the drive letters
 * holding paging files from the Memory Management registry key, and the Windows Search data
 * directory. CheckDriveHasPagefile matches one lowercase letter against the list GetPageFileDrives
 * builds.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Principal;

namespace SSDOptimize.Biz
{
    class Optimizations
    {
        public bool GetContentIndexingStatus(DriveInfo di)
        {
            // True when the root folder lacks the NotContentIndexed attribute, meaning indexing is
            // allowed there.
            return !di.RootDirectory.Attributes.HasFlag(FileAttributes.NotContentIndexed);
        }

        public IEnumerable<string> GetPageFileDrives()
        {
            var drives = new List<string>();

            string[] regValue;

            using (var regKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Control\Session Manager\Memory Management"))
                regValue = (string[])regKey.GetValue("PagingFiles");

            foreach (var s in regValue)
            {
                // Entries of two characters or fewer are skipped; an entry starting with "??"
                // counts as drive c, otherwise its first character lowercased is used, so
                // "D:\pagefile.sys 0 0" gives "d".
                if (s.Length > 2)
                {
                    if (s[0] == '?' && s[1] == '?')
                        drives.Add("c");
                    else
                    {
                        var drive = s.Substring(0, 1).ToLower();

                        drives.Add(drive);
                    }
                }
            }

            return drives;
        }

        public Boolean CheckDriveHasPagefile(string drive)
        {
            var val = drive.ToLower();

            // Cuts input such as "E:\" down to "e" so it matches the list's single-letter form.
            if (val.Length > 1)
                val = val.Substring(0, 1);

            return GetPageFileDrives().Contains(val);
        }

        public string GetSearchIndexLocation()
        {
            string location = null;

            using (var regKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows Search"))
            {
                if (regKey != null)
                {
                    var regValue = regKey.GetValue("DataDirectory");

                    // The location stays null when the key or the DataDirectory value is missing.
                    if (regValue != null)
                        location = (string) regValue;
                }
            }

            return location;
        }
    }
}
