/*
 * Edits the web server settings of a RemoteViewer. The constructor copies its values into the
 * controls and shows the login addresses that Initialise derives from the stored settings. OK
 * checks the port and then writes every field back, storing the port as text. Cancel closes the
 * dialog without changing anything. The static Add helper places each control at a 20-pixel
 * height, and callers adjust the height afterwards where needed.
 */
namespace CameraViewerPro
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	//Web Server: remote viewing settings and the login addresses they give
	public class WebServerForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// The object is changed in place, and only by OK_Click.
		/// </summary>
		private RemoteViewer remoteViewer;
		private System.Windows.Forms.CheckBox activateWebServer;
		private System.Windows.Forms.CheckBox useUPnPRouter;
		private System.Windows.Forms.CheckBox usePortFowarding;
		private System.Windows.Forms.CheckBox useRefresh;
		private System.Windows.Forms.TextBox webUserName;
		private System.Windows.Forms.TextBox webPassword;
		private System.Windows.Forms.TextBox portNumber;
		private System.Windows.Forms.TextBox customIPAddress;
		private System.Windows.Forms.NumericUpDown refreshInterval;
		private System.Windows.Forms.Label loginLabel;
		private System.Windows.Forms.Button OK;
		private System.Windows.Forms.Button Cancel;
		private System.Windows.Forms.ErrorProvider errorProvider;

		public WebServerForm(RemoteViewer remoteViewer)
		{
			InitializeComponent();
			this.remoteViewer = remoteViewer;
			activateWebServer.Checked = remoteViewer.ActivateWebServer;
			webUserName.Text = remoteViewer.WebUserName;
			webPassword.Text = remoteViewer.WebPassword;
			portNumber.Text = remoteViewer.PortNumber;
			useUPnPRouter.Checked = remoteViewer.UseUPnPRouter;
			usePortFowarding.Checked = remoteViewer.UsePortFowarding;
			customIPAddress.Text = remoteViewer.CustomIPAddress;
			useRefresh.Checked = remoteViewer.UseRefresh;
			// NumericUpDown throws on a Value outside 1-3600, so the stored interval is clamped
			// first: 0 becomes 1 and 7200 becomes 3600.
			refreshInterval.Value = Math.Max(1, Math.Min(3600, remoteViewer.RefreshInterval));
			// The addresses come from the settings as stored and are not refreshed while the user
			// edits them here.
			ShowLogins();
		}

		//The login addresses Initialise works out for these settings
		private void ShowLogins()
		{
			// A failure in Initialise is shown as label text instead of stopping the dialog from
			// opening.
			try
			{
				remoteViewer.Initialise();
				loginLabel.Text = "Local login: " + remoteViewer.LocalHttpLogin + "\r\nInternet login: " + remoteViewer.InternetHttpLogin;
			}
			catch(Exception ex)
			{
				loginLabel.Text = ex.Message;
			}
		}

		/// <summary>
		/// Returns the same control so that callers can cast it and keep a typed reference.
		/// </summary>
		private static Control Add(Form form, Control control, string text, int x, int y, int width)
		{
			control.Location = new System.Drawing.Point(x, y);
			control.Size = new System.Drawing.Size(width, 20);
			control.Text = text;
			form.Controls.Add(control);
			return control;
		}

		/// <summary>
		/// The refreshInterval Minimum and Maximum set here are the bounds the constructor clamps
		/// to.
		/// </summary>
		private void InitializeComponent()
		{
			this.errorProvider = new System.Windows.Forms.ErrorProvider();
			this.activateWebServer = (CheckBox)Add(this, new CheckBox(), "Activate Web Server", 12, 12, 300);
			Add(this, new Label(), "User Name:", 12, 42, 110);
			this.webUserName = (TextBox)Add(this, new TextBox(), "", 130, 40, 180);
			Add(this, new Label(), "Password:", 12, 68, 110);
			this.webPassword = (TextBox)Add(this, new TextBox(), "", 130, 66, 180);
			this.webPassword.UseSystemPasswordChar = true;
			Add(this, new Label(), "Port:", 12, 94, 110);
			this.portNumber = (TextBox)Add(this, new TextBox(), "", 130, 92, 80);
			this.useUPnPRouter = (CheckBox)Add(this, new CheckBox(), "Use UPnP Router", 12, 120, 300);
			this.usePortFowarding = (CheckBox)Add(this, new CheckBox(), "Port Forwarding", 12, 144, 300);
			Add(this, new Label(), "Custom Address:", 12, 172, 110);
			this.customIPAddress = (TextBox)Add(this, new TextBox(), "", 130, 170, 180);
			this.useRefresh = (CheckBox)Add(this, new CheckBox(), "Refresh Page Every (seconds):", 12, 198, 200);
			this.refreshInterval = (NumericUpDown)Add(this, new NumericUpDown(), "", 220, 196, 60);
			this.refreshInterval.Minimum = 1;
			this.refreshInterval.Maximum = 3600;
			this.loginLabel = (Label)Add(this, new Label(), "", 12, 228, 320);
			this.loginLabel.Height = 36;
			this.OK = (Button)Add(this, new Button(), "OK", 154, 272, 75);
			this.OK.Height = 23;
			this.OK.Click += new System.EventHandler(this.OK_Click);
			this.Cancel = (Button)Add(this, new Button(), "Cancel", 235, 272, 75);
			this.Cancel.Height = 23;
			this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.AcceptButton = this.OK;
			this.CancelButton = this.Cancel;
			this.ClientSize = new System.Drawing.Size(340, 306);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WebServerForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Web Server";
		}

		private void OK_Click(object sender, EventArgs e)
		{
			int port;
			// Uses the same 1-65535 rule as the mail port, and leaves the dialog open on failure.
			if(!Int32.TryParse(portNumber.Text, out port) || port <= 0 || port > 65535)
			{
				errorProvider.SetError(portNumber, "The port number is invalid");
				return;
			}
			remoteViewer.ActivateWebServer = activateWebServer.Checked;
			remoteViewer.WebUserName = webUserName.Text;
			remoteViewer.WebPassword = webPassword.Text;
			// The port is stored in its parsed form, so " 080" is saved as "80".
			remoteViewer.PortNumber = port.ToString();
			remoteViewer.UseUPnPRouter = useUPnPRouter.Checked;
			remoteViewer.UsePortFowarding = usePortFowarding.Checked;
			remoteViewer.CustomIPAddress = customIPAddress.Text;
			remoteViewer.UseRefresh = useRefresh.Checked;
			// The decimal Value is a whole number from 1 to 3600, so the cast loses nothing.
			remoteViewer.RefreshInterval = (int)refreshInterval.Value;
			// Setting DialogResult closes the modal dialog with OK.
			DialogResult = DialogResult.OK;
		}
	}
}
