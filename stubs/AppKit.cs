// Stand-in for macOS Foundation and AppKit, which this machine lacks: only the members that src/ calls.
using System;

namespace Foundation
{
    public class RegisterAttribute : Attribute
    {
        public RegisterAttribute (string name)
        {
        }
    }
}

namespace AppKit
{
    public class NSApplication
    {
        public static NSApplication SharedApplication { get; } = new NSApplication ();
        public NSMenu MainMenu { get; set; }
    }

    public class NSMenu
    {
        public NSMenu (string title = "")
        {
            Title = title;
        }

        public string Title { get; set; }
        public NSMenuItem[] Items { get; set; } = [];
    }

    public class NSMenuItem
    {
        internal bool IsSeparator;
        public string Title { get; set; } = "";
        public NSMenu Submenu { get; set; }
    }
}
