/*
 * Adds TLS to a TCP connection: once the connection is ready, a BouncyCastle handshake runs over
 * the plain stream with the supplied TLS client, and GetStream then returns the encrypted stream.
 */
using System.IO;
using System.Net;
using Org.BouncyCastle.Crypto.Tls;

namespace SocketEx
{
	public partial class SecureTcpClient : TcpClient
	{
		public SecureTcpClient(string host, int port, TlsClient tlsClient)
			: base(System.Net.Sockets.AddressFamily.InterNetwork)
		{
			this.tlsClient = tlsClient;

			InnerConnect(new DnsEndPoint(host, port));
		}

		public override Stream GetStream()
		{
			// Until the handshake sets secureStream, callers get the unencrypted base stream.
			if (secureStream != null)
				return secureStream;

			return base.GetStream();
		}

		protected override void HandleConnectionReady()
		{
			Stream stream = GetStream();
			TlsProtocolHandler tlsProtocolHandler = new TlsProtocolHandler(stream, new Org.BouncyCastle.Security.SecureRandom());
			tlsProtocolHandler.Connect(tlsClient);
			secureStream = tlsProtocolHandler.Stream;
		}
	}
}
