/*
 * Starts the calibration form, passing the only command-line argument as its culture name, or
 * "notDefined" when there are none or several.
 */
using System;
using System.Windows.Forms;

namespace USB_Generic_HID_reference_application
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]

        static void Main(string[] args)
        {
            Console.WriteLine("Number of commandline parameters = {0}", args.Length);
          
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Two or more arguments are treated as none.
            if (args.Length == 1)
            {
                Application.Run(new Form1(args[0]));   
            } 
            else
            { 
                Application.Run(new Form1("notDefined")); 
            }
        }
    }
}
