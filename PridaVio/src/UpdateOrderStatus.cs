/*
 * Marks one order as PRINTED or COPIED. The OK handler first updates the online Orders row,
 * matched by web order id and company, and then the local row, matched by order number. After both
 * succeed, the chosen value is stored in status and the dialog closes with OK. If either step
 * throws, the error is logged and shown, and the dialog stays open.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace PridaVio
{
    /// <summary>Sets the order's status, COPIED or PRINTED, here and on the web service.</summary>
    public partial class UpdateOrderStatus : Form
    {
        Common _cmn = new Common();
        string _orderNo, _webOrderId;
        /// <summary>
        /// Stays empty unless the OK handler completes, so callers should read it only after an OK
        /// result.
        /// </summary>
        public string status = "";

        public UpdateOrderStatus(string orderNo, string webOrderId)
        {
            InitializeComponent();
            _orderNo = orderNo;
            _webOrderId = webOrderId;
            lblOrderNo.Text = "Order No : " + orderNo;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // Yields COPIED whenever rbPrinted is not checked.
                string newStatus = rbPrinted.Checked ? "PRINTED" : "COPIED";
                // The Convert calls throw on a non-numeric id before either update runs.
                ServiceProcess.insertUpdateRecordOnline("update Orders set Status='" + newStatus + "' where id='" + Convert.ToInt64(_webOrderId) + "' and compid=" + Convert.ToInt32(Common.CompId));
                _cmn.UpdInsRecLocal("update Orders set Status = @Status where OrderNo = @OrderNo", new OleDbParameter("@Status", newStatus), new OleDbParameter("@OrderNo", _orderNo));
                status = newStatus;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                _cmn.AddLog("UpdateOrderStatus : " + ex.Message, ex, "");
                MessageBox.Show(this, Properties.Resources.RecordUpdateFailed);
            }
        }
    }
}
