/*
 * Asks the web service for the key issued to Common.CompId and compares it with the trimmed text
 * typed in. Only on a match is the key written and the dialog closed with OK.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// Takes the lab's licence key; it is kept (Company.licensekey) only when the web service's
    /// licence server gives the same key.
    /// </summary>
    public partial class LicenseKey : Form
    {
        Common _cmn = new Common();

        public LicenseKey()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                string key;
                using (RennoTo.Service service = new RennoTo.Service())
                    key = service.getLicenseKey(Convert.ToInt32(Common.CompId));
                // A null or empty key from the service is refused even when the box is also empty,
                // so a blank entry is never saved. The comparison is case-sensitive.
                if (string.IsNullOrEmpty(key) || key != txtLicenseKey.Text.Trim())
                {
                    MessageBox.Show(this, Properties.Resources.LicenseInvalidTryAgain);
                    return;
                }
                // With no WHERE clause, every Company row gets the key.
                _cmn.UpdInsRecLocal("update Company set licensekey = @licensekey", new OleDbParameter("@licensekey", key));
                MessageBox.Show(this, Properties.Resources.RecordSavedSuccessfully);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Failures in the service call, the CompId conversion or the database write all
                // end here, and the dialog stays open.
                _cmn.AddLog("LicenseKey : " + ex.Message, ex, "");
                MessageBox.Show(this, Properties.Resources.ServiceDown);
            }
        }
    }
}
