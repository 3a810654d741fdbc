/*
 * Starts the Windows Forms application and opens Form1, handing it the command-line argument when
 * exactly one is given.
 */
using System;
using System.Windows.Forms;

namespace USB_Generic_HID_reference_application
{
    static class Program
    {
        /// <summary>
        /// Die Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Console.WriteLine("Number of commandline parameters = {0}", args.Length);
            Application.EnableVisualStyles();
            // Has to run before any window is created, so it comes before Form1 is constructed.
            Application.SetCompatibleTextRenderingDefault(false);

            // With zero, two or more arguments, Form1 gets "notDefined" instead.
            if (args.Length == 1) Application.Run(new Form1(args[0]));
            else Application.Run(new Form1("notDefined"));
        }
    }
}
