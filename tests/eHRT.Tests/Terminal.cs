using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Xunit;

// DeviceControl dials the fixed port 4370, so only one test may hold it at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace eHRT.Tests
{
    /// <summary>Plays the terminal on 127.0.0.1:4370: accepts the program's session and sends records.</summary>
    sealed class Terminal : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 4370);
        TcpClient session;

        public Terminal()
        {
            listener.Start();
        }

        public void Accept(int seconds = 10)
        {
            Task<TcpClient> accept = listener.AcceptTcpClientAsync();
            Assert.True(accept.Wait(TimeSpan.FromSeconds(seconds)), "the program did not dial the terminal");
            session = accept.Result;
        }

        public void Send(string record)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(record + "\n");
            session.GetStream().Write(bytes, 0, bytes.Length);
        }

        public void Hang()
        {
            session.Close();
        }

        public void Dispose()
        {
            session?.Close();
            listener.Stop();
        }
    }
}
