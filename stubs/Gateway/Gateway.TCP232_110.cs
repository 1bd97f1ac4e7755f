// Gateway stand-in (stubs/): the TCP232_110 serial server protocol (request byte 11 = 0x01).
using System;

namespace Stubs
{
    public partial class Gateway
    {
        /// <summary>The 156-byte configuration block last written (Cfg) or restored (Recover).</summary>
        public byte[] Tcp110Block;

        byte[] Tcp110Factory()
        {
            byte[] b = new byte[156];
            b[0] = 0x08;
            Array.Copy(Mac, 0, b, 2, 6);
            byte[] ip = { 192, 168, 1, 37, 255, 255, 255, 0, 192, 168, 1, 1 };
            Array.Copy(ip, 0, b, 16, 12);
            b[34] = 5000 & 0xFF; b[35] = 5000 >> 8;
            b[84] = 6000 & 0xFF; b[85] = 6000 >> 8;
            b[108] = 1;
            b[145] = 3;
            b[148] = 1;
            return b;
        }

        byte[] AnswerTCP232_110(byte[] req)
        {
            if (req.Length < 14) return null;
            byte command = req[13];
            if (Tcp110Block == null) Tcp110Block = Tcp110Factory();
            if (command == 0x01) return SearchReply(new[] { Tcp110Block[16], Tcp110Block[17], Tcp110Block[18], Tcp110Block[19] }, Tcp110Block[108], 1);
            if (!IsMine(req, 14)) return null;
            switch (command)
            {
                case 0x05:
                    return Reply(Tcp110Block, 0, Tcp110Block.Length);
                case 0x02:
                    Array.Copy(req, 20, Tcp110Block, 0, Math.Min(Tcp110Block.Length, req.Length - 20));
                    return Reply(7);
                case 0x03:
                    return Reply(7);
                case 0x04:
                    Tcp110Block = Tcp110Factory();
                    return Reply(7);
                case 0x07:
                    UpdateChunk((uint)(req[20] << 24 | req[21] << 16 | req[22] << 8 | req[23]), req, 24, 256);
                    return Reply(11);
            }
            return null;
        }
    }
}
