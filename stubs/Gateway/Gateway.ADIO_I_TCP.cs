// Gateway stand-in (stubs/): the ADIO_I_TCP Modbus TCP I/O module protocol (request byte 11 = 0x07).
using System;

namespace Stubs
{
    public partial class Gateway
    {
        const byte AdioModel = 0x07, AdioVersion = 0x0B;

        /// <summary>The 60-byte base block last written (Cfg) or restored (Recover); its MAC (2-7) is answered as Mac.</summary>
        public byte[] AdioBase = AdioBaseFactory();

        /// <summary>The 64 slot records of 20 bytes, slot k at (k - 1) * 20.</summary>
        public byte[] AdioSlots = AdioSlotsFactory();

        static byte[] AdioBaseFactory()
        {
            byte[] b = new byte[60];
            b[1] = 3;
            byte[] ip = { 192, 168, 1, 37, 255, 255, 255, 0, 192, 168, 1, 1 };
            Array.Copy(ip, 0, b, 8, 12);
            b[21] = 60;
            b[23] = 10;
            byte[] admin = System.Text.Encoding.ASCII.GetBytes("admin");
            Array.Copy(admin, 0, b, 24, admin.Length);
            Array.Copy(admin, 0, b, 36, admin.Length);
            return b;
        }

        /// <summary>Slot 1 8I_D (input 0, DI 0), slot 2 4I_TC K (input 16), slot 3 8O_NPN hold (coil 8).</summary>
        static byte[] AdioSlotsFactory()
        {
            byte[] s = new byte[64 * 20];
            s[2] = 0x10; s[3] = 0x01;
            s[22] = 0x10; s[23] = 0x11; s[24] = s[25] = s[26] = s[27] = 1; s[33] = 16;
            s[42] = 0x10; s[43] = 0x02; s[59] = 8;
            return s;
        }

        byte[] AnswerADIO_I_TCP(byte[] req)
        {
            if (req.Length < 15) return null;
            byte command = req[14];
            if (command == 0x01) return SearchReply(new[] { AdioBase[8], AdioBase[9], AdioBase[10], AdioBase[11] }, AdioModel, AdioVersion);
            if (!IsMine(req, 15)) return null;
            byte[] r;
            switch (command)
            {
                case 0x05:
                    if (req.Length < 22) return null;
                    if (req[21] == 0)
                    {
                        r = Reply(AdioBase, 0, AdioBase.Length);
                        Array.Copy(Mac, 0, r, 9, 6);
                        return r;
                    }
                    if (req.Length < 23 || req[21] + req[22] - 1 > 64) return null;
                    return Reply(AdioSlots, (req[21] - 1) * 20, 20 * req[22]);
                case 0x02:
                    if (req.Length < 22) return null;
                    if (req[21] == 0)
                    {
                        if (req.Length < 22 + AdioBase.Length) return null;
                        Array.Copy(req, 22, AdioBase, 0, AdioBase.Length);
                        return Reply(7);
                    }
                    if (req.Length < 23 + 20 * req[22] || req[21] + req[22] - 1 > 64) return null;
                    Array.Copy(req, 23, AdioSlots, (req[21] - 1) * 20, 20 * req[22]);
                    return Reply(7);
                case 0x03:
                    return Reply(7);
                case 0x04:
                    AdioBase = AdioBaseFactory();
                    AdioSlots = AdioSlotsFactory();
                    return Reply(7);
                case 0x07:
                    if (req.Length < 26 + 256) return null;
                    UpdateChunk((uint)(req[21] << 24 | req[22] << 16 | req[23] << 8 | req[24]), req, 26, 256);
                    return Reply(11);
            }
            return null;
        }
    }
}
