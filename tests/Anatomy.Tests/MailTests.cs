/*
 * Checks the three feedback forms that send mail through the server named by ANATOMY_SMTP.
 * MailServer.Start gets a free local address and the folder that Mails later reads .eml files
 * from; the certificate path in that folder goes into SSL_CERT_FILE through libc's setenv. The
 * mails are read back in file-name order and matched to the forms by subject and body. The second
 * test leaves the address unused, so the send fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;
using Xunit;

public class MailTests
{
	// .NET on Linux reads SSL_CERT_FILE from the native environment, as start.sh hands it to the program;
	// Environment.SetEnvironmentVariable does not reach that one.
	[DllImport("libc")] static extern int setenv(string name, string value, int overwrite);

	/// <summary>
	/// Binding port 0 lets the system choose a port, which is then released so it can be used;
	/// nothing listens there until a server starts.
	/// </summary>
	static string FreeAddress()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		int port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		return "127.0.0.1:" + port;
	}

	/// <summary>The program as a returning English user starts it, mailing to ANATOMY_SMTP = address.</summary>
	static void Start(string address)
	{
		Environment.SetEnvironmentVariable("ANATOMY_SMTP", address);
		string data = Path.Combine(Path.GetTempPath(), "anatomy-test-" + Guid.NewGuid().ToString("N"));
		// The ActiveEnglish folder, created before the start, keeps the language dialog away.
		Directory.CreateDirectory(Path.Combine(data, "ActiveEnglish"));
		Player.StartMain(data);
	}

	/// <summary>The mails in the folder, oldest first, with quoted-printable soft line breaks joined.</summary>
	static string[] Mails(string folder)
	{
		// The soft breaks are removed so that whole sentences can be matched across the encoder's
		// line breaks.
		return Directory.GetFiles(folder, "*.eml").OrderBy(f => f).Select(f => File.ReadAllText(f).Replace("=\r\n", "")).ToArray();
	}

	[Fact]
	public void TheThreeSendButtonsMailTheirText()
	{
		string folder = Path.Combine(Path.GetTempPath(), "anatomy-mail-" + Guid.NewGuid().ToString("N"));
		string address = FreeAddress();
		using (var stop = new CancellationTokenSource())
		{
			MailServer.Start(address, folder, stop.Token);
			// The last argument, 1, overwrites any value already set.
			setenv("SSL_CERT_FILE", Path.Combine(folder, "cert.pem"), 1);
			Start(address);

			// The click at 970, 160 focuses the About box's text field before typing.
			Player.Run("click About\nclickat 970 160\ntype great viewer\nclick Send");
			Player.Run("click Skeletal System\nclick patela, L\nclick Data\nclickat 730 690\ntype call it kneecap\nclick Suggest a better text");
			Player.Run("click Image\nclickat 730 690\ntype http://images.example/knee.jpg\nclick Send better image link");
			// Cancelling stops the server before the mails are counted.
			stop.Cancel();
		}

		Assert.DoesNotContain("[exception]", Player.Output.ToString());
		string[] mails = Mails(folder);
		// One mail per form, in order; the part name patela, L appears in both part forms.
		Assert.Equal(3, mails.Length);
		Assert.Contains("Subject: GENERAL FEEDBACK from User", mails[0]);
		Assert.Contains("FROM ABOUT BOX : FEEDBACK . THIS IS SUGGESTION : great viewer <<<", mails[0]);
		Assert.Contains("Subject: SPECIFIC FEEDBACK from User", mails[1]);
		Assert.Contains("SUGGESTION FIELD : patela, L . THIS IS SUGGESTION : call it kneecap <<<", mails[1]);
		Assert.Contains("Subject: SPECIFIC FEEDBACK from IMAGE_USER_SUGGEST_MESSAGE", mails[2]);
		Assert.Contains("SUGGESTION FIELD : patela, L . THIS IS BETTER IMAGE LINK SUGGESTION : http://images.example/knee.jpg <<<", mails[2]);
		Assert.All(mails, m => Assert.Contains("To: feedback@mail.example", m));
	}

	[Fact]
	public void WithNoMailServerTheSendFailsAndTheFeedbackStays()
	{
		// A free address where nothing listens.
		Start(FreeAddress());

		Player.Run("click About\nclickat 970 160\ntype great viewer\nclick Send");

		Assert.DoesNotContain("[exception]", Player.Output.ToString());
		// The typed feedback stays on screen and no exception is logged.
		Assert.True(Player.Shows("great viewer"));
	}
}
