/*
 * Starts the program: prepares the local database and company values, shows the login dialog and
 * exits unless it returns OK, then loads further shared Common state and runs the Master form.
 */
using System;
using System.Windows.Forms;

namespace PridaVio
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Common.CreateLocalDatabase();
            Common.LoadCompanyValues();
            using (Login login = new Login())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }
            Common.LoadAmcState();
            Common.LoadAdminInstallation();
            // A failure while loading offers is only logged, so the main window still opens.
            try
            {
                Common.LoadOffers();
            }
            catch (Exception ex)
            {
                new Common().AddLog("Offers", ex, "");
            }
            Application.Run(new Master());
        }
    }
}
