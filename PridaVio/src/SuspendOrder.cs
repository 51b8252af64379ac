/*
 * Marks one order as suspended in the online Orders table for this company's id, with the typed
 * reason. A blank reason is refused before any call. Success closes the dialog with OK; a failure
 * is logged and the dialog stays open.
 */
using System;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>Suspends an order on the web service, with the lab's reason.</summary>
    public partial class SuspendOrder : Form
    {
        Common _cmn = new Common();
        string _orderNo;

        public SuspendOrder(string orderNo)
        {
            InitializeComponent();
            _orderNo = orderNo;
            lblOrderNo.Text = "Order No : " + orderNo;
        }

        private void btnSuspend_Click(object sender, EventArgs e)
        {
            if (txtReason.Text.Trim() == "")
            {
                MessageBox.Show(this, Properties.Resources.FeildMandatory);
                return;
            }
            try
            {
                // Single quotes in the reason and the order number are doubled so that they stay
                // inside the SQL string literals: the reason lab's error is sent as 'lab''s
                // error'.
                ServiceProcess.insertUpdateRecordOnline("update Orders set SuspendYN='Y', SuspendReason='" + txtReason.Text.Trim().Replace("'", "''") + "' where OrderNo='"
                    + _orderNo.Replace("'", "''") + "' and CompId=" + Convert.ToInt32(Common.CompId));
                MessageBox.Show(this, Properties.Resources.RecordUpdateSuccess);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                _cmn.AddLog("SuspendOrder : " + ex.Message, ex, "");
                MessageBox.Show(this, Properties.Resources.RecordUpdateFailed);
            }
        }
    }
}
