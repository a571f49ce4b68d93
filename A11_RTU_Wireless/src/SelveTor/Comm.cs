/*
 * Wraps one transport, a serial port, a TCP client or a UDP client, behind a single connect, send,
 * receive and close surface, with the type code set by the constructor choosing the branch in each
 * method. Callers build a Comm around a transport object, call ConnectComm (the ip/port overload
 * stores the address that TCP and UDP need), then exchange byte arrays with Send and Receive, and
 * finish with CloseComm. The isConnect flag records only the outcome of the last connect or close.
 * Serial traffic can carry a CRC16 trailer: serial_send appends it, and serial_receive keeps
 * reading until the CRC over everything received so far comes out as zero. TCP connects
 * asynchronously, and CallBackMethod signals the waiting caller through a shared event.
 */
using System;
using System.Net.Sockets;
using System.IO.Ports;
using System.Net;
using System.Threading;

namespace SelveTor
{
    /// <summary>
    /// 通讯类
    /// </summary>
    public class Comm
    {
        /// <summary>
        /// Each Comm has its own connect result, error and wait handle.
        /// </summary>
        private Boolean IsConnectionSuccessful = false;
        /// <summary>
        /// Holds the exception from the last failed EndConnect in CallBackMethod.
        /// </summary>
        private Exception socketexception;
        /// <summary>
        /// Starts unsignalled. It is reset before each TCP connect and set by CallBackMethod, whose
        /// finally block ensures the waiting thread wakes whenever the callback runs.
        /// </summary>
        private ManualResetEvent TimeoutObject = new ManualResetEvent(false);

        private SerialPort serialPort;
        private NetworkStream netStream;
        private TcpClient tcpClient;
        private UdpClient udpClient;

        private byte type;//通讯类型1-串口通讯，2-TCP/IP,3-UDP/IP
        /// <summary>
        /// ConnectComm sets this to its result and CloseComm to the opposite of its result. Send
        /// and Receive errors never change it.
        /// </summary>
        private bool isConnect;
        /// <summary>
        /// Set only by ConnectComm(ip, port). The parameterless ConnectComm and GetConnectType read
        /// these values.
        /// </summary>
        string _ip;
        int _port;
        /// <summary>
        /// Only the two-argument serial constructor sets this. The other constructors leave it
        /// false, so their serial traffic carries no CRC.
        /// </summary>
        private bool _crc_enable;

        public Comm(SerialPort sp)
        {
            serialPort=sp;
            type=1;    
        }


        //构造函数
        public Comm(TcpClient tc)
        {
            tcpClient=tc;  
            type=2;          
        }        

        //构造函数
        public Comm(UdpClient uc)
        {
            udpClient = uc;
            type = 3;
        }

        public Comm(SerialPort sp, bool crc_enable)
        {
            serialPort = sp;
            type = 1;
            _crc_enable = crc_enable;
        }

        //发送串口数据
        private int serial_send(byte[] tx_buf, int len)
        {
            try
            {
                if (_crc_enable)
                {
                    // Example: len 3 gives a 5-byte frame in which bytes 3 and 4 hold the high and
                    // low bytes of the CRC computed over the first 3.
                    byte[] _tx_buf = new byte[len + 2];
                    UInt16 check = CRC.CRC16(tx_buf, (ushort)(len));

                    System.Array.Copy(tx_buf, _tx_buf, len);
                    _tx_buf[len] = (byte)(check >> 8);
                    _tx_buf[len + 1] = (byte)(check);
                    serialPort.Write(_tx_buf, 0, _tx_buf.Length);
                }
                else
                {
                    serialPort.Write(tx_buf, 0, len);
                }
            }
            catch
            {
                // The result is 1 or 0, never a byte count.
                return 0;
            }

            return 1;
        }
        /// <summary>
        /// 接收串口数据
        /// </summary>
        /// <param name="rx_buf"></param>
        /// <returns></returns>
        private int serial_receive(out byte[] rx_buf)
        {
            int len=0;
            try
            {
                // A received frame is capped at 1024 bytes.
                byte[] frame_buf = new byte[1024];
                if (_crc_enable)
                {
                    int n = 0;

                    // Example: the first read brings 6 bytes and the CRC is nonzero. After 100 ms
                    // a second read brings 2 more, len is 8 and the CRC is 0, so the loop ends and
                    // all 8 bytes are returned, CRC bytes included.
                    do
                    {
                        if (n != 0)
                        {
                            Thread.Sleep(100);//判断 是否接收完成的上一次接收间隔
                        }
                        n++;

                        byte[] b = new byte[1024];
                        // Asking for frame_buf.Length - len bytes keeps the total within 1024.
                        // Each Read waits until at least one byte arrives or ReadTimeout expires,
                        // and a timeout throws into the outer catch.
                        int rx_len = serialPort.Read(b, 0, frame_buf.Length - len);
                        System.Array.Copy(b, 0, frame_buf, len, rx_len);

                        len += rx_len;
                    }
                    while ((CRC.CRC16(frame_buf, (ushort)(len)) != 0) && n < 5);//重发五次



                    // Five reads without a valid CRC return 0 with rx_buf null.
                    if (CRC.CRC16(frame_buf, (ushort)(len)) != 0)
                    {
                        rx_buf = null;
                        return 0;
                    }
                }
                else
                {
                    // Without CRC a single Read returns whatever has arrived, so one frame may
                    // come back split over several calls.
                    len = serialPort.Read(frame_buf, 0, frame_buf.Length);
                }
                rx_buf = new byte[len];
                Array.Copy(frame_buf, rx_buf, len);
            }
            catch
            {

                // A timeout or any other exception gives 0 with a null buffer, so serial receive
                // never reports -1.
                rx_buf = null;
                return 0;
            }

            return len;
        }

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="data">数据</param>
        /// <returns>1-成功；0-失败</returns>
        public int Send(byte[] data,int len)
        {
            int ret;

            try
            {
                if (type==1)
                {
                    ret=serial_send(data,len);               
                }
                else if (type==2)
                {                    
                    // netStream stays null until a TCP connect succeeds, so a Send before that
                    // throws and returns 0.
                    netStream.Write(data, 0, len);                   
                    ret = 1;
                }
                else if (type == 3)
                {
                    // For UDP the result is the number of bytes sent, not 1, so callers should
                    // treat any nonzero value as success. Sending without an endpoint relies on
                    // the earlier UdpClient.Connect.
                    ret=udpClient.Send(data,len);
                }
                else
                {
                    ret = 0;
                }            
            }
            catch
            {
                ret = 0;
            }
          
            return ret;
        }

        /// <summary>
        /// 接收数据
        /// </summary>
        /// <param name="data">接收的数据</param>
        /// <returns>接收数据的长度；
        /// 0-没有数据接收
        /// -1：接收错误</returns>
        public int Receive(out byte[] data)
        {
            int ret;
            // Only the TCP branch uses Rbuff, so a TCP call returns at most 10000 bytes.
            byte[] Rbuff = new byte[10000];
            try
            {              

                if (type == 1)
                {
                    // Serial failures come back as 0 here, not -1.
                    ret = serial_receive(out data);
                }
                else if (type == 2)
                {                   
                    // Waits until data arrives, the peer closes, or ReceiveTimeout expires. A
                    // timeout throws and gives -1.
                    ret = netStream.Read(Rbuff, 0, Rbuff.Length);  
                    // A Read of 0 bytes on TCP means the peer closed: a receive error.
                    if (ret == 0)
                    {
                        data = null;
                        return -1;
                    }
                    data=new byte[ret];
                    Array.Copy(Rbuff,0,data,0,ret);
                }
                else if (type == 3)
                {
                    IPEndPoint remote = new IPEndPoint(IPAddress.Any, 0);
                    // The Available check keeps UDP non-blocking: it returns 0 with null when
                    // nothing is queued, and one datagram per call otherwise.
                    if (udpClient.Available > 0)
                    {
                        data = udpClient.Receive(ref remote);
                        ret = data.Length;
                    }
                    else
                    {
                        ret = 0;
                        data = null;
                    }
                }
                else
                {
                    ret = 0;
                    data = null;
                }
            }
            catch
            {
                // Any exception, including use before connect, gives -1 with a null buffer.
                ret = -1;
                data = null;
            }
            return ret;
        }

        /// <summary>
        /// 关闭通讯端口
        /// </summary>
        /// <returns></returns>
        public bool CloseComm()
        {
            bool ret = false;
            try
            {
                if (type == 1)
                {
                    if (serialPort.IsOpen)
                    {
                        serialPort.Close();
                    }
                    // A port that is already closed still counts as closed successfully.
                    ret = true;
                }
                else if (type == 2)
                {
                    // Closed also after the peer dropped the link or the connect failed.
                    if (netStream != null)
                    {
                        netStream.Close();
                    }
                    tcpClient.Close();
                    ret = true;
                }
                else if (type == 3)
                {
                    // A closed UdpClient cannot connect again, so a later connection needs a new
                    // Comm.
                    udpClient.Close();
                    ret=true;
                }
            }
            catch
            {
                ret = false;
            }

            // A failed close leaves isConnect true.
            isConnect = !ret;
            return ret;
        }       
        

        //连接函数调用的异步回掉函数
        private void CallBackMethod(IAsyncResult asyncresult)
        {           
            try
            {
                // Cleared first, so the result is true only when EndConnect returns normally.
                // EndConnect is called only while the client still holds its socket.
                IsConnectionSuccessful = false;
                TcpClient tcpclient = asyncresult.AsyncState as TcpClient;
        
                if (tcpclient.Client != null)
                {
                    // Throws if the connection was refused or failed. The catch below stores that
                    // exception.
                    tcpclient.EndConnect(asyncresult);
                    IsConnectionSuccessful = true;
                }
            }
            catch (Exception ex)
            {
                IsConnectionSuccessful = false;
                socketexception=ex;
            }
            finally
            {
                TimeoutObject.Set();
            }
        }     


        /// <summary>
        /// 连接通讯端口
        /// </summary>
        /// <returns>true-成功；false-失败</returns>
        public bool ConnectComm()
        {
            bool ret = false;
            try
            {
                if (type == 1)
                {
                    // Open throws if the port is missing or busy, which makes the result false.
                    serialPort.Open();
                    serialPort.DiscardInBuffer();//开串口时清空缓冲区                 

                    ret = serialPort.IsOpen;
                }
                else if (type == 2)
                {
                    // Uses the _ip and _port stored by an earlier ConnectComm(ip, port).
                    // IPAddress.Parse throws on a null or malformed address, which gives false.
                    TimeoutObject.Reset();
                    IsConnectionSuccessful = false;
                    tcpClient.BeginConnect(IPAddress.Parse(_ip),
                                   _port,
                                   new AsyncCallback(CallBackMethod),
                                   tcpClient);
                    System.Threading.Thread.Sleep(50);
                    // Waits ReceiveTimeout ms; at its default of 0 there is no timeout, as for a
                    // receive. A timeout leaves ret false.
                    if (TimeoutObject.WaitOne(tcpClient.ReceiveTimeout == 0 ? Timeout.Infinite : tcpClient.ReceiveTimeout, false))
                    {                                                 
                        if (IsConnectionSuccessful)
                        {
                            // The stream is taken only after success. Otherwise netStream stays
                            // null, and Send and Receive then return 0 and -1.
                            netStream = tcpClient.GetStream();
                        }

                        ret=IsConnectionSuccessful;                       
                    }
                    else
                    {
                        // Timed out: the connect still pending is dropped with its socket.
                        tcpClient.Close();
                    }
                }
                else if (type == 3)
                {
                    // UdpClient.Connect only fixes the default remote endpoint and sends nothing,
                    // so true here says nothing about whether the peer is reachable.
                    udpClient.Connect(IPAddress.Parse(_ip), _port);
                    ret = true;
                }                            
            }
            catch
            {
                ret = false;
            }

            isConnect = ret;
            return ret;
        }

        /// <summary>
        /// 连接通讯端口(传入参数)
        /// </summary>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        /// <returns></returns>
        public bool ConnectComm(string ip, int port)
        {
            bool ret = false;
            try
            {
                if (type == 1)
                {
                    // The serial branch ignores ip and port and behaves like the parameterless
                    // overload.
                    serialPort.Open();
                    serialPort.DiscardInBuffer();//开串口时清空缓冲区                 

                    ret = serialPort.IsOpen;
                }
                else if (type == 2)
                {
                    _ip = ip;
                    _port = port;
                    TimeoutObject.Reset();
                    IsConnectionSuccessful = false;
                    tcpClient.BeginConnect(IPAddress.Parse(_ip),
                                   _port,
                                   new AsyncCallback(CallBackMethod),
                                   tcpClient);
                    System.Threading.Thread.Sleep(50);
                    if (TimeoutObject.WaitOne(tcpClient.ReceiveTimeout == 0 ? Timeout.Infinite : tcpClient.ReceiveTimeout, false))
                    {
                            
                        if (IsConnectionSuccessful)
                        {
                            netStream = tcpClient.GetStream();
                        }
                        ret = IsConnectionSuccessful;
                        
                    }
                    else
                    {
                        // Timed out: the connect still pending is dropped with its socket.
                        tcpClient.Close();
                    }
                }
                else if (type == 3)
                {
                    // The address is stored before Connect, so GetConnectType reports it even when
                    // Connect throws.
                    _ip = ip;
                    _port = port;
                    udpClient.Connect(IPAddress.Parse(_ip), _port);
                    ret = true;
                } 
            }
            catch
            {
                ret = false;
            }

            isConnect = ret;
            return ret;
        }
        /// <summary>
        /// 获取通讯连接状态
        /// </summary>
        /// <returns></returns>
        public bool IsConnect()
        {
            // Reflects the last ConnectComm or CloseComm, not the live state of the link.
            return isConnect;
        }
        /// <summary>
        /// 清空接收的数据
        /// </summary>
        /// <returns></returns>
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
                    // Drains pending TCP bytes in 1024-byte reads while any are available. Data
                    // that arrives after the loop stays queued.
                    while (tcpClient.Available > 0)
                    {
                        byte[] Rbuff = new byte[1024];
                        netStream.Read(Rbuff, 0, Rbuff.Length);
                    }
                }
                else if (type == 3)
                {
                    IPEndPoint point = new IPEndPoint(IPAddress.Any, 0);
                    // Discards every queued datagram. Exceptions in any branch are swallowed, so a
                    // clear can fail silently.
                    while (udpClient.Available > 0)
                    {
                        udpClient.Receive(ref point);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 获取通讯连接类型
        /// </summary>
        /// <returns></returns>
        public string GetConnectType()
        {
            // Gives "COM:" plus the port name, or "TCP/IP:" or "UDP/IP:" plus the stored address,
            // and an empty string for any other type. Connect parses this text by skipping the
            // prefix and its colon.
            string typeName="";
            if (type == 1)
            {
                typeName="COM:"+serialPort.PortName;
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
        /// 获取通讯接收超时时间
        /// </summary>
        /// <returns></returns>
        public int GetReadTimeout()
        {
            // UDP and unknown types report 0. Serial and TCP return their configured timeout in
            // milliseconds.
            int timeout=0;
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
