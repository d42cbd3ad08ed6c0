/*
 * Checks that SecureTcpClient carries text over TLS to a local server. A listener on a loopback
 * port that the OS picks runs the example echo server with a generated certificate. The client is
 * given a TLS client that accepts any server certificate, sends "ping" and must get it back.
 * Afterwards the server task reports the protocol it negotiated, and the client shows which
 * certificate it received.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Threading.Tasks;
using Ralvefen.Examples;
using SocketEx;
using Xunit;

namespace Libraries.Tests
{
    public class SocketExTests
    {
        [Fact]
        public async Task J1_SecureTcpClientExchangesTextOverTls()
        {
            using (X509Certificate2 certificate = SocketExExample.CreateCertificate())
            {
                TcpListener listener = Listen();
                // The server is started before the client connects, and its task finishes after
                // one exchange.
                Task<SslProtocols> server = SocketExExample.EchoOnceAsync(listener, certificate);
                SocketExExample.AcceptAllTlsClient tlsClient = new SocketExExample.AcceptAllTlsClient();
                using (SecureTcpClient client = new SecureTcpClient("localhost", Port(listener), tlsClient))
                {
                    // GetStream must return a wrapping TLS stream, not the raw NetworkStream.
                    Assert.IsNotType<NetworkStream>(client.GetStream());
                    Assert.Equal("ping", SocketExExample.Exchange(client.GetStream(), "ping"));
                }
                Assert.Equal(SslProtocols.Tls12, await server);
                // The first certificate in the chain the client saw must match the server's
                // certificate byte for byte.
                Assert.Equal(certificate.RawData, tlsClient.ServerCertificate.GetCertificateAt(0).GetEncoded());
                listener.Stop();
            }
        }

        private static TcpListener Listen()
        {
            // Port 0 asks the OS for a free port; Port reads back the one it assigned.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            return listener;
        }

        private static int Port(TcpListener listener)
        {
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }
    }
}
