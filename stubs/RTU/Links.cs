// Part of the RTU stand-in (see Device.cs): its links. UDP on a local address, port 1503 for frames
// and 1504 for the monitor text; the device end of a serial line, framed with the CRC as SelveTor's
// Comm does with CRC on (the shell's Connect dialog opens its end with Comm(serialPort, true)).
using System;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using SelveTor;

namespace RTU
{
    public class Links : IDisposable
    {
        private readonly Device device;
        private UdpClient udp, monitor;
        private SerialPort port;
        private volatile bool stop;

        /// <summary>ip: the local address for UDP 1503/1504, or null for none; serial: the device end
        /// of a serial line (e.g. /tmp/ttyS97.device), or null for none.</summary>
        public Links(Device device, string ip, string serial)
        {
            this.device = device;
            if (ip != null)
            {
                udp = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), 1503));
                monitor = new UdpClient(new IPEndPoint(IPAddress.Parse(ip), 1504));
                Start(() => Serve(udp, req => device.Handle(req, "DEBUG")));
                Start(() => Serve(monitor, req => Encoding.Default.GetString(req) == "monitor" && device.Monitor() is string s ? Encoding.Default.GetBytes(s) : null));
            }
            if (serial != null)
            {
                port = new SerialPort(serial) { ReadTimeout = 500 };
                var comm = new Comm(port, true);
                if (!comm.ConnectComm()) throw new InvalidOperationException("cannot open " + serial);
                Start(() => SerialLoop(comm));
            }
        }

        private static void Start(ThreadStart loop)
        {
            new Thread(loop) { IsBackground = true }.Start();
        }

        private void Serve(UdpClient client, Func<byte[], byte[]> answer)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            while (!stop)
            {
                try
                {
                    var reply = answer(client.Receive(ref from));
                    if (reply != null) client.Send(reply, reply.Length, from);
                }
                catch (SocketException) { }
                catch (ObjectDisposedException) { return; }
            }
        }

        private void SerialLoop(Comm comm)
        {
            while (!stop)
            {
                byte[] req;
                // Comm.Receive with CRC on gives back a whole frame whose CRC checks out, or 0.
                if (comm.Receive(out req) <= 2) continue;
                var reply = device.Handle(req, "COM0");
                if (reply != null) comm.Send(reply, reply.Length);
            }
        }

        public void Dispose()
        {
            stop = true;
            if (udp != null) { udp.Close(); monitor.Close(); }
            if (port != null) port.Close();
        }

        // Usage: RTU.exe [config file] [udp=IP|udp=none] [serial=DEVICE END] [KEY=value ...]
        // Without a config file it reads rtu.conf beside the exe; KEY=value words override its lines.
        public static void Main(string[] args)
        {
            string file = null, ip = "127.0.0.1", serial = null;
            var overrides = new System.Collections.Generic.List<string>();
            foreach (var a in args)
            {
                if (a.StartsWith("udp=", StringComparison.OrdinalIgnoreCase)) ip = a.Substring(4) == "none" ? null : a.Substring(4);
                else if (a.StartsWith("serial=", StringComparison.OrdinalIgnoreCase)) serial = a.Substring(7);
                else if (a.Contains("=")) overrides.Add(a);
                else file = a;
            }
            if (file == null) file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rtu.conf");
            var device = new Device(Config.Load(file, overrides));
            using (new Links(device, ip, serial))
            {
                Console.WriteLine("RTU stand-in: " + file + (ip != null ? ", UDP " + ip + ":1503/1504" : "") + (serial != null ? ", serial " + serial : ""));
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
