// Stand-in for the feedback mail server (smtp.mail.example, port 26) that SkinTest.SEND_TRANSLATION_SUGGEST
// mails to. The SmtpServer package serves SMTP on the address in ANATOMY_SMTP (default 127.0.0.1:2525)
// with STARTTLS and AUTH LOGIN/PLAIN after it; the login is accepted. Each mail received is kept as a
// file (<time>.eml, as sent) in the folder ANATOMY_MAIL (default ./mail). The certificate is made at
// start and written to cert.pem in that folder: the program trusts it when SSL_CERT_FILE names that file.
using System;
using System.Buffers;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using SmtpServer;
using SmtpServer.Authentication;
using SmtpServer.ComponentModel;
using SmtpServer.Protocol;
using SmtpServer.Storage;

public static class MailServer
{
	static string Setting(string name, string fallback)
	{
		string value = Environment.GetEnvironmentVariable(name);
		return string.IsNullOrEmpty(value) ? fallback : value;
	}

	public static int Main()
	{
		Start(Setting("ANATOMY_SMTP", "127.0.0.1:2525"), Setting("ANATOMY_MAIL", "mail")).Wait();
		return 0;
	}

	/// <summary>Serves on host:port until stop is cancelled; folder/cert.pem is written before it returns.</summary>
	public static Task Start(string address, string folder, CancellationToken stop = default(CancellationToken))
	{
		string host = address.Split(':')[0];
		int port = int.Parse(address.Split(':')[1]);
		X509Certificate2 certificate = MakeCertificate(host);
		Directory.CreateDirectory(folder);
		File.WriteAllText(Path.Combine(folder, "cert.pem"), certificate.ExportCertificatePem());
		ISmtpServerOptions options = new SmtpServerOptionsBuilder()
			.ServerName(host)
			.Endpoint(e => e.Endpoint(new IPEndPoint(IPAddress.Parse(host), port)).Certificate(certificate)
				.AllowUnsecureAuthentication(false).AuthenticationRequired(true))
			.Build();
		var services = new ServiceProvider();
		services.Add(new FolderStore(folder));
		services.Add(new AnyLogin());
		return new SmtpServer.SmtpServer(options, services).StartAsync(stop);
	}

	static X509Certificate2 MakeCertificate(string host)
	{
		var request = new CertificateRequest("CN=" + host, ECDsa.Create(ECCurve.NamedCurves.nistP256), HashAlgorithmName.SHA256);
		var names = new SubjectAlternativeNameBuilder();
		names.AddIpAddress(IPAddress.Parse(host));
		request.CertificateExtensions.Add(names.Build());
		request.CertificateExtensions.Add(new X509EnhancedKeyUsageExtension(new OidCollection { new Oid("1.3.6.1.5.5.7.3.1") }, false));
		return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(30));
	}

	class FolderStore : MessageStore
	{
		readonly string folder;
		int count;
		public FolderStore(string folder) { this.folder = folder; }

		public override async Task<SmtpResponse> SaveAsync(ISessionContext context, IMessageTransaction transaction, ReadOnlySequence<byte> buffer, CancellationToken cancellationToken)
		{
			string name = DateTime.UtcNow.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref count) + ".eml";
			await File.WriteAllBytesAsync(Path.Combine(folder, name), buffer.ToArray(), cancellationToken);
			return SmtpResponse.Ok;
		}
	}

	class AnyLogin : UserAuthenticator
	{
		public override Task<bool> AuthenticateAsync(ISessionContext context, string user, string password, CancellationToken token)
		{
			return Task.FromResult(user.Length > 0 && password.Length > 0);
		}
	}
}
