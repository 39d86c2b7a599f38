/*
 * Builds the menu bar from two top-level items: an application submenu that ends in Quit, and an
 * Edit submenu. Each item holds its own NSMenu. The Quit item is also kept in a static field, so
 * App can bind a handler to it after construction.
 */
using AppKit;
using Einhugur.Menus;

namespace getting_started
{
	public class AppMenu : NSMenu
	{
        /// <summary>
        /// Each new AppMenu overwrites this field, and it stays null until the first one is
        /// constructed.
        /// </summary>
        public static MenuItem QuitMenuItem;

		public AppMenu (string title) : base(title)
		{
			var appMenuItem = new NSMenuItem ();
			
			appMenuItem.Submenu = new NSMenu ();
			QuitMenuItem = new MenuItem ("Quit", "q");
			// Each shortcut key combines with its modifier mask, so Hide and Hide Others can share
			// "h" and differ only by the Alternate key.
			appMenuItem.Submenu.Items = new NSMenuItem[] {
                new ApplicationServicesMenuItem("Services", "", MenuKeyModifierMask.CommandKeyMask | MenuKeyModifierMask.AlternateKeyMask),
                MenuItem.SeparatorItem,
                new ApplicationHideOthersMenuItem("Hide Others", "h", MenuKeyModifierMask.CommandKeyMask | MenuKeyModifierMask.AlternateKeyMask),
                new ApplicationHideMenuItem("Hide", "h", MenuKeyModifierMask.CommandKeyMask),
                new ApplicationShowAllMenuItem("Show All", "", MenuKeyModifierMask.CommandKeyMask | MenuKeyModifierMask.AlternateKeyMask),
                MenuItem.SeparatorItem,
                QuitMenuItem
            };

			var editMenuItem = new NSMenuItem ();
			
			editMenuItem.Submenu = new NSMenu ("Edit");
			editMenuItem.Submenu.Items = new NSMenuItem[] {
                new CutMenuItem("Cut", "x", MenuKeyModifierMask.CommandKeyMask),
                new CopyMenuItem("Copy", "c", MenuKeyModifierMask.CommandKeyMask),
                new PasteMenuItem("Paste", "v", MenuKeyModifierMask.CommandKeyMask),
                new DeleteMenuItem("Delete", "\b", MenuKeyModifierMask.CommandKeyMask),
                MenuItem.SeparatorItem,
                new SelectAllMenuItem("Select all", "a", MenuKeyModifierMask.CommandKeyMask)
            };

			// The bar's top-level order is set here, with the application menu first and Edit
			// second.
			Items = new NSMenuItem[] {
				appMenuItem,
				editMenuItem
			};
		}
	}
}
