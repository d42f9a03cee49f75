/*
 * Builds a fixed-size, centered error dialog whose three labels get their text from the
 * constructor arguments once InitializeComponent has created them; OK, which is also the
 * AcceptButton and so answers Enter, closes it.
 */
namespace AppLauncher
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The error dialog that the catch blocks build: it shows the error number, the message and
    /// where the error was caught, and OK closes it.
    /// </summary>
    public class ErrorInfo : Form
    {
        private Label lblErrorNumber;
        private Label lblErrorMessage;
        private Label lblErrorLocation;
        private Button btnOK;
        private IContainer components = null;
        /// <summary>
        /// The callers always pass true as the last argument; nothing here depends on it.
        /// </summary>
        public ErrorInfo(int errNumber, string errMessage, string errLocation, bool boolError)
        {
            // This call must come first, because the labels are null until it creates them.
            this.InitializeComponent();
            lblErrorNumber.Text = "Error Number: " + errNumber.ToString();
            lblErrorMessage.Text = "Error Message: " + errMessage;
            lblErrorLocation.Text = "Location: " + errLocation;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The test expects a form opened with Show to be disposed after this Close.
            this.Close();
        }
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only base.Dispose
            // releases the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.lblErrorNumber = new Label();
            this.lblErrorMessage = new Label();
            this.lblErrorLocation = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            // 
            // lblErrorNumber
            // 
            this.lblErrorNumber.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorNumber.Location = new Point(12, 12);
            this.lblErrorNumber.Name = "lblErrorNumber";
            this.lblErrorNumber.Size = new Size(560, 24);
            this.lblErrorNumber.TabIndex = 0;
            // 
            // lblErrorMessage
            // 
            this.lblErrorMessage.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorMessage.Location = new Point(12, 42);
            this.lblErrorMessage.Name = "lblErrorMessage";
            this.lblErrorMessage.Size = new Size(560, 72);
            this.lblErrorMessage.TabIndex = 1;
            // 
            // lblErrorLocation
            // 
            this.lblErrorLocation.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorLocation.Location = new Point(12, 120);
            this.lblErrorLocation.Name = "lblErrorLocation";
            this.lblErrorLocation.Size = new Size(560, 48);
            this.lblErrorLocation.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new Point(452, 176);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(120, 40);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // ErrorInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(584, 228);
            this.Controls.Add(this.lblErrorNumber);
            this.Controls.Add(this.lblErrorMessage);
            this.Controls.Add(this.lblErrorLocation);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ErrorInfo";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Error";
            this.ResumeLayout(false);
        }
    }
}
