namespace PridaVio
{
    partial class PartyActivate
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblParties = new System.Windows.Forms.Label();
            this.chkParties = new System.Windows.Forms.CheckedListBox();
            this.btnActivate = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblParties
            // 
            this.lblParties.AutoSize = true;
            this.lblParties.Location = new System.Drawing.Point(12, 9);
            this.lblParties.Name = "lblParties";
            this.lblParties.Size = new System.Drawing.Size(188, 13);
            this.lblParties.TabIndex = 0;
            this.lblParties.Text = "New parties: tick the ones to activate";
            // 
            // chkParties
            // 
            this.chkParties.CheckOnClick = true;
            this.chkParties.FormattingEnabled = true;
            this.chkParties.Location = new System.Drawing.Point(12, 28);
            this.chkParties.Name = "chkParties";
            this.chkParties.Size = new System.Drawing.Size(396, 259);
            this.chkParties.TabIndex = 1;
            // 
            // btnActivate
            // 
            this.btnActivate.Location = new System.Drawing.Point(252, 295);
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.Size = new System.Drawing.Size(75, 23);
            this.btnActivate.TabIndex = 2;
            this.btnActivate.Text = "Activate";
            this.btnActivate.UseVisualStyleBackColor = true;
            this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(333, 295);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // PartyActivate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 330);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnActivate);
            this.Controls.Add(this.chkParties);
            this.Controls.Add(this.lblParties);
            this.CancelButton = this.btnClose;
            this.Load += new System.EventHandler(this.PartyActivate_Load);
            this.Name = "PartyActivate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Activate Party";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblParties;
        private System.Windows.Forms.CheckedListBox chkParties;
        private System.Windows.Forms.Button btnActivate;
        private System.Windows.Forms.Button btnClose;
    }
}
