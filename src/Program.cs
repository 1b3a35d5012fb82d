/*
 * Starts the Windows Forms application. It hooks the exit event to save registration data and then
 * loads that data. It shows a purchase dialog when the application is unregistered, stores any
 * command-line arguments in OpenFileList, and runs the main form.
 */
using System;
using System.Windows.Forms;

namespace PelviTec.EasyCue
{
    /// <summary>
    /// Entry of the application.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main(string[] args)
        {
            Application.ApplicationExit += new EventHandler(Application_ApplicationExit);
            Application.EnableVisualStyles();
            // This must come before any window is created, or it throws.
            Application.SetCompatibleTextRenderingDefault(false);
            PelviTec.EasyCue.SyriRex.ApplicationInfor.GetRegisterInformation();
            if (!PelviTec.EasyCue.SyriRex.ApplicationInfor.IsRegistered)
            {
                // The dialog is modal, and startup continues to the main form whatever it returns.
                new BuyNow().ShowDialog();
            }
            if (args.Length > 0)
            {
                OpenFileList.FileList = args;
            }
            Application.Run(new MainForm());
        }

        // Save register information when application exits.
        private static void Application_ApplicationExit(object sender, EventArgs e)
        {
            PelviTec.EasyCue.SyriRex.ApplicationInfor.SaveRegisterInformation();
        }
    }

    /// <summary>
    /// Files given on the command line.
    /// </summary>
    public static class OpenFileList
    {
        /// <summary>
        /// It starts as an empty array, so readers need no null check when no arguments were given.
        /// </summary>
        public static string[] FileList = new string[0];
    }
}
