/*
 * Runs as the main window one of six known forms, named by the first argument; a missing or
 * unlisted name, or one that matches no IxsaNor type, prints the usage and ends with exit code 1.
 */
using System;
using System.Windows.Forms;

namespace IxsaNor
{
    /// <summary>
    /// Starts the form whose class name is the first argument.
    /// </summary>
    static class Program
    {
        static readonly string[] formNames = { "TCP232_110", "ADIO_I_TCP", "PN_CANOPEN", "TCP_PROFIBUS_M_", "CANET_410", "PN_ECAT_MODBUS_4" };

        [STAThread]
        static void Main(string[] args)
        {
            // Type.GetType with a bare name searches this assembly, so a listed name must match a
            // class in IxsaNor or the result is null.
            Type form = (args.Length > 0 && Array.IndexOf(formNames, args[0]) >= 0) ? Type.GetType("IxsaNor." + args[0]) : null;
            if (form == null)
            {
                Console.WriteLine("Usage: IxsaNor.exe <form>, form one of: " + string.Join(", ", formNames));
                Environment.Exit(1);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run((Form)Activator.CreateInstance(form));
        }
    }
}
