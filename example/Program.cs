/*
 * Prints the resource URL string and the pixel sizes of five resource images, after optionally
 * setting the resource culture from the first command-line argument.
 */
using System;
using System.Drawing;
using System.Globalization;
using QuickMon.Properties;

namespace Example {
    // Plays the desktop program that uses the resource class: optional first argument is a culture name.
    internal static class Program {
        private static void Main(string[] args) {
            if (args.Length > 0) {
                // An unrecognised culture name makes the CultureInfo constructor throw, so nothing
                // is printed.
                Resources.Culture = new CultureInfo(args[0]);
            }
            Console.WriteLine("AppSourceURL: " + Resources.AppSourceURL);
            Print("QMon_Green", Resources.QMon_Green.Size);
            Print("bullet_ball_red", Resources.bullet_ball_red.Size);
            Print("app", Resources.app.Size);
            Print("Gear_Spanner", Resources.Gear_Spanner.Size);
            Print("tools", Resources.tools.Size);
        }

        private static void Print(string name, Size size) {
            Console.WriteLine(name + ": " + size.Width + "x" + size.Height);
        }
    }
}
