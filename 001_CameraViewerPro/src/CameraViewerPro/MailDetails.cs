/*
 * A serializable holder for mail settings: login, server, sender, receiver and carbon-copy
 * addresses and names, and the SMTP port. Strings default to empty and the port defaults to 25.
 */
namespace CameraViewerPro
{
	using System;
	using System.Runtime.Serialization;

	[Serializable]
	public class MailDetails
	{
		private string m_Username = "";
		private string m_Password = "";
		private string m_ServerName = "";
		private string m_SenderEMail = "";
		private string m_ReceiverEMail = "";
		private string m_ReceiverName = "";
		private string m_CarbonCopyEMail = "";
		private string m_CarbonCopyName = "";
		/// <summary>
		/// OptionalField lets data saved without this field still deserialize. Initializers do not
		/// run on deserialization, so such data leaves the port at 0, and OnDeserialized then
		/// replaces it with 25.
		/// </summary>
		[OptionalField]
		private int m_SmtpPort = 25;

		//Deserialized
		[OnDeserialized()]
		private void OnDeserialized(StreamingContext context)
		{
			//Uupgrade structure /settings
			if(this.SmtpPort == 0)
				this.SmtpPort = 25;
		}

		public string Username
		{
			get { return m_Username;}
			set { m_Username = value; }
		}

		public string Password
		{
			get { return m_Password;}
			set { m_Password = value; }
		}

		public string ServerName
		{
			get { return m_ServerName;}
			set { m_ServerName = value; }
		}

		public string SenderEMail
		{
			get { return m_SenderEMail;}
			set { m_SenderEMail = value; }
		}

		public string ReceiverEMail
		{
			get { return m_ReceiverEMail;}
			set { m_ReceiverEMail = value; }
		}

		public string ReceiverName
		{
			get { return m_ReceiverName;}
			set { m_ReceiverName = value; }
		}

		public string CarbonCopyEMail
		{
			get { return m_CarbonCopyEMail;}
			set { m_CarbonCopyEMail = value; }
		}

		public string CarbonCopyName
		{
			get { return m_CarbonCopyName;}
			set { m_CarbonCopyName = value; }
		}

		public int SmtpPort
		{
			get { return m_SmtpPort;}
			set { m_SmtpPort = value; }
		}
	}
}
