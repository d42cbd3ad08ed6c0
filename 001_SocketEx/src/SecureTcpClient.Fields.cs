/*
 * Holds SecureTcpClient's state: a BouncyCastle TLS client and a stream.
 */
using System.IO;
using Org.BouncyCastle.Crypto.Tls;

namespace SocketEx
{
	public partial class SecureTcpClient
	{
		private readonly TlsClient tlsClient;
		private Stream secureStream;
	}
}
