/*
 * Sets up the application. Main passes the App type and its arguments to Application.Init. The
 * Opening override installs the menu bar and binds the Quit item to a handler, and Opened creates
 * and shows the main window.
 */
using Foundation;
using AppKit;
using System.Collections.Generic;
using Einhugur.Forms;
using Einhugur.Menus;
using Einhugur.Arguments;


namespace getting_started
{

    [Register ("AppDelegate")]
    public class App : Einhugur.Forms.Application
    {

        public App ()
        {
        }

        protected override void Opening ()
        {
            NSApplication.SharedApplication.MainMenu = new AppMenu("Test");
            // AppMenu's constructor sets the static QuitMenuItem, so the menu must be built first;
            // otherwise the key would be null and the dictionary would throw.
            MenuHandlers = new Dictionary<MenuItem, System.EventHandler<MenuEventArgs>> {
                { AppMenu.QuitMenuItem, QuitMenuItem_Action }
            };

        }

		void QuitMenuItem_Action(object sender, System.EventArgs e)
		{
			base.Quit();
		}

        protected override void Opened ()
        {
            MainWindow window = new MainWindow();
            window.Show ();
        }


        static void Main (string[] args)
        {
            Einhugur.Forms.Application.Init(typeof(App), args);
        }
    }
}
