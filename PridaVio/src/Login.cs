/*
 * Checks a typed name and password against the local UserMast table. On success, it stores that
 * user's name, password and PartyId in Common's static fields for the rest of the program. The
 * button handler first requires both boxes to be filled, then calls SignIn and closes with OK on a
 * match. A database failure is logged and shown as a missing-database message.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// Sign-in: checks the user name and password against UserMast and keeps the signed-in user
    /// in Common. A wrong name or password is refused and the dialog stays open.
    /// </summary>
    public partial class Login : Form
    {
        Common _cmn = new Common();

        public Login()
        {
            InitializeComponent();
            lblCompName.Text = Common.compName;
        }

        /// <summary>
        /// True when userName and password match a UserMast row; then Common.loginUserName,
        /// loginUserPwd and PartyId hold that user.
        /// </summary>
        public static bool SignIn(string userName, string password)
        {
            // The name is trimmed before the lookup, but the password is compared exactly as
            // typed.
            DataTable dt = new Common().ToDataTableLocal("select User_Name, PassWd, PartyId from UserMast where User_Name=@UserName", new OleDbParameter("@UserName", userName.Trim()));
            // Several rows may share a name. The first row whose password matches wins, and the
            // stored name is taken from that row rather than from the input.
            foreach (DataRow row in dt.Rows)
            {
                // A DBNull password converts to an empty string, which never matches because
                // btnLogin_Click refuses an empty password.
                if (Convert.ToString(row["PassWd"]) == password)
                {
                    Common.loginUserName = Convert.ToString(row["User_Name"]);
                    Common.loginUserPwd = password;
                    Common.PartyId = Convert.ToString(row["PartyId"]);
                    return true;
                }
            }
            // When no row matches, Common's fields keep whatever they held before.
            return false;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            if (txtUserName.Text.Trim() == "")
            {
                MessageBox.Show(this, Properties.Resources.LoginIdRequire, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtUserName.Focus();
                return;
            }
            // The password is not trimmed, so one made only of spaces passes this check.
            if (txtPassword.Text == "")
            {
                MessageBox.Show(this, Properties.Resources.PasswordRequire, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPassword.Focus();
                return;
            }
            try
            {
                if (SignIn(txtUserName.Text, txtPassword.Text))
                {
                    DialogResult = DialogResult.OK;
                    Close();
                    return;
                }
                MessageBox.Show(this, Properties.Resources.InvalidUserPassword, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Selecting the old password lets the user retype it while the name stays.
                txtPassword.SelectAll();
                txtPassword.Focus();
            }
            catch (Exception ex)
            {
                _cmn.AddLog("Login", ex, "");
                MessageBox.Show(this, Properties.Resources.DBMissingContactAdmin, Properties.Resources.MsgBoxError, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
