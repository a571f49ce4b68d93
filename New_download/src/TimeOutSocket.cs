using System;
using System.Net;
using System.Net.Sockets;

namespace New_download
{
    class TimeOutSocket
    {
        /// <summary>
        /// Returns a TcpClient connected to remoteEndPoint, or throws when no connection is made
        /// within timeoutMSec milliseconds.
        /// </summary>
        public static TcpClient Connect(IPEndPoint remoteEndPoint, int timeoutMSec)
        {
            TcpClient tcp = new TcpClient(remoteEndPoint.AddressFamily);
            IAsyncResult result = tcp.BeginConnect(remoteEndPoint.Address, remoteEndPoint.Port, null, null);
            if (!result.AsyncWaitHandle.WaitOne(timeoutMSec))
            {
                tcp.Close();
                throw new TimeoutException("TimeOut Exception");
            }
            tcp.EndConnect(result);
            return tcp;
        }
    }
}
