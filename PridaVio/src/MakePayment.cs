/*
 * Shows a fixed message naming the order. The Close button returns Cancel and is also the form's
 * CancelButton, so Escape and Close end the dialog the same way.
 */
namespace PridaVio
{
    /// <summary>
    /// Stand-in for the billing module's payment dialog (billing is a service that is not rebuilt
    /// here): it names the order and takes no payment; nothing is ever marked paid.
    /// </summary>
    public class MakePayment : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblMessage;

        private System.Windows.Forms.Button btnClose;

        public MakePayment(string orderNo)
        {
            InitializeComponent();
            lblMessage.Text = "Order " + orderNo + ": payment is not available in this installation. The order stays unpaid.";
        }

        private void InitializeComponent()
        {
            lblMessage = new System.Windows.Forms.Label();
            btnClose = new System.Windows.Forms.Button();
            SuspendLayout();
            lblMessage.Location = new System.Drawing.Point(12, 12);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(376, 60);
            btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnClose.Location = new System.Drawing.Point(313, 80);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 26);
            btnClose.Text = "Close";
            CancelButton = btnClose;
            ClientSize = new System.Drawing.Size(400, 118);
            Controls.Add(lblMessage);
            Controls.Add(btnClose);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "MakePayment";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Make Payment";
            ResumeLayout(false);
        }
    }
}
