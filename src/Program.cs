using System;
using System.Windows.Forms;

namespace Print_QR_Code_Normal
{
    internal static class Program
    {
        // The start: the Print QR Code window, or with an argument the Safe Link window, Form1 or a spooler.
        [STAThread]
        private static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string kind = args.Length > 0 ? args[0] : "";
            switch (kind)
            {
                case "SafeLink":
                    Application.Run(My.MyProject.Forms.Start);
                    break;
                case "Form1":
                    Application.Run(new Form1());
                    break;
                case "BillingMonitor":
                    var monitor = new BillingMonitor();
                    monitor.ConnCloud = args.Length > 1 ? args[1] : "";
                    monitor.MyName = args.Length > 2 ? args[2] : "";
                    Application.Run(monitor);
                    break;
                case "BillingMonitorSql":
                    Application.Run(new BillingMonitorSql());
                    break;
                default:
                    Application.Run(My.MyProject.Forms.PrintQRInv);
                    break;
            }
        }
    }
}
