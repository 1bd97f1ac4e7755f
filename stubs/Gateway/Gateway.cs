// Gateway stand-in (stubs/, not part of IxsaNor): plays the industrial gateways that IxsaNor's forms
// find and configure over UDP. It binds 0.0.0.0:10006, keeps one state per gateway model (MAC, name,
// versions, the configuration last written), computes every answer from that state and the request,
// and answers unicast to the request's source a few ms later. Byte 11 of a request names the model;
// each model's protocol is in its own Gateway.<form>.cs file. Run it only inside stubs/netns.sh.
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Stubs
{
    public partial class Gateway
    {
        public const int PORT = 10006;
        static readonly byte[] PREFIX = System.Text.Encoding.ASCII.GetBytes("tj-sange999");

        /// <summary>The MAC every model of this stand-in reports and answers to.</summary>
        public byte[] Mac = { 0x00, 0x14, 0x97, 0x0A, 0x0B, 0x0C };
        public string Name = "stub-gw";
        Socket socket;

        public void Start()
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(new IPEndPoint(IPAddress.Any, PORT));
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            socket.Close();
        }

        void Serve()
        {
            byte[] buf = new byte[65536];
            while (true)
            {
                EndPoint from = new IPEndPoint(IPAddress.Any, 0);
                int n;
                try { n = socket.ReceiveFrom(buf, ref from); }
                catch (Exception) { return; }
                byte[] req = new byte[n];
                Array.Copy(buf, req, n);
                byte[] reply = Answer(req);
                if (reply == null) continue;
                Thread.Sleep(5);
                try { socket.SendTo(reply, from); }
                catch (Exception) { return; }
            }
        }

        byte[] Answer(byte[] req)
        {
            if (req.Length < 12) return null;
            for (int i = 0; i < PREFIX.Length; i++)
                if (req[i] != PREFIX[i]) return null;
            switch (req[11])
            {
                case 0x01: return AnswerTCP232_110(req);
                case 0x07: return AnswerADIO_I_TCP(req);
                case 0x08: return AnswerPN_CANOPEN(req);
                case 0x11: return AnswerTCP_PROFIBUS_M_(req);
                case 0x19: return AnswerCANET_410(req);
            }
            return null;
        }

        /// <summary>True when the 6 bytes at index are this stand-in's MAC.</summary>
        bool IsMine(byte[] req, int index)
        {
            if (req.Length < index + 6) return false;
            for (int i = 0; i < 6; i++)
                if (req[index + i] != Mac[i]) return false;
            return true;
        }

        /// <summary>A reply of len bytes: byte 0 zero, the MAC at 1..6.</summary>
        byte[] Reply(int len)
        {
            byte[] r = new byte[len];
            Array.Copy(Mac, 0, r, 1, 6);
            return r;
        }

        /// <summary>A reply with the MAC at 1..6 and len bytes of data from at, starting at 7.</summary>
        byte[] Reply(byte[] data, int at, int len)
        {
            byte[] r = Reply(7 + len);
            Array.Copy(data, at, r, 7, len);
            return r;
        }

        /// <summary>
        /// The 33-byte search answer of TCP232_110, ADIO_I_TCP and CANET_410: MAC, IP, name, id,
        /// version from byte 1. PN_CANOPEN and TCP_PROFIBUS_M_ take it 34 bytes long (shift 1),
        /// with [1] = 01 and the rest one byte further.
        /// </summary>
        byte[] SearchReply(byte[] ip, byte id, byte version, int shift = 0)
        {
            byte[] r = new byte[33 + shift];
            if (shift == 1) r[1] = 0x01;
            Array.Copy(Mac, 0, r, 1 + shift, 6);
            Array.Copy(ip, 0, r, 7 + shift, 4);
            byte[] name = System.Text.Encoding.UTF8.GetBytes(Name);
            Array.Copy(name, 0, r, 11 + shift, Math.Min(20, name.Length));
            r[31 + shift] = id;
            r[32 + shift] = version;
            return r;
        }

        /// <summary>Stores a firmware chunk; the chunk numbered FFFFFFFF is the last.</summary>
        public byte[] Image = new byte[0];
        System.IO.MemoryStream update = new System.IO.MemoryStream();
        uint updateNext;

        void UpdateChunk(uint number, byte[] req, int dataAt, int len)
        {
            if (number == 0) { update = new System.IO.MemoryStream(); updateNext = 0; }
            if (number != updateNext && number != 0xFFFFFFFF) return;
            update.Write(req, dataAt, len);
            updateNext++;
            if (number != 0xFFFFFFFF) return;
            Image = update.ToArray();
            update = new System.IO.MemoryStream();
            updateNext = 0;
        }

        static void Main()
        {
            new Gateway().Start();
            Console.WriteLine("gateway stand-in on udp 0.0.0.0:" + PORT);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
