// Stand-in for the Windows Script Host's COM library (IWshRuntimeLibrary), which only Windows has.
// Only the members the installer calls: a shortcut is saved as a text file holding its target and description.
using System;
using System.IO;

namespace IWshRuntimeLibrary
{
    public class WshShell
    {
        public IWshCollection SpecialFolders { get; } = new IWshCollection();

        public IWshShortcut CreateShortcut(string PathLink)
        {
            return new IWshShortcut { FullName = PathLink };
        }
    }

    public class IWshCollection
    {
        public object Item(ref object Index)
        {
            return (string)Index == "Desktop" ? Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory) : "";
        }
    }

    public class IWshShortcut
    {
        public string FullName { get; set; }
        public string Description { get; set; }
        public string TargetPath { get; set; }
        public string Hotkey { get; set; }

        public void Save()
        {
            File.WriteAllLines(FullName, new[] { TargetPath, Description });
        }
    }
}
