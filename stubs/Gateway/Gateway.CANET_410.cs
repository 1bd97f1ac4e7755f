// Gateway stand-in (stubs/): the CANET_410 CAN - Ethernet/WiFi protocol (request byte 11 = 0x19).
using System;

namespace Stubs
{
    public partial class Gateway
    {
        public byte Canet410Type = 4;
        public byte Canet410Version = 2;
        /// <summary>The 2356-byte record last written (Cfg) or restored (Recover).</summary>
        public byte[] Canet410Record = Canet410Factory();

        /// <summary>Zero but the marker at 0 and the wired IP, mask and gateway at 8..19.</summary>
        static byte[] Canet410Factory()
        {
            byte[] r = new byte[2356];
            r[0] = 0x01;
            byte[] ip = { 192, 168, 1, 37, 255, 255, 255, 0, 192, 168, 1, 1 };
            Array.Copy(ip, 0, r, 8, 12);
            return r;
        }

        byte[] AnswerCANET_410(byte[] req)
        {
            if (req.Length < 15) return null;
            byte command = req[14];
            if (command == 0x01) return SearchReply(new[] { Canet410Record[8], Canet410Record[9], Canet410Record[10], Canet410Record[11] }, Canet410Type, Canet410Version);
            if (!IsMine(req, 15)) return null;
            switch (command)
            {
                case 0x05:
                    return Reply(Canet410Record, 0, Canet410Record.Length);
                case 0x02:
                    if (req.Length < 21 + Canet410Record.Length) return null;
                    Array.Copy(req, 21, Canet410Record, 0, Canet410Record.Length);
                    return Reply(7);
                case 0x03:
                    return Reply(7);
                case 0x04:
                    Canet410Record = Canet410Factory();
                    return Reply(7);
            }
            return null;
        }
    }
}
