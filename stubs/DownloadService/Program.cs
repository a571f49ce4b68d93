// Stand-in for the board's download service (see Board.cs): DownloadService FOLDER serves FOLDER
// as the board's /mnt on 127.0.0.1 port 1514 until it is stopped (Ctrl+C or kill).
using System;
using System.Threading;

namespace DownloadService
{
    static class Program
    {
        static void Main(string[] args)
        {
            new Board(args[0]).Start();
            Console.WriteLine("download service on 127.0.0.1:1514 serving " + args[0] + " as /mnt");
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
