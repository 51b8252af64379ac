/*
 * Shows a modal dialog for one order, with its order number and a suggested job number filled in.
 * On OK, the trimmed entry is refused if it is empty or if another local order already has it.
 * Otherwise the web service's order row is updated first, then the local one. The result is then
 * left in jobNo with DialogResult OK. Any failure is logged, a message is shown and the dialog
 * stays open; Cancel closes it through its DialogResult.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>Gives the order a job number that no other order has, here and on the web service.</summary>
    public partial class AddJobNo : Form
    {
        Common _cmn = new Common();
        string _orderNo, _webOrderId;
        public string jobNo = "";

        public AddJobNo(string orderNo, string webOrderId, string suggestedJobNo)
        {
            InitializeComponent();
            _orderNo = orderNo;
            _webOrderId = webOrderId;
            lblOrderNo.Text = "Order No : " + orderNo;
            txtJobNo.Text = suggestedJobNo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string newJobNo = txtJobNo.Text.Trim();
            if (newJobNo == "")
            {
                MessageBox.Show(this, Properties.Resources.FeildMandatory);
                return;
            }
            try
            {
                // The order itself is excluded, so keeping its current job number passes this
                // check.
                if (_cmn.ToDataTableLocal("select Id from Orders where JobNo = @JobNo and OrderNo <> @OrderNo", new OleDbParameter("@JobNo", newJobNo), new OleDbParameter("@OrderNo", _orderNo)).Rows.Count > 0)
                {
                    MessageBox.Show(this, Properties.Resources.JobNoAlreadyExist);
                    return;
                }
                // The online update runs first, so if it throws, the local row keeps its old job
                // number. A non-numeric web order id also throws here and ends in the catch.
                ServiceProcess.insertUpdateRecordOnline("update Orders set JobNo='" + newJobNo.Replace("'", "''") + "' where id='" + Convert.ToInt64(_webOrderId) + "' and compid=" + Convert.ToInt32(Common.CompId));
                _cmn.UpdInsRecLocal("update Orders set JobNo = @JobNo where OrderNo = @OrderNo", new OleDbParameter("@JobNo", newJobNo), new OleDbParameter("@OrderNo", _orderNo));
                // Callers read jobNo after ShowDialog returns OK, and setting DialogResult closes
                // the dialog.
                jobNo = newJobNo;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                _cmn.AddLog("AddJobNo : " + ex.Message, ex, "");
                MessageBox.Show(this, Properties.Resources.RecordUpdateFailed);
            }
        }
    }
}
