// Stand-in for the VISCA camera that PTZControl drives over TCP: it listens on 127.0.0.1, prints
// every packet it receives as hex and answers ACK + Completion, or a syntax error for a packet
// that is not well-formed. It does not move anything.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace ViscaCamera
{
    static class Program
    {
        static readonly byte[] AckAndCompletion = { 0x90, 0x41, 0xFF, 0x90, 0x51, 0xFF };
        static readonly byte[] SyntaxError = { 0x90, 0x60, 0x02, 0xFF };

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 5678;
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("VISCA camera stand-in listening on 127.0.0.1:{0}", port);
            while (true)
            {
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    Console.WriteLine("client connected");
                    try
                    {
                        Serve(client.GetStream());
                    }
                    catch (IOException)
                    {
                    }
                    Console.WriteLine("client disconnected");
                }
            }
        }

        static void Serve(NetworkStream stream)
        {
            List<byte> packet = new List<byte>();
            byte[] buffer = new byte[1024];
            int length;
            while ((length = stream.Read(buffer, 0, buffer.Length)) > 0)
            {
                for (int i = 0; i < length; i++)
                {
                    packet.Add(buffer[i]);
                    if (buffer[i] != 0xFF)
                    {
                        continue;
                    }
                    Console.WriteLine(string.Join(" ", packet.Select(b => b.ToString("X2"))));
                    // Only the high nibble of the first byte is checked, so every packet starting
                    // 0x8_ gets the same ACK and Completion, inquiries included, which a real
                    // VISCA camera answers with an inquiry reply carrying data.
                    byte[] reply = (packet[0] & 0xF0) == 0x80 ? AckAndCompletion : SyntaxError;
                    stream.Write(reply, 0, reply.Length);
                    packet.Clear();
                }
            }
        }
    }
}
