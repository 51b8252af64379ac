/*
 * A fixed-size modal notice with a bold title, a message and an OK button. OK is the accept button
 * and closes the notice with DialogResult.OK.
 */
namespace PridaVio
{
    /// <summary>A modal notice: a title, a message and OK.</summary>
    public class ShowNotification : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblTitle;

        private System.Windows.Forms.Label lblMessage;

        private System.Windows.Forms.Button btnOk;

        public ShowNotification(string title, string message)
        {
            InitializeComponent();
            lblTitle.Text = title;
            lblMessage.Text = message;
        }

        private void InitializeComponent()
        {
            lblTitle = new System.Windows.Forms.Label();
            lblMessage = new System.Windows.Forms.Label();
            btnOk = new System.Windows.Forms.Button();
            SuspendLayout();
            lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            lblTitle.Location = new System.Drawing.Point(12, 12);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(376, 20);
            lblMessage.Location = new System.Drawing.Point(12, 40);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(376, 60);
            btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            btnOk.Location = new System.Drawing.Point(313, 108);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(75, 26);
            btnOk.Text = "OK";
            AcceptButton = btnOk;
            ClientSize = new System.Drawing.Size(400, 146);
            Controls.Add(lblTitle);
            Controls.Add(lblMessage);
            Controls.Add(btnOk);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ShowNotification";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "PridaVio";
            ResumeLayout(false);
        }
    }
}
