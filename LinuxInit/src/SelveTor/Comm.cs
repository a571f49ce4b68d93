/*
 * Wraps a serial port, a TCP client or a UDP client behind one connect, send, receive and close
 * interface. The constructor used fixes a type code, and every public method branches on it.
 * Errors are caught and turned into return values, and isConnect keeps the last connect or close
 * result for IsConnect. A connect must come first: the TCP stream exists only after a successful
 * connect, and the parameterless ConnectComm reuses the address stored by ConnectComm(ip, port).
 * Serial ports built with CRC enabled append two check bytes on send and keep reading on receive
 * until the gathered bytes check to 0.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

namespace SelveTor
{
    public class Comm
    {
        SerialPort serialPort;
        NetworkStream netStream;
        TcpClient tcpClient;
        UdpClient udpClient;
        /// <summary>
        /// 1 serial, 2 TCP, 3 UDP; any other value makes each method do nothing and return its
        /// empty or failure value.
        /// </summary>
        byte type;
        /// <summary>
        /// Set by the connect methods to their result, and by CloseComm to the opposite of its
        /// result.
        /// </summary>
        bool isConnect;
        /// <summary>
        /// Filled only by ConnectComm(ip, port); the constructors leave them unset.
        /// </summary>
        string _ip;
        int _port;
        /// <summary>
        /// True only through the two-argument serial constructor; it affects serial sends and
        /// receives, not TCP or UDP.
        /// </summary>
        bool _crc_enable;

        public Comm(SerialPort sp)
        {
            serialPort = sp;
            type = 1;
        }

        public Comm(TcpClient tc)
        {
            tcpClient = tc;
            type = 2;
        }

        public Comm(UdpClient uc)
        {
            udpClient = uc;
            type = 3;
        }

        public Comm(SerialPort sp, Boolean crc_enable)
        {
            serialPort = sp;
            type = 1;
            _crc_enable = crc_enable;
        }


        /// <summary>
        /// Returns 1 when the write went out and 0 when it threw. With CRC on, len 2 gives a 4-byte
        /// write: the 2 data bytes, then their CRC16, high byte first.
        /// </summary>
        private int serial_send(byte[] tx_buf, int len)
        {
            try
            {
                if (_crc_enable)
                {
                    byte[] temp_buf = new byte[len + 2];
                    ushort crc16 = CRC.CRC16(tx_buf, (ushort)len);
                    Array.Copy(tx_buf, temp_buf, len);
                    temp_buf[len] = (byte)(crc16 >> 8);
                    temp_buf[len + 1] = (byte)crc16;
                    serialPort.Write(temp_buf, 0, temp_buf.Length);
                }
                else
                {
                    serialPort.Write(tx_buf, 0, len);
                }
                
            }
                
            catch
            {
                return 0; 
            }
            return 1;
        }

        /// <summary>
        /// Returns the byte count and the bytes, or 0 and null on a read timeout, on an exception
        /// or, with CRC on, on a frame that never checks out. Without CRC, one Read returns
        /// whatever has arrived, up to 1024 bytes.
        /// </summary>
        private int serial_receive(out byte[] rx_buf)
        {
            int iCount = 0;
            try
            {
                byte[] frame_buf = new byte[1024];
                if (_crc_enable)
                {
                    int cnt = 0;
                    // Up to five reads, 50 ms apart after the first, stop once the CRC16 of all
                    // bytes gathered so far is 0. Example: a first read of 3 bytes fails the
                    // check, and a second read brings iCount to 5, which ends the loop if that
                    // 5-byte CRC is 0.
                    do
                    {
                        if (cnt != 0)
                        {
                            System.Threading.Thread.Sleep(50);
                        }
                        cnt++;                        
                        byte[] read_buf = new byte[1024];
                        // The count requested shrinks as iCount grows, so the copy into frame_buf
                        // cannot pass its 1024 bytes.
                        int length = serialPort.Read(read_buf, 0, frame_buf.Length - iCount);
                        Array.Copy(read_buf, 0, frame_buf, iCount, length);
                        iCount += length;
                    } while (CRC.CRC16(frame_buf, (ushort)iCount) != 0 && cnt < 5);

                    if (CRC.CRC16(frame_buf, (ushort)iCount) != 0)
                    {
                        rx_buf = null;
                        return 0;
                    }
                }
                else
                {
                    iCount = serialPort.Read(frame_buf, 0, frame_buf.Length);
                }

                // With CRC on, the returned bytes still include the trailing check bytes.
                rx_buf = new byte[iCount];
                Array.Copy(frame_buf, rx_buf, iCount); 
            }                
            catch
            {
                rx_buf = null;
                return 0;
            }
            return iCount;  
           
        }
        
        //接收数据                      
        public int Receive(out byte[] data)
        {
            int len;
            // Used only by the TCP branch; one read returns at most 10000 bytes.
            byte[] temp_buffer = new byte[10000]; 
            try
            {
                if (type == 1)
                {
                    // serial_receive catches its own errors, so a failed serial read gives 0 here,
                    // not -1.
                    len = serial_receive(out data);                    
                }
                else if (type == 2)
                {
                    len = netStream.Read(temp_buffer, 0, temp_buffer.Length);
                    // 0 bytes means the peer closed the connection: a receive error.
                    if (len == 0)
                    {
                        data = null;
                        return -1;
                    }
                    data = new byte[len];
                    Array.Copy(temp_buffer, 0, data, 0, len);
                }
                else if (type == 3)
                {
                    System.Net.IPEndPoint endPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
                    // Checking Available first keeps the UDP branch from blocking: with no
                    // datagram waiting, it returns 0 and null.
                    if (udpClient.Available > 0)
                    {
                        data = udpClient.Receive(ref endPoint);
                        len = data.Length;
                    }
                    else
                    {
                        len = 0;
                        data = null;
                    }
                }
                else
                {
                    len = 0;
                    data = null;
                }
            }
            catch
            {
                // -1 marks an exception, for example a TCP read before a successful connect, while
                // netStream is still null.
                len = -1;
                data = null;
            }
            return len;
            
        }

        //发送数据

        public int Send(byte[] data, int len)
        {
            // Serial gives 1 or 0, TCP gives 1 after the write, and UDP gives the byte count from
            // UdpClient.Send; 0 on any exception or unknown type.
            int result;
            try
            {
                if (type == 1)
                {                    
                    result = serial_send(data, len);
                }
                else if (type == 2)
                {
                    netStream.Write(data, 0, len);
                    result = 1;
                }
                else if (type == 3)
                {
                    result = udpClient.Send(data, len);
                }
                else
                {
                    result = 0;
                }
            }
            catch
            {
                result = 0;
            }
            return result;
        }

        //关闭通信设备
        public bool CloseComm()
        {
            bool result = false;
            try
            {
                if (type == 1)
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();   
                    }
                    result = true;
                }
                else if (type == 2)
                {
                    // Closed also after the peer dropped the link or the connect failed.
                    if (netStream != null)
                    {
                        netStream.Close();
                    }
                    tcpClient.Close();
                    result = true;
                }
                else if (type == 3)
                {
                    udpClient.Close();
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            // A close that throws leaves isConnect true, so IsConnect keeps reporting an open
            // link.
            isConnect = !result;
            return result;
        }

        //连接TCP/IP设备
        private System.Exception socketexception;
        /// <summary>
        /// Each Comm has its own connect result and wait handle.
        /// </summary>
        private bool IsConnectionSuccessful = false;
        /// <summary>
        /// Reset before each connect attempt so an earlier Set cannot satisfy the new wait;
        /// CallBackMethod sets it.
        /// </summary>
        private ManualResetEvent TimeoutObject = new ManualResetEvent(false);
        
        /// <summary>
        /// Runs on a thread-pool thread when BeginConnect completes. The finally sets TimeoutObject
        /// in every case, so the waiting ConnectComm wakes on success and on failure.
        /// </summary>
        private void CallBackMethod(IAsyncResult asyncresult)
        {
            try
            {
                IsConnectionSuccessful = false;
                TcpClient tcpclient = asyncresult.AsyncState as TcpClient;

                // With no socket left on the client, EndConnect is skipped and the flag stays
                // false.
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
                TimeoutObject.Set();
            }
        }
        

        //无参数连接
        public bool ConnectComm()
        {
            bool result = false;
            try
            {
                if (type == 1)
                {
                    serialPort.Open();
                    // Drops bytes already buffered, so the first Receive sees only data that
                    // arrives after this point.
                    serialPort.DiscardInBuffer();
                    result = serialPort.IsOpen;
                }
                else if (type == 2)
                {
                    TimeoutObject.Reset();
                    IsConnectionSuccessful = false;
                    // If no ip was stored yet, IPAddress.Parse throws on null and the catch
                    // returns false.
                    tcpClient.BeginConnect(System.Net.IPAddress.Parse(_ip), _port, new AsyncCallback(CallBackMethod), tcpClient);

                    // The wait is bounded by ReceiveTimeout, and unbounded at its default of 0 as
                    // for a receive. A result of false means either a timeout or a failed
                    // EndConnect.
                    System.Threading.Thread.Sleep(50);
                    if (TimeoutObject.WaitOne(tcpClient.ReceiveTimeout == 0 ? Timeout.Infinite : tcpClient.ReceiveTimeout, false))
                    {
                        if (IsConnectionSuccessful)
                        {
                            netStream = tcpClient.GetStream();
                        }
                        result = IsConnectionSuccessful;
                    }
                    else
                    {
                        // Timed out: the connect still pending is dropped with its socket.
                        tcpClient.Close();
                    }
                }
                else if (type == 3)
                {
                    // UDP Connect only fixes the default remote end, so result is true without any
                    // exchange with the peer.
                    udpClient.Connect(System.Net.IPAddress.Parse(_ip), _port);
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            isConnect = result;
            return result;
        }

        /// <summary>
        /// Stores ip and port for TCP and UDP so the parameterless overload can reconnect to them
        /// later; a serial port ignores both.
        /// </summary>
        public bool ConnectComm(string ip, int port)
        {
            bool result = false;
            try
            {
                if (type == 1)
                {
                    serialPort.Open();
                    serialPort.DiscardInBuffer();
                    result = serialPort.IsOpen;
                }
                else if (type == 2)
                {
                    _ip = ip;
                    _port = port;
                    TimeoutObject.Reset();
                    IsConnectionSuccessful = false;
                    tcpClient.BeginConnect(System.Net.IPAddress.Parse(_ip), _port, new AsyncCallback(CallBackMethod), tcpClient);
                    System.Threading.Thread.Sleep(50);
                    if (TimeoutObject.WaitOne(tcpClient.ReceiveTimeout == 0 ? Timeout.Infinite : tcpClient.ReceiveTimeout, false))
                    {
                        if (IsConnectionSuccessful)
                        {
                            netStream = tcpClient.GetStream();
                        }
                        result = IsConnectionSuccessful;
                    }
                    else
                    {
                        // Timed out: the connect still pending is dropped with its socket.
                        tcpClient.Close();
                    }
                }
                else if (type == 3)
                {
                    _ip = ip;
                    _port = port;
                    udpClient.Connect(System.Net.IPAddress.Parse(_ip), _port);
                    result = true;
                }
            }
            catch
            {
                result = false;
            }
            isConnect = result;
            return result;
        }

        //测试通信设备是否连接
        public bool IsConnect()
        {
            return isConnect;
        }

        /// <summary>
        /// Discards whatever is waiting: the serial input buffer, TCP bytes read 1024 at a time
        /// while Available is nonzero, or every queued UDP datagram. Errors are swallowed.
        /// </summary>
        public void ClearReceive()
        {
            try
            {
                if (type == 1)
                {
                    serialPort.DiscardInBuffer();
                }
                else if (type == 2)
                {
                    while (tcpClient.Available > 0)
                    {
                        byte[] temp_buffer = new byte[1024];
                        netStream.Read(temp_buffer, 0, temp_buffer.Length);
                    }
                }
                else if (type == 3)
                {
                    System.Net.IPEndPoint endPoint = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
                    while (udpClient.Available > 0)
                    {
                        udpClient.Receive(ref endPoint);
                    }
                    
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// For example "COM:COM3" for a serial port, or "TCP/IP:" plus the stored address; empty
        /// for an unknown type.
        /// </summary>
        public string GetConnectType()
        {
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

        /// <summary>
        /// Returns the serial ReadTimeout or the TCP ReceiveTimeout in milliseconds, and 0 for UDP.
        /// </summary>
        public int GetReadTimeout()
        {
            int timeout = 0;
            if (type == 1)
            {
                timeout = serialPort.ReadTimeout;
            }
            else if (type == 2)
            {
                timeout = tcpClient.ReceiveTimeout;
            }
            return timeout;
        }
    }

}
