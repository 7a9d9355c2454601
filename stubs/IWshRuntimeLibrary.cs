/*
 * Stand-in for IWshRuntimeLibrary, the Windows Script Host object model (a COM library that writes
 * .lnk shortcuts), which this machine cannot have. Only what the installer's shortcut step uses:
 * WshShell, WshShellClass.CreateShortcut and IWshShortcut with TargetPath, IconLocation and Save().
 * Save() writes a small text file at the shortcut's path naming its target and icon, and creates
 * the shortcut's folder when it is missing (Windows always has a desktop folder).
 */
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    interface WshShell
    {
        object CreateShortcut(string PathLink);
    }

    interface IWshShortcut
    {
        string TargetPath { get; set; }
        string IconLocation { get; set; }
        void Save();
    }

    class WshShellClass : WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new shortcut_file(PathLink);
        }
    }

    class shortcut_file : IWshShortcut
    {
        private readonly string path_link;

        public shortcut_file(string PathLink)
        {
            path_link = PathLink;
        }

        public string TargetPath { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            // The installer joins the desktop folder and the file name with '\', which is no
            // separator for Path on Mono, so the folder is cut at the last '\' or '/'.
            int end = Math.Max(path_link.LastIndexOf('\\'), path_link.LastIndexOf('/'));
            if (end > 0)
            {
                Directory.CreateDirectory(path_link.Substring(0, end));
            }
            File.WriteAllText(path_link, "TargetPath=" + TargetPath + "\r\nIconLocation=" + IconLocation + "\r\n");
        }
    }
}
