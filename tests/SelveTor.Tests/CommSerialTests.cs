/*
 * Each test gets a fresh socat pty pair, because xUnit builds a new instance of the class for
 * every test. The constructor waits up to 5 s (100 times 50 ms) for both links and opens the
 * device end itself. Dispose stops socat with SIGTERM. The tests run Comm with CRC on and off.
 * With CRC, Send appends the CRC high byte first, and Receive gathers a frame split over several
 * reads. A stream whose CRC never checks ends in 0 and null. Without CRC, both directions pass the
 * bytes unchanged.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Threading.Tasks;
using SelveTor;
using Xunit;

namespace SelveTor.Tests
{
    /// <summary>
    /// Comm's serial path over a fresh pty pair ttyS92 (socat): the test holds the device end.
    /// </summary>
    public class CommSerialTests : IDisposable
    {
        private const string Port = "/dev/ttyS92";
        private readonly Process socat;
        private readonly FileStream device;

        public CommSerialTests()
        {
            // raw and echo=0 pass bytes unchanged and keep the pty from echoing writes back.
            socat = Process.Start(new ProcessStartInfo("socat",
                "pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=/tmp/ttyS92.device") { UseShellExecute = false });
            // Polls for both links, since either end may appear first.
            for (var i = 0; i < 100 && !(File.Exists(Port) && File.Exists("/tmp/ttyS92.device")); i++) Thread.Sleep(50);
            // Opened read-write with a one-byte buffer; writes are still followed by Flush.
            device = new FileStream("/tmp/ttyS92.device", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        }

        public void Dispose()
        {
            // Sends SIGTERM through the kill command, not Process.Kill, then waits up to 3 s for
            // socat to exit before closing the device end.
            Process.Start("kill", "-TERM " + socat.Id).WaitForExit();
            socat.WaitForExit(3000);
            device.Dispose();
        }

        [Fact]
        public void With_crc_send_appends_it_high_byte_first_and_receive_gathers_a_split_frame()
        {
            var comm = new Comm(new SerialPort(Port) { ReadTimeout = 2000 }, true);
            Assert.True(comm.ConnectComm());
            Assert.Equal("COM:" + Port, comm.GetConnectType());

            // A count of 2 sends only 0x05 and 0x01, drops 0xEE and appends the CRC, so four bytes
            // reach the device. Success returns 1.
            Assert.Equal(1, comm.Send(new byte[] { 0x05, 0x01, 0xEE }, 2));
            var crc = CRC.CRC16(new byte[] { 0x05, 0x01 }, 2);
            Assert.Equal(new byte[] { 0x05, 0x01, (byte)(crc >> 8), (byte)crc }, ReadDevice(4));

            // Seven payload bytes followed by their CRC, high byte first, in the last two slots.
            var frame = new byte[] { 0x01, 0x03, 0x04, 0x00, 0x0A, 0x00, 0x0B, 0, 0 };
            crc = CRC.CRC16(frame, 7);
            frame[7] = (byte)(crc >> 8);
            frame[8] = (byte)crc;
            var writer = OnThread(() =>
            {
                // Pieces of 3, 4 and 2 bytes go out 60 ms apart, so Receive must keep reading
                // until the whole nine-byte frame is in.
                foreach (var part in new[] { new[] { 0, 3 }, new[] { 3, 4 }, new[] { 7, 2 } })
                {
                    device.Write(frame, part[0], part[1]);
                    device.Flush();
                    Thread.Sleep(60);
                }
            });
            Assert.Equal(9, comm.Receive(out var data));
            Assert.Equal(frame, data);
            writer.Wait();

            Assert.True(comm.CloseComm());
            Assert.False(comm.IsConnect());
        }

        [Fact]
        public void With_crc_a_frame_whose_crc_never_checks_gives_0_and_null()
        {
            var comm = new Comm(new SerialPort(Port) { ReadTimeout = 2000 }, true);
            Assert.True(comm.ConnectComm());
            var stop = false;
            var writer = OnThread(() =>
            {
                // No prefix of 0x22, 0x33, ... 0xFF, 0x11, 0x22, ... has a CRC of 0, however the reads split it.
                for (var i = 1; !stop && i < 40; i++)
                {
                    // i % 15 + 1 runs 2 to 15 and then 1, giving 0x22 up to 0xFF and then 0x11. 39
                    // bytes at 50 ms span about 2 s, the port's ReadTimeout.
                    device.WriteByte((byte)(0x11 * (i % 15 + 1)));
                    device.Flush();
                    Thread.Sleep(50);
                }
            });
            Assert.Equal(0, comm.Receive(out var data));
            Assert.Null(data);
            // Ends the writer early once Receive has given up.
            stop = true;
            writer.Wait();
            comm.CloseComm();
        }

        [Fact]
        public void Without_crc_send_and_receive_are_plain()
        {
            var comm = new Comm(new SerialPort(Port) { ReadTimeout = 2000 });
            Assert.True(comm.ConnectComm());
            Assert.Equal(1, comm.Send(new byte[] { 0x41, 0x42, 0x43 }, 3));
            Assert.Equal(new byte[] { 0x41, 0x42, 0x43 }, ReadDevice(3));

            device.Write(new byte[] { 7, 8, 9 }, 0, 3);
            device.Flush();
            Assert.Equal(3, comm.Receive(out var data));
            Assert.Equal(new byte[] { 7, 8, 9 }, data);

            Assert.True(comm.CloseComm());
            // After CloseComm, Receive gives 0 and null.
            Assert.Equal(0, comm.Receive(out data));
            Assert.Null(data);
        }

        // A thread of its own, so a busy thread pool cannot hold back the device end.
        private static Task OnThread(Action body)
        {
            return Task.Factory.StartNew(body, TaskCreationOptions.LongRunning);
        }

        // Reads of 256 go straight to the pty: Mono's FileStream would keep smaller ones in its
        // buffer and send them back out with the next write.
        private byte[] ReadDevice(int count)
        {
            // Filled on the reader thread and read only after Wait has returned.
            var got = new MemoryStream();
            var read = OnThread(() =>
            {
                var chunk = new byte[256];
                while (got.Length < count) got.Write(chunk, 0, device.Read(chunk, 0, chunk.Length));
            });
            // Fails the test if the bytes do not come within 3 s.
            Assert.True(read.Wait(3000), "nothing came down the line");
            return got.ToArray();
        }
    }
}
