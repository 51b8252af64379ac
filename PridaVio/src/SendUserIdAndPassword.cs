/*
 * Lists every local party that has a user login, fills the mobile box from the chosen party's
 * phone, and asks the web service to text that party's user name and password to the typed number.
 * Only the reply "Success" closes the dialog with OK; any other reply is shown, and an exception
 * is logged and reported as the service being down.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>Sends a studio its user id and password by SMS, through the web service.</summary>
    public partial class SendUserIdAndPassword : Form
    {
        Common _cmn = new Common();

        public SendUserIdAndPassword()
        {
            InitializeComponent();
        }

        private void SendUserIdAndPassword_Load(object sender, EventArgs e)
        {
            // The combo is bound to the DataTable, so SelectedItem is a DataRowView that carries
            // the phone, user name and password columns read later.
            cmbParty.DisplayMember = "PartyName";
            cmbParty.DataSource = _cmn.ToDataTableLocal("select p.PartyName, p.Phone, u.User_Name, u.PassWd from Party p inner join UserMast u on u.PartyId = p.Id order by p.PartyName");
        }

        private void cmbParty_SelectedIndexChanged(object sender, EventArgs e)
        {
            DataRowView party = cmbParty.SelectedItem as DataRowView;
            txtMobile.Text = party == null ? "" : Convert.ToString(party["Phone"]);
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            DataRowView party = cmbParty.SelectedItem as DataRowView;
            if (party == null)
            {
                MessageBox.Show(this, Properties.Resources.ValidParty);
                return;
            }
            // Only the length of the trimmed text is checked: "12345 6789" (10 characters) passes,
            // while an 11-character number is refused.
            if (txtMobile.Text.Trim().Length != 10)
            {
                MessageBox.Show(this, Properties.Resources.MobileNoLength);
                return;
            }
            try
            {
                string result;
                using (RennoTo.Service service = new RennoTo.Service())
                    result = service.sendUserIdAndPWDSMS(Convert.ToString(party["User_Name"]), Convert.ToString(party["PassWd"]), Common.compName, txtMobile.Text.Trim(), Common.CompId);
                if (result == "Success")
                {
                    MessageBox.Show(this, Properties.Resources.SMSSend);
                    DialogResult = DialogResult.OK;
                }
                else
                    MessageBox.Show(this, "The SMS could not be sent: " + result);
            }
            catch (Exception ex)
            {
                _cmn.AddLog("SendUserIdAndPassword : " + ex.Message, ex, "");
                MessageBox.Show(this, Properties.Resources.ServiceDown);
            }
        }
    }
}
