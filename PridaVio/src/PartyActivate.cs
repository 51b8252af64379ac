/*
 * Lists, from the local database, each party whose user login has ActiveYN 'New', and sets
 * ActiveYN to 'Y' for every ticked party, online first and then locally. Success closes the dialog
 * with OK; an exception is logged and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>
    /// Lists the parties whose login is still "New" and activates the ticked ones (ActiveYN 'Y'),
    /// here and on the web service.
    /// </summary>
    public partial class PartyActivate : Form
    {
        Common _cmn = new Common();
        /// <summary>
        /// Filled in the same order as the chkParties items, so a checked index gives the matching
        /// party id.
        /// </summary>
        List<int> _partyIds = new List<int>();

        public PartyActivate()
        {
            InitializeComponent();
        }

        private void PartyActivate_Load(object sender, EventArgs e)
        {
            foreach (DataRow party in _cmn.ToDataTableLocal("select p.Id, p.PartyName, p.City, u.User_Name from Party p inner join UserMast u on u.PartyId = p.Id where u.ActiveYN = 'New' order by p.PartyName").Rows)
            {
                _partyIds.Add(Convert.ToInt32(party["Id"]));
                chkParties.Items.Add(party["PartyName"] + ", " + party["City"] + " (" + party["User_Name"] + ")");
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                // The online update runs before the local one, so if it throws, that party stays
                // 'New' locally while the parties ticked before it are already activated in both
                // places.
                foreach (int index in chkParties.CheckedIndices)
                {
                    ServiceProcess.insertUpdateRecordOnline("update UserMast set ActiveYN='Y' where PartyId=" + _partyIds[index] + " and CompId=" + Convert.ToInt32(Common.CompId));
                    _cmn.UpdInsRecLocal("update UserMast set ActiveYN = 'Y' where PartyId = @PartyId", new OleDbParameter("@PartyId", _partyIds[index]));
                }
                MessageBox.Show(this, Properties.Resources.RecordUpdateSuccess);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                _cmn.AddLog("PartyActivate : " + ex.Message, ex, "");
                MessageBox.Show(this, Properties.Resources.RecordUpdateFailed);
            }
        }
    }
}
