/*
 * Exercises Comm over loopback UDP and TCP: connecting, Send and Receive results, ClearReceive
 * dropping pending data, CloseComm and IsConnect, and the failure cases. Each test binds port 0 so
 * the system picks a free port. In the cases tested, Receive returns a byte count with the data, 0
 * with null when a UDP socket has nothing waiting, and -1 with null once a TCP peer has closed.
 * WaitReceive polls for UDP replies because Receive there does not wait.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using SelveTor;
using Xunit;

namespace SelveTor.Tests
{
    public class CommNetTests
    {
        [Fact]
        public void Udp_connects_sends_receives_clears_and_closes()
        {
            using (var peer = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                var peerPort = ((IPEndPoint)peer.Client.LocalEndPoint).Port;
                // Comm wraps a UdpClient bound to any free loopback port; ConnectComm then sets
                // the peer it talks to.
                var comm = new Comm(new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)));
                Assert.True(comm.ConnectComm("127.0.0.1", peerPort));
                Assert.Equal("UDP/IP:127.0.0.1", comm.GetConnectType());

                // With nothing sent yet, Receive returns at once with 0 and null instead of
                // blocking.
                Assert.Equal(0, comm.Receive(out var none));
                Assert.Null(none);

                Assert.Equal(5, comm.Send(Encoding.ASCII.GetBytes("hello"), 5));
                // Receive fills from with Comm's own address, which the peer then replies to.
                var from = new IPEndPoint(IPAddress.Any, 0);
                Assert.Equal("hello", Encoding.ASCII.GetString(peer.Receive(ref from)));

                peer.Send(new byte[] { 1, 2, 3 }, 3, from);
                Assert.Equal(3, WaitReceive(comm, out var data));
                Assert.Equal(new byte[] { 1, 2, 3 }, data);

                peer.Send(new byte[] { 9 }, 1, from);
                peer.Send(new byte[] { 9 }, 1, from);
                // The pause lets both datagrams arrive, so ClearReceive has two to drop and
                // Receive then finds none.
                Thread.Sleep(200);
                comm.ClearReceive();
                Assert.Equal(0, comm.Receive(out data));

                Assert.True(comm.CloseComm());
                Assert.False(comm.IsConnect());
            }
        }

        [Fact]
        public void Tcp_connects_sends_receives_clears_and_closes()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                var comm = new Comm(new TcpClient { ReceiveTimeout = 2000 });
                Assert.True(comm.ConnectComm("127.0.0.1", port));
                Assert.True(comm.IsConnect());
                Assert.Equal("TCP/IP:127.0.0.1", comm.GetConnectType());

                using (var server = listener.AcceptTcpClient())
                {
                    var stream = server.GetStream();
                    // For TCP, a successful Send returns 1, not the byte count that UDP gives.
                    Assert.Equal(1, comm.Send(new byte[] { 7, 8 }, 2));
                    var got = new byte[2];
                    Assert.Equal(2, stream.Read(got, 0, 2));
                    Assert.Equal(new byte[] { 7, 8 }, got);

                    stream.Write(new byte[] { 4, 5, 6 }, 0, 3);
                    Assert.Equal(3, comm.Receive(out var data));
                    Assert.Equal(new byte[] { 4, 5, 6 }, data);

                    // Byte 1 is dropped by ClearReceive, so the next Receive returns only byte 2.
                    stream.Write(new byte[] { 1 }, 0, 1);
                    Thread.Sleep(200);
                    comm.ClearReceive();
                    stream.Write(new byte[] { 2 }, 0, 1);
                    Assert.Equal(1, comm.Receive(out data));
                    Assert.Equal(2, data[0]);

                    Assert.True(comm.CloseComm());
                    Assert.False(comm.IsConnect());
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void Tcp_connect_to_a_closed_port_fails_and_send_before_connect_gives_0()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            // Stopping the listener leaves a free port that refuses connections.
            listener.Stop();

            var comm = new Comm(new TcpClient { ReceiveTimeout = 1000 });
            // Send before any connect returns 0.
            Assert.Equal(0, comm.Send(new byte[] { 1 }, 1));
            Assert.False(comm.ConnectComm("127.0.0.1", port));
            Assert.False(comm.IsConnect());
        }

        [Fact]
        public void Tcp_connect_with_the_default_receive_timeout_waits_for_a_slow_connect()
        {
            // A backlog of 0 holds one connection: with it taken, the next SYN is dropped and
            // sent again after about a second, once the held connection has been accepted.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start(0);
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                using (var held = new TcpClient())
                {
                    held.Connect(IPAddress.Loopback, port);
                    // The accept waits 300 ms, then frees the held slot so the retried SYN can get
                    // through. The test passes only if ConnectComm, with TcpClient's default
                    // receive timeout, waits for that retry.
                    var accept = Task.Run(() => { Thread.Sleep(300); return listener.AcceptTcpClient(); });

                    var comm = new Comm(new TcpClient());
                    Assert.True(comm.ConnectComm("127.0.0.1", port));
                    Assert.True(comm.IsConnect());
                    // Closes the server side of the held connection that the accept returned.
                    accept.Result.Close();
                    comm.CloseComm();
                }
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void Tcp_receive_after_the_peer_closed_gives_minus_1()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var port = ((IPEndPoint)listener.LocalEndpoint).Port;
                var comm = new Comm(new TcpClient { ReceiveTimeout = 2000 });
                Assert.True(comm.ConnectComm("127.0.0.1", port));
                // The server side is closed at once, so Comm's next read sees the end of the
                // stream.
                listener.AcceptTcpClient().Close();

                Assert.Equal(-1, comm.Receive(out var data));
                Assert.Null(data);
                comm.CloseComm();
            }
            finally
            {
                listener.Stop();
            }
        }

        private static int WaitReceive(Comm comm, out byte[] data)
        {
            // Up to 50 tries 20 ms apart, about 1 s. It returns the first non-zero result, so -1
            // passes through too.
            for (var i = 0; i < 50; i++)
            {
                var r = comm.Receive(out data);
                if (r != 0) return r;
                Thread.Sleep(20);
            }
            data = null;
            return 0;
        }
    }
}
