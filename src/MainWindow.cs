/*
 * Defines the main window. SetupWindow fills in a 600 by 400 window with a title and centered
 * initial placement. SetupControls creates one text field and returns it as the window's only
 * control.
 */
using System.Collections.Generic;
using AppKit;
using Einhugur.Forms;
using Einhugur.Menus;

namespace getting_started
{
    public class MainWindow : Einhugur.Forms.Window
    {
        /// <summary>
        /// Assigned in SetupControls and null before that runs.
        /// </summary>
        TextField textfield;

        protected override void SetupWindow (Window.WindowCreationParameters prm)
        {
            prm.Left = 200;
            prm.Top = 100;
            prm.Width = 600;
            prm.Height = 400;
            prm.Title = "My first window";
            prm.InitialPlacement = WindowPlacement.Center;
        }

        protected override IEnumerable<Control> SetupControls ()
        {
           textfield = new TextField(10,23,80,23);
           textfield.Text = "not edit no select";
           return new Control[] {textfield};
        }   
    }
}
