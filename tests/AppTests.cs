/*
 * Runs App through the text stub by redirecting the console, then checks the printed menu bar and
 * window, and that choosing Quit stops further input from being read.
 */
using System;
using System.IO;
using Xunit;

namespace getting_started
{
    public class AppTests
    {
        const string Start = "\"\": Services, -, Hide Others, Hide, Show All, -, Quit\n"
            + "\"Edit\": Cut, Copy, Paste, Delete, -, Select all\n"
            + "Window \"My first window\" 600x400 at 340,200\n"
            + "  TextField 10,23 80x23 \"not edit no select\"\n";

        static string Run (TextReader input)
        {
            var output = new StringWriter { NewLine = "\n" };
            Console.SetIn (input);
            Console.SetOut (output);
            Einhugur.Forms.Application.Init (typeof (App), []);
            return output.ToString ();
        }

        [Fact]
        public void StartDrawsMenuBarAndWindow ()
        {
            Assert.Equal (Start, Run (new StringReader ("")));
        }

        [Fact]
        public void QuitEndsTheLoop ()
        {
            var input = new StringReader ("Quit\nCut\n");
            Assert.Equal (Start, Run (input));
            // Quit set the flag before the next read, so Cut stays unconsumed and adds no output.
            Assert.Equal ("Cut", input.ReadLine ());
        }
    }
}
