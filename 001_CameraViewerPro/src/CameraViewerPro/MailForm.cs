/*
 * Shows the mail alert settings of a MailDetails in nine labelled text boxes and writes them back
 * only when OK is pressed with a valid port. The position in fieldNames fixes each box's index,
 * and the constructor's values array and OK_Click both rely on that order. Cancel closes the
 * dialog through its DialogResult and leaves mailDetails as it was.
 */
namespace CameraViewerPro
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	//Mail Settings: the SMTP server and the addresses of the e-mail alerts
	public class MailForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The captions set the box order: index 1 is the port and index 3 is the password, which
		/// is masked.
		/// </summary>
		private static readonly string[] fieldNames = { "SMTP Server:", "SMTP Port:", "User Name:", "Password:", "Sender E-Mail:", "Receiver E-Mail:", "Receiver Name:", "Copy E-Mail:", "Copy Name:" };

		private MailDetails mailDetails;
		private System.Windows.Forms.Label[] fieldLabel = new System.Windows.Forms.Label[9];
		private System.Windows.Forms.TextBox[] fieldBox = new System.Windows.Forms.TextBox[9];
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider;

		public MailForm(MailDetails mailDetails)
		{
			InitializeComponent();
			this.mailDetails = mailDetails;
			// The values follow fieldNames order, with the port turned into text; for example, 25
			// becomes "25".
			string[] values = { mailDetails.ServerName, mailDetails.SmtpPort.ToString(), mailDetails.Username, mailDetails.Password, mailDetails.SenderEMail, mailDetails.ReceiverEMail, mailDetails.ReceiverName, mailDetails.CarbonCopyEMail, mailDetails.CarbonCopyName };
			for(int i=0; i<values.Length; i++)
				fieldBox[i].Text = values[i];
		}

		private void InitializeComponent()
		{
			this.OK = new System.Windows.Forms.Button();
			this.Cancel = new System.Windows.Forms.Button();
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.SuspendLayout();
			// 
			// fieldLabel, fieldBox
			// 
			for(int i=0; i<fieldBox.Length; i++)
			{
				this.fieldLabel[i] = new System.Windows.Forms.Label();
				this.fieldLabel[i].Location = new System.Drawing.Point(12, 15 + i * 26);
				this.fieldLabel[i].Size = new System.Drawing.Size(100, 20);
				this.fieldLabel[i].Text = fieldNames[i];
				this.fieldBox[i] = new System.Windows.Forms.TextBox();
				this.fieldBox[i].Location = new System.Drawing.Point(116, 12 + i * 26);
				this.fieldBox[i].Size = new System.Drawing.Size(220, 20);
				this.Controls.Add(this.fieldLabel[i]);
				this.Controls.Add(this.fieldBox[i]);
			}
			this.fieldBox[3].UseSystemPasswordChar = true;
			// 
			// OK
			// 
			this.OK.Location = new System.Drawing.Point(180, 250);
			this.OK.Name = "OK";
			this.OK.Size = new System.Drawing.Size(75, 23);
			this.OK.Text = "OK";
			this.OK.Click += new System.EventHandler(this.OK_Click);
			// 
			// Cancel
			// 
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Cancel.Location = new System.Drawing.Point(261, 250);
			this.Cancel.Name = "Cancel";
			this.Cancel.Size = new System.Drawing.Size(75, 23);
			this.Cancel.Text = "Cancel";
			// 
			// MailForm
			// 
			this.AcceptButton = this.OK;
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(360, 285);
			this.Controls.Add(this.OK);
			this.Controls.Add(this.Cancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MailForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Mail Settings";
			this.ResumeLayout(false);
		}

		private void OK_Click(object sender, EventArgs e)
		{
			int port;
			// Rejects text that is not a whole number and any value outside 1-65535, such as
			// "abc", "0" or "70000", and keeps the dialog open with nothing written.
			if(!Int32.TryParse(fieldBox[1].Text, out port) || port <= 0 || port > 65535)
			{
				errorProvider.SetError(fieldBox[1], "The port number is invalid");
				return;
			}
			// This is reached only after the port passed, so all nine settings change together or
			// none do.
			mailDetails.ServerName = fieldBox[0].Text;
			mailDetails.SmtpPort = port;
			mailDetails.Username = fieldBox[2].Text;
			mailDetails.Password = fieldBox[3].Text;
			mailDetails.SenderEMail = fieldBox[4].Text;
			mailDetails.ReceiverEMail = fieldBox[5].Text;
			mailDetails.ReceiverName = fieldBox[6].Text;
			mailDetails.CarbonCopyEMail = fieldBox[7].Text;
			mailDetails.CarbonCopyName = fieldBox[8].Text;
			// The OK button has no DialogResult of its own, so the dialog closes only here, after
			// validation.
			DialogResult = DialogResult.OK;
		}
	}
}
