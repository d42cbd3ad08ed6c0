using System;
using System.IO;
using System.Net;
using System.Net.Sockets;

namespace SocketEx
{
	/// <summary>
	/// A blocking TCP client over a socket; subclasses take over once the connection is ready.
	/// </summary>
	public class TcpClient : IDisposable
	{
		private readonly Socket socket;
		private Stream stream;

		public TcpClient(AddressFamily family)
		{
			socket = new Socket(family, SocketType.Stream, ProtocolType.Tcp);
		}

		protected void InnerConnect(EndPoint remoteEndPoint)
		{
			socket.Connect(remoteEndPoint);
			stream = new NetworkStream(socket, true);
			HandleConnectionReady();
		}

		public virtual Stream GetStream()
		{
			return stream;
		}

		protected virtual void HandleConnectionReady()
		{
		}

		public void Dispose()
		{
			if (stream != null)
				stream.Dispose();
			socket.Dispose();
		}
	}
}
