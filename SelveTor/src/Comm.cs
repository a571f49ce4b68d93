/*
 * Wraps one transport behind a single Send/Receive interface: a serial port, a TcpClient or a
 * UdpClient. The constructor picks the transport and records it in the type field (1, 2 or 3), and
 * every public method branches on that field. Callers connect with ConnectComm, exchange data with
 * Send and Receive, can drop stale input with ClearReceive, and finish with CloseComm. For TCP,
 * the network stream used by Send, Receive and ClearReceive exists only after a successful
 * ConnectComm. Serial frames can carry a CRC16 that is appended on send and checked on receive.
 * Failures are caught and reported as 0, -1 or false rather than thrown.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SelveTor
{
    public class Comm
    {
        private System.IO.Ports.SerialPort serialPort;	//定义串口
        private NetworkStream netStream;				//定义网络数据流
        private TcpClient tcpClient;					//定义TCPClient
        private UdpClient udpClient;					// 1是串口 2是以太网
        /// <summary>
        /// Transport selector, set only by the constructors: 1 for serial, 2 for TCP, 3 for UDP.
        /// </summary>
        private byte type;
        /// <summary>
        /// Holds the result of the last ConnectComm, or false after a successful CloseComm. A peer
        /// closing the link, seen as -1 from Receive, does not change it.
        /// </summary>
        private bool isConnect;
        /// <summary>
        /// _ip and _port are filled only by ConnectComm(ip, port) for TCP and UDP, and the
        /// parameterless ConnectComm reuses them. With no stored address, IPAddress.Parse throws
        /// and that connect returns false.
        /// </summary>
        private string _ip;
        private int _port;
        /// <summary>
        /// Set only by the two-argument serial constructor, and consulted only on the serial path.
        /// </summary>
        private bool _crc_enable;

        #region //声明构造函数
        public Comm(System.IO.Ports.SerialPort sp)
        {
            serialPort = sp;
            type = 1;
        }

        //Modbus 以太网 TCP/IP 协议

        public Comm(TcpClient tc)
        {
            tcpClient = tc;
            type = 2;
        }

        // 数据链路层 udp 协议

        public Comm(UdpClient uc)
        {
            udpClient = uc;
            type = 3;
        }

        public Comm(System.IO.Ports.SerialPort sp, bool crc_enable)
        {
            serialPort = sp;
            type = 1;
            _crc_enable = crc_enable;
        }
        #endregion

        // 串口发送数据
        private int serial_send(byte[] tx_buf, int len)
        {
            try
            {
                if (_crc_enable)
                {
                    // The sent frame is the first len bytes followed by their CRC16, high byte
                    // first, so it is two bytes longer than the input.
                    var new_buf = new byte[len + 2];
                    var crc16 = CRC.CRC16(tx_buf, (ushort)len);
                    Array.Copy(tx_buf, new_buf, len);
                    new_buf[len] = (byte)(crc16 >> 8);
                    new_buf[len + 1] = (byte)crc16;
                    serialPort.Write(new_buf, 0, new_buf.Length);
                }
                else
                {
                    serialPort.Write(tx_buf, 0, len);
                }
            }
            catch
            {
                // Any write failure, such as a closed port or a write timeout, reports 0; success
                // reports 1.
                return 0;
            }
            return 1;
        }

        // 串口接收数据
        private int serial_receive(out byte[] rx_buf)
        {
            var receive = 0;

            try
            {
                // A CRC frame is assembled in this 1024-byte buffer, and each read asks only for
                // the space still left.
                var frame_buf = new byte[1024];

                if (_crc_enable)
                {
                    var r_count = 0;
                    // Keeps reading until the CRC16 over everything received so far is zero, which
                    // the loop takes as a complete frame with its trailing CRC. It tries at most
                    // five reads, pausing 100 ms between them. A read that times out throws, and
                    // the catch returns 0.
                    do
                    {
                        if (r_count != 0) Thread.Sleep(100);
                        r_count += 1;
                        var read_buf = new byte[1024];
                        var count = serialPort.Read(read_buf, 0, frame_buf.Length - receive);
                        Array.Copy(read_buf, 0, frame_buf, receive, count);
                        receive += count;
                    }
                    while (CRC.CRC16(frame_buf, (ushort)receive) != 0 && r_count < 5);

                    // Five reads without a valid CRC count as failure.
                    if (CRC.CRC16(frame_buf, (ushort)receive) != 0)
                    {
                        rx_buf = null;
                        return 0;
                    }
                }
                else
                {
                    // Without CRC, one Read returns whatever is buffered, at least one byte, so a
                    // frame may arrive split over several calls.
                    receive = serialPort.Read(frame_buf, 0, frame_buf.Length);
                }

                // The returned array is trimmed to the bytes read and, with CRC enabled, still
                // ends with the two CRC bytes.
                rx_buf = new byte[receive];
                Array.Copy(frame_buf, rx_buf, receive);
            }
            catch
            {
                rx_buf = null;
                return 0;
            }

            return receive;
        }

        #region //发送数据
        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data">要发送的数据</param>
        /// <returns>返回值</returns> 
        public int Send(byte[] data, int len)
        {
            // Returns 1 for a completed serial or TCP write and the byte count from udpClient.Send
            // for UDP. It returns 0 on any exception or unknown type. On TCP before a successful
            // connect, netStream is null, so the call also returns 0.
            int r;
            try
            {
                if (type == 1) //串口方式
                {
                    r = serial_send(data, len);
                }
                else if (type == 2) //以太网
                {
                    netStream.Write(data, 0, len); //发送数据
                    r = 1;
                }
                else if (type == 3) //UDP 以太网
                {
                    r = udpClient.Send(data, len);
                }
                else r = 0;
            }
            catch
            {
                r = 0;
            } //返回出错
            return r; //返回发送的结果
        }
        #endregion

        #region 接收数据
        // 接收数据 当接收到的数据小于 0 时说明连接出现问题了
        public int Receive(out byte[] data)
        {
            int r;
            // A single TCP read takes at most 10000 bytes, so longer data is spread over several
            // calls.
            var temp_data = new byte[10000];
            try
            {
                if (type == 1) // 串口接收数据
                {
                    // The serial path catches its own errors and returns 0, so -1 only comes from
                    // TCP or UDP.
                    return serial_receive(out data);
                }
                else if (type == 2) //TCP 读取数据
                {
                    r = netStream.Read(temp_data, 0, temp_data.Length);
                    // A zero-byte read means the peer closed the connection.
                    if (r == 0) //对方已关闭连接
                    {
                        data = null;
                        return -1;
                    }
                    data = new byte[r];
                    Array.Copy(temp_data, 0, data, 0, r);
                }
                else if (type == 3) //以太网 UDP
                {
                    var remoteIpep = new IPEndPoint(IPAddress.Any, 0);
                    // Checking Available keeps UDP from blocking: with no datagram queued, the
                    // call returns 0 and null instead of waiting.
                    if (udpClient.Available > 0)
                    {
                        data = udpClient.Receive(ref remoteIpep);
                        r = data.Length;
                    }
                    else
                    {
                        r = 0;
                        data = null;
                    }
                }
                else
                {
                    r = 0;
                    data = null;
                }
            }
            catch
            {
                // Socket errors, including a read timeout on the TCP stream, are reported as -1.
                r = -1;
                data = null;
            }
            return r;
        }
        #endregion

        #region 关闭连接
        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <returns></returns>
        public bool CloseComm()
        {
            bool r;
            try
            {
                if (type == 1)
                {
                    if (serialPort.IsOpen) serialPort.Close(); //如果串口开启则关闭
                    r = true;
                }
                else if (type == 2)
                {
                    // Closed also after the peer dropped the link or the connect failed.
                    if (netStream != null) netStream.Close();
                    // Closing the TcpClient disposes it, so this Comm cannot connect again, and a
                    // later ConnectComm returns false through its catch.
                    tcpClient.Close();
                    r = true;
                }
                else if (type == 3)
                {
                    udpClient.Close();
                    r = true;
                }
                else r = false;

            }
            catch
            {
                r = false;
            }
            // A successful close leaves isConnect false; a failed one leaves it true.
            isConnect = !r;
            return r;
        }
        #endregion

        #region //连接设备
        /// <summary>
        /// Each Comm has its own connect timeout signal and result.
        /// </summary>
        private readonly ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        private bool IsConnectionSuccessful = false;
        private Exception socketexception;
        /// <summary>
        /// Called when BeginConnect completes. EndConnect either succeeds or throws, and the
        /// outcome is stored in IsConnectionSuccessful before the event is set, so the waiting
        /// ConnectComm reads a settled result.
        /// </summary>
        private void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                IsConnectionSuccessful = false;
                var tcpclient = (TcpClient)asyncresult.AsyncState;
                // If the client has no socket, EndConnect is skipped and the attempt counts as
                // failed.
                if (tcpclient.Client != null)
                {
                    tcpclient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception ex)
            {
                IsConnectionSuccessful = false;
                socketexception = ex;
            }
            finally
            {
                // The event is set in finally so the waiter wakes on failure as well as success.
                TimeoutObject.Set();
            }
        }

        /// <summary>
        /// 连接串口或以太网
        /// </summary>
        /// <returns>TRUE为连接成功，FALSE为连接失败</returns>
        public bool ConnectComm()
        {
            bool r;
            try
            {
                if (type == 1)
                {
                    // Open throws if the port is missing or busy, and the catch turns that into
                    // false. DiscardInBuffer then drops bytes that arrived before this connect.
                    serialPort.Open();
                    serialPort.DiscardInBuffer();
                    r = serialPort.IsOpen;
                }
                else if (type == 2)
                {
                    // The event and the flag are reset before starting, so a signal or result left
                    // from an earlier attempt is not taken for this one.
                    TimeoutObject.Reset();
                    IsConnectionSuccessful = false;
                    tcpClient.BeginConnect(IPAddress.Parse(_ip), _port,
                           new AsyncCallback(CallBackMethod), tcpClient);
                    Thread.Sleep(50);

                    // ReceiveTimeout doubles as the connect timeout; at its default of 0 there is
                    // no timeout, as for a receive.
                    if (TimeoutObject.WaitOne(tcpClient.ReceiveTimeout == 0 ? Timeout.Infinite : tcpClient.ReceiveTimeout, false))
                    {
                        // Reached once the callback has run. The stream is opened only on success,
                        // so a refused connect returns false and leaves netStream unset.
                        if (IsConnectionSuccessful)
                            netStream = tcpClient.GetStream();

                        r = IsConnectionSuccessful;
                    }
                    else
                    {
                        // Timed out: the connect still pending is dropped with its socket.
                        tcpClient.Close();
                        r = false;
                    }
                }
                else if (type == 3)
                {
                    // UDP Connect only fixes the default remote endpoint and exchanges no packet,
                    // so true says nothing about the peer.
                    udpClient.Connect(IPAddress.Parse(_ip), _port);
                    r = true;
                }
                else r = false;
            }
            catch
            {
                r = false;
            }
            // isConnect mirrors the result, including false after a timeout or an exception.
            isConnect = r;
            return r;
        }

        /// <summary>
        /// 连接串口或以太网
        /// </summary>
        /// <returns>TRUE为连接成功，FALSE为连接失败</returns>
        public bool ConnectComm(string ip, int port)
        {
            bool r;
            try
            {
                if (type == 1)
                {
                    serialPort.Open();
                    serialPort.DiscardInBuffer();
                    r = serialPort.IsOpen;
                }
                else if (type == 2)
                {
                    // The address is stored before connecting, so GetConnectType and a later
                    // parameterless ConnectComm see it even if this attempt fails.
                    _ip = ip;
                    _port = port;

                    TimeoutObject.Reset();
                    IsConnectionSuccessful = false;
                    tcpClient.BeginConnect(IPAddress.Parse(_ip), _port,
                            new AsyncCallback(CallBackMethod), tcpClient);
                    Thread.Sleep(50);

                    // Waits up to ReceiveTimeout milliseconds (3000 gives about 3 s), or without
                    // limit when it is 0.
                    if (TimeoutObject.WaitOne(tcpClient.ReceiveTimeout == 0 ? Timeout.Infinite : tcpClient.ReceiveTimeout, false))
                    {
                        if (IsConnectionSuccessful)
                            netStream = tcpClient.GetStream();

                        r = IsConnectionSuccessful;
                    }
                    else
                    {
                        // Timed out: the connect still pending is dropped with its socket.
                        tcpClient.Close();
                        r = false;
                    }
                }
                else if (type == 3)
                {
                    _ip = ip;
                    _port = port;
                    udpClient.Connect(IPAddress.Parse(_ip), _port);
                    r = true;
                }
                else r = false;
            }
            catch
            {
                r = false;
            }
            isConnect = r;
            return r;
        }
        #endregion

        #region //是否存活
        /// <summary>
        /// Returns the flag kept by ConnectComm and CloseComm; it does not probe the link.
        /// </summary>
        public bool IsConnect()
        {
            return isConnect;
        }
        #endregion

        #region //清除缓冲
        public void ClearReceive()
        {
            // Each branch drops only input that has already arrived, and any error is ignored, so
            // a failed clear is silent.
            try
            {
                if (type == 1)
                {
                    serialPort.DiscardInBuffer();
                }
                else if (type == 2)
                {
                    // Reads 1024-byte chunks until the socket reports nothing pending; bytes still
                    // in transit survive.
                    while (tcpClient.Available > 0)
                    {
                        var a = new byte[1024];
                        netStream.Read(a, 0, a.Length);
                    }
                }
                else if (type == 3)
                {
                    // Receives and discards every queued datagram, one per call.
                    var remoteIpep = new IPEndPoint(IPAddress.Any, 0);
                    while (udpClient.Available > 0) udpClient.Receive(ref remoteIpep);
                }
            }
            catch
            {
            }
        }
        #endregion

        #region 获取连接类型
        public string GetConnectType()
        {
            // Returns an empty string for an unknown type. Before an address is stored, the TCP
            // and UDP forms end right after the colon.
            string typeName = "";
            if (type == 1)
            {
                typeName = "COM:" + serialPort.PortName;
            }
            else if (type == 2)
            {
                typeName = "TCP/IP:" + _ip;
            }
            else if (type == 3)
            {
                typeName = "UDP/IP:" + _ip;
            }
            return typeName;
        }
        #endregion

        #region 获取接收超时设置时间
        public int GetReadTimeout()
        {
            var r = 0;
            // Serial ReadTimeout and TCP ReceiveTimeout are both in milliseconds, and for TCP, 0
            // means no timeout. UDP and unknown types report 0.
            if (type == 1)
            {
                r = serialPort.ReadTimeout;
            }
            else if (type == 2)
            {
                r = tcpClient.ReceiveTimeout;
            }
            return r;
        }
        #endregion
    }
}
