/*
 * Listens for UDP datagrams on one port across all local addresses and raises an event for each
 * one. Start binds the socket and launches a background receive loop. Stop closes the socket,
 * which makes the blocked Receive call throw and end the loop. Event handlers run on that
 * background thread, not on the caller's.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Server
{
    public enum ServerType
    {
        BROADCAST
    }

    public class ArgsData
    {
        public byte[] Buffer1;
        public byte[] Buffer2;
    }

    /// <summary>
    /// BROADCAST: receives the modules' UDP announcements on every local address;
    /// each datagram raises OnDataReceived with an ArgsData (Buffer1 = sender's IP, Buffer2 = datagram, its MAC) as sender.
    /// </summary>
    public class TcpUdpServer
    {
        private int port;
        private UdpClient udp;
        private Thread thread;

        public event EventHandler OnDataReceived;

        public TcpUdpServer(ServerType type, string ip, int port)
        {
            this.port = port;
            Console.WriteLine("[Server] {0} : ip={1}, port={2}", type, ip, port);
        }

        public void Start()
        {
            // Binding throws a SocketException if another socket already holds this port.
            udp = new UdpClient(new IPEndPoint(IPAddress.Any, port));
            thread = new Thread(Receive);
            // As a background thread, it does not keep the process alive on exit.
            thread.IsBackground = true;
            thread.Start();
            Console.WriteLine("[Server] Start - OK");
        }

        public void Stop()
        {
            udp.Close();
            Console.WriteLine("[Server] Stop - OK");
        }

        private void Receive()
        {
            try
            {
                while (true)
                {
                    IPEndPoint remoteEP = new IPEndPoint(IPAddress.Any, 0);
                    byte[] buf = udp.Receive(ref remoteEP);

                    ArgsData data = new ArgsData();
                    data.Buffer1 = Encoding.ASCII.GetBytes(remoteEP.Address.ToString());
                    data.Buffer2 = buf;

                    if (OnDataReceived != null)
                    {
                        // The sender argument is the ArgsData itself, not this server.
                        OnDataReceived(data, EventArgs.Empty);
                    }
                }
            }
            catch (Exception e)
            {
                // Reached when Stop closes the socket, which ends the thread.
                Console.WriteLine("[Server] Receive end. {0}", e.Message);
            }
        }
    }
}
