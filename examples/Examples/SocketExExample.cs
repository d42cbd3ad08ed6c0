/*
 * Creates a self-signed CN=localhost certificate and starts a loopback listener on a port the
 * system chooses. A background task serves one TLS echo with SslStream, while the client connects
 * through SocketEx.SecureTcpClient using a Bouncy Castle TLS client that keeps the server's
 * certificate. The listener must be started before the server task and the client. The client
 * sends a string and prints the echo, and only after its using block ends does Run wait on the
 * server task for the negotiated protocol.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using Org.BouncyCastle.Crypto.Tls;
using SocketEx;

namespace Ralvefen.Examples
{
    // A TLS connection through SecureTcpClient to an in-process TLS echo server on 127.0.0.1.
    public static class SocketExExample
    {
        public static int Run()
        {
            using (X509Certificate2 certificate = CreateCertificate())
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
                listener.Start();
                Task<SslProtocols> server = EchoOnceAsync(listener, certificate);
                AcceptAllTlsClient tlsClient = new AcceptAllTlsClient();
                using (SecureTcpClient client = new SecureTcpClient("localhost", ((IPEndPoint)listener.LocalEndpoint).Port, tlsClient))
                {
                    Stream stream = client.GetStream();
                    Console.WriteLine("client stream: " + stream.GetType().FullName);
                    // Index 0 is the certificate TLS sends first in the chain, the server's own,
                    // so this prints CN=localhost.
                    Console.WriteLine("server certificate: " + tlsClient.ServerCertificate.GetCertificateAt(0).Subject);
                    Console.WriteLine("sent: hello over TLS");
                    Console.WriteLine("echoed: " + Exchange(stream, "hello over TLS"));
                }
                Console.WriteLine("server protocol: " + server.Result);
                listener.Stop();
            }
            return 0;
        }

        // Writes text and reads back what the peer answers.
        public static string Exchange(Stream stream, string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            stream.Write(data, 0, data.Length);
            stream.Flush();
            // One read of up to 256 bytes. The 14 bytes of "hello over TLS" fit, but a longer
            // reply could come back cut short.
            byte[] buffer = new byte[256];
            int read = stream.Read(buffer, 0, buffer.Length);
            // Only the bytes actually read are decoded, so a read of 0 gives an empty string.
            return Encoding.UTF8.GetString(buffer, 0, read);
        }

        public static X509Certificate2 CreateCertificate()
        {
            using (RSA rsa = RSA.Create(2048))
            {
                System.Security.Cryptography.X509Certificates.CertificateRequest request =
                    new System.Security.Cryptography.X509Certificates.CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
                // Validity runs from a day before now to a day after, so the certificate is
                // already valid when the handshake happens.
                return request.CreateSelfSigned(DateTimeOffset.UtcNow.AddDays(-1), DateTimeOffset.UtcNow.AddDays(1));
            }
        }

        // Accepts one connection, wraps it in TLS, echoes the first bytes it reads, and reports the negotiated protocol.
        public static Task<SslProtocols> EchoOnceAsync(TcpListener listener, X509Certificate2 certificate)
        {
            return Task.Run(() =>
            {
                using (System.Net.Sockets.TcpClient accepted = listener.AcceptTcpClient())
                {
                    SslStream ssl = new SslStream(accepted.GetStream());
                    // No client certificate is asked for, and the system picks the protocol
                    // version.
                    ssl.AuthenticateAsServer(certificate);
                    byte[] buffer = new byte[4096];
                    // A single read, echoed back with exactly the count received.
                    int read = ssl.Read(buffer, 0, buffer.Length);
                    ssl.Write(buffer, 0, read);
                    ssl.Flush();
                    // The protocol is read before the using block disposes the connection.
                    return ssl.SslProtocol;
                }
            });
        }

        // A TLS client that accepts whatever certificate the server sends and keeps it.
        public class AcceptAllTlsClient : DefaultTlsClient, TlsAuthentication
        {
            public Certificate ServerCertificate { get; private set; }

            /// <summary>
            /// Returning this makes the class its own authentication handler, so the library calls
            /// NotifyServerCertificate and GetClientCredentials on it during the handshake.
            /// </summary>
            public override TlsAuthentication GetAuthentication()
            {
                return this;
            }

            public void NotifyServerCertificate(Certificate serverCertificate)
            {
                ServerCertificate = serverCertificate;
            }

            public TlsCredentials GetClientCredentials(Org.BouncyCastle.Crypto.Tls.CertificateRequest certificateRequest)
            {
                // Null means no client certificate is sent if the server asks for one.
                return null;
            }
        }
    }
}
