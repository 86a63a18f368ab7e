// STAND-IN, not part of the product: a monitor with a LAN control module is a device, not rebuilt here.
// This console program plays one for MonitorControl: it announces its MAC over UDP every 2 s and answers,
// over TCP, the 10-byte frames addressed to its model id (or to 101, ALL) from the values last written to it.
// Usage: mono MonitorDevice.exe [address=127.0.0.1] [modelid=1] [mac=00-11-22-33-44-55] [tcpport=9729] [udpport=8009]
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MonitorDevice
{
    class Program
    {
        static IPAddress address = IPAddress.Loopback;
        static byte modelId = 1;
        static string mac = "00-11-22-33-44-55";
        static int tcpport = 9729, udpport = 8009;

        // the data byte last written, by write command (0: power and source)
        static byte[] written = new byte[256];
        static byte power, source;

        // read command -> the write commands whose values fill d0..d3 of the status reply
        static Dictionary<int, int[]> reads = new Dictionary<int, int[]>
        {
            { 112, new[] { 21, 22, 23 } }, { 144, new[] { 17, 18, 19, 20 } }, { 160, new[] { 34, 35 } },
            { 176, new[] { 49, 50 } }, { 192, new[] { 66, 67, 68 } }, { 208, new[] { 81, 82, 83 } },
        };

        static void Main(string[] args)
        {
            if (args.Length > 0) address = IPAddress.Parse(args[0]);
            if (args.Length > 1) modelId = byte.Parse(args[1]);
            if (args.Length > 2) mac = args[2];
            if (args.Length > 3) tcpport = int.Parse(args[3]);
            if (args.Length > 4) udpport = int.Parse(args[4]);

            new Thread(Announce) { IsBackground = true }.Start();

            TcpListener listener = new TcpListener(address, tcpport);
            listener.Start();
            Console.WriteLine("[Monitor] model id {0}, MAC {1}: TCP {2}:{3}, announcing to UDP 127.0.0.1:{4}", modelId, mac, address, tcpport, udpport);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(Serve) { IsBackground = true }.Start(client);
            }
        }

        static void Announce()
        {
            using (UdpClient udp = new UdpClient(new IPEndPoint(address, 0)))
            {
                byte[] data = Encoding.ASCII.GetBytes(mac);
                while (true)
                {
                    udp.Send(data, data.Length, new IPEndPoint(IPAddress.Loopback, udpport));
                    Thread.Sleep(2000);
                }
            }
        }

        static void Serve(object state)
        {
            TcpClient client = (TcpClient)state;
            Console.WriteLine("[Monitor] connected: {0}", client.Client.RemoteEndPoint);
            NetworkStream stream = client.GetStream();
            byte[] frame = new byte[10];
            try
            {
                while (true)
                {
                    for (int got = 0; got < frame.Length; )
                    {
                        int n = stream.Read(frame, got, frame.Length - got);
                        if (n == 0) throw new Exception("closed");
                        got += n;
                    }
                    Console.WriteLine("[Monitor] received: {0}", Hex(frame));
                    byte[] answer = Answer(frame);
                    if (answer == null)
                    {
                        Console.WriteLine("[Monitor] not for model id {0}: no answer", modelId);
                        continue;
                    }
                    stream.Write(answer, 0, answer.Length);
                    Console.WriteLine("[Monitor] answered: {0}", Hex(answer));
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("[Monitor] disconnected: {0}", e.Message);
            }
            client.Close();
        }

        static byte[] Answer(byte[] frame)
        {
            if (frame[0] != 10 || frame[1] != 0xFF || (frame[3] != modelId && frame[3] != 101))
                return null;
            int cmd = frame[4];
            byte data = frame[5];

            byte[] status = new byte[13];
            if (cmd == 128)
                status[5] = source;
            else if (cmd == 240)
                status[5] = modelId;
            else if (reads.ContainsKey(cmd))
            {
                int[] from = reads[cmd];
                for (int i = 0; i < from.Length; i++)
                    status[5 + i] = written[from[i]];
            }
            else
            {
                if (cmd == 0 && data < 2)
                    power = data;
                else if (cmd == 0)
                    source = data;
                written[cmd] = data;
                Console.WriteLine("[Monitor] command {0} = {1} (power {2}, source {3})", cmd, data, power, source);
                return new byte[] { 0x41, 0x43 };
            }

            status[0] = 13; status[1] = 0xFF; status[2] = 0x20; status[3] = modelId; status[4] = (byte)cmd; status[11] = 0xFE;
            byte sum = 0;
            for (int i = 0; i < 12; i++)
                sum += status[i];
            status[12] = (byte)(0x100 - sum);
            return status;
        }

        static string Hex(byte[] buf)
        {
            return BitConverter.ToString(buf).Replace('-', ' ');
        }
    }
}
