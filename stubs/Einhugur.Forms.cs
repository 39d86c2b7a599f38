// Stand-in for the Einhugur.Forms library. There is no Mac screen here, so the program draws itself
// as text on standard output and reads menu choices, one item title a line, from standard input.
using System;
using System.Collections.Generic;
using System.Linq;
using AppKit;
using Einhugur.Arguments;
using Einhugur.Menus;

namespace Einhugur.Forms
{
    public class Application
    {
        bool quitting;

        protected Dictionary<MenuItem, EventHandler<MenuEventArgs>> MenuHandlers { get; set; } = [];

        public static void Init (Type appType, string[] args)
        {
            var app = (Application) Activator.CreateInstance (appType);
            app.Opening ();
            var menus = NSApplication.SharedApplication.MainMenu.Items.Select (item => item.Submenu).ToArray ();
            foreach (var menu in menus)
                Console.WriteLine ($"\"{menu.Title}\": {string.Join (", ", menu.Items.Select (item => item.IsSeparator ? "-" : item.Title))}");
            app.Opened ();
            string line;
            while (!app.quitting && (line = Console.ReadLine ()) != null)
            {
                var chosen = menus.SelectMany (menu => menu.Items).FirstOrDefault (item => !item.IsSeparator && item.Title == line);
                if (chosen == null)
                    Console.WriteLine ($"No menu item \"{line}\"");
                else if (chosen is MenuItem menuItem && app.MenuHandlers.TryGetValue (menuItem, out var handler))
                    handler (chosen, new MenuEventArgs ());
                else if (chosen.GetType () != typeof (MenuItem))
                    Console.WriteLine ($"{line}: an AppKit action, not carried out here");
            }
        }

        protected virtual void Opening ()
        {
        }

        protected virtual void Opened ()
        {
        }

        public void Quit ()
        {
            // This stub only sets a flag that Init checks before reading the next line, so the
            // current handler finishes and any later input stays unread.
            quitting = true;
        }
    }

    public enum WindowPlacement
    {
        Center = 1
    }

    public class Control
    {
    }

    public class TextField (int left, int top, int width, int height) : Control
    {
        public string Text { get; set; } = "";

        public override string ToString () => $"TextField {left},{top} {width}x{height} \"{Text}\"";
    }

    public class Window
    {
        public class WindowCreationParameters
        {
            public int Left, Top, Width, Height;
            public string Title = "";
            public WindowPlacement InitialPlacement;
        }

        protected virtual void SetupWindow (WindowCreationParameters prm)
        {
        }

        protected virtual IEnumerable<Control> SetupControls () => [];

        public void Show ()
        {
            var prm = new WindowCreationParameters ();
            SetupWindow (prm);
            if (prm.InitialPlacement == WindowPlacement.Center)
            {
                // This stub centres on a fixed 1280x800 screen, unlike the library, which centres
                // on the real display; a 600x400 window lands at 340,200.
                prm.Left = (1280 - prm.Width) / 2;
                prm.Top = (800 - prm.Height) / 2;
            }
            Console.WriteLine ($"Window \"{prm.Title}\" {prm.Width}x{prm.Height} at {prm.Left},{prm.Top}");
            foreach (var control in SetupControls ())
                Console.WriteLine ("  " + control);
        }
    }
}
