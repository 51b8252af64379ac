using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>Tells the user that the licence or AMC has expired.</summary>
    public partial class LicenseExpired : Form
    {
        public LicenseExpired(string alertText, string details)
        {
            InitializeComponent();
            lblAlert.Text = alertText;
            lblDetails.Text = string.IsNullOrEmpty(details) ? "Please contact " + Common.compName + " (" + Common.compPhone + ") to renew." : details;
        }
    }
}
