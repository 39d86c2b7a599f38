// Stand-in for the Einhugur.Menus and Einhugur.Arguments libraries: only what src/ calls.
// The standard items stand for AppKit's own actions, which are not carried out here.
using System;
using AppKit;

namespace Einhugur.Arguments
{
    public class MenuEventArgs : EventArgs
    {
    }
}

namespace Einhugur.Menus
{
    [Flags]
    public enum MenuKeyModifierMask
    {
        CommandKeyMask = 1,
        AlternateKeyMask = 2
    }

    public class MenuItem : NSMenuItem
    {
        /// <summary>
        /// Key and mask are dropped in this stub, so no item gets a keyboard shortcut, unlike the
        /// library, which sets them as its key equivalent.
        /// </summary>
        public MenuItem (string title, string key, MenuKeyModifierMask mask = 0)
        {
            Title = title;
        }

        public static MenuItem SeparatorItem => new MenuItem ("", "") { IsSeparator = true };
    }

    public class ApplicationServicesMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class ApplicationHideOthersMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class ApplicationHideMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class ApplicationShowAllMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class CutMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class CopyMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class PasteMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class DeleteMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
    public class SelectAllMenuItem (string title, string key, MenuKeyModifierMask mask) : MenuItem (title, key, mask);
}
