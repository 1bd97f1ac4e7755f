// Gateway stand-in (stubs/): the PN_CANOPEN protocol (request bytes 11..14 = 08 LL LL 1C, command at 15, MAC at 16..21).
using System;

namespace Stubs
{
    public partial class Gateway
    {
        /// <summary>Entry size and most entries of each part: 1 the gateway block (GwStruct), 2 the
        /// slave, 3 the PDO and 4 the SDO list.</summary>
        static readonly int[] CanopenSize = { 0, 40, 4, 40, 8 };
        static readonly int[] CanopenMax = { 0, 1, 20, 200, 100 };
        /// <summary>Most list entries in one read reply, so a longer list takes several requests.</summary>
        const int CANOPEN_CHUNK = 3;
        byte[] canopenIp = { 192, 168, 1, 40 };
        byte canopenMain = 3, canopenSub = 1;

        /// <summary>The configuration last written, as the form marshals it: the bytes of each part
        /// and its entry count.</summary>
        public byte[][] CanopenPart = CanopenFactory();
        public int[] CanopenCount = { 0, 1, 4, 4, 4 };

        static void CanopenPut(byte[] b, int at, int len, uint value)
        {
            for (int i = 0; i < len; i++) b[at + i] = (byte)(value >> (8 * i));
        }

        /// <summary>NMT and emergency on, slaves 1-4, an RPDO and a TPDO (one 16-bit object each) for
        /// slaves 1 and 2, SDOs for slaves 1, 3 and 4; PN offsets laid out as the form computes them.</summary>
        static byte[][] CanopenFactory()
        {
            byte[][] p = new byte[5][];
            for (int i = 1; i < 5; i++) p[i] = new byte[CanopenSize[i] * CanopenMax[i]];
            byte[] gw = p[1];
            CanopenPut(gw, 0, 4, 1000000);
            CanopenPut(gw, 8, 2, 1000);
            gw[10] = 1;
            CanopenPut(gw, 16, 2, 1000);
            gw[18] = 1;
            CanopenPut(gw, 20, 2, 1);
            CanopenPut(gw, 22, 2, 3);
            CanopenPut(gw, 30, 2, 100);
            CanopenPut(gw, 32, 2, 1000);
            gw[38] = 10;
            for (int s = 0; s < 4; s++)
            {
                p[2][4 * s] = (byte)(s + 1);
                CanopenPut(p[2], 4 * s + 2, 2, (uint)(12 + s));
            }
            for (int k = 0; k < 4; k++)
            {
                int at = 40 * k, slave = k / 2 + 1, type = k % 2;
                p[3][at] = (byte)slave;
                p[3][at + 1] = (byte)type;
                CanopenPut(p[3], at + 2, 2, (uint)((type == 0 ? 0x200 : 0x180) + slave));
                CanopenPut(p[3], at + 4, 4, type == 0 ? 0x62000110u : 0x60000110u);
                CanopenPut(p[3], at + 36, 2, (uint)(type == 0 ? 4 + 2 * (slave - 1) : 16 + 2 * (slave - 1)));
            }
            uint[,] sdo = { { 1, 0, 0x1018, 1, 4, 20 }, { 3, 1, 0x2000, 0, 2, 8 }, { 4, 0, 0x6401, 1, 2, 24 }, { 4, 1, 0x6411, 1, 2, 10 } };
            for (int k = 0; k < 4; k++)
            {
                p[4][8 * k] = (byte)sdo[k, 0];
                p[4][8 * k + 1] = (byte)sdo[k, 1];
                CanopenPut(p[4], 8 * k + 2, 2, sdo[k, 2]);
                p[4][8 * k + 4] = (byte)sdo[k, 3];
                p[4][8 * k + 5] = (byte)sdo[k, 4];
                CanopenPut(p[4], 8 * k + 6, 2, sdo[k, 5]);
            }
            return p;
        }

        byte[] AnswerPN_CANOPEN(byte[] req)
        {
            if (req.Length < 16) return null;
            if (req[15] == 0x01) return SearchReply(canopenIp, canopenMain, canopenSub, 1);
            if (!IsMine(req, 16) || req.Length < 24 || req[22] < 1 || req[22] > 4) return null;
            int part = req[22], size = CanopenSize[part], start = req[23], count;
            byte[] r;
            switch (req[15])
            {
                case 0x02:
                    if (part == 1)
                    {
                        r = Reply(12 + size);
                        r[8] = 1;
                        Array.Copy(CanopenPart[1], 0, r, 12, size);
                        return r;
                    }
                    count = Math.Max(0, Math.Min(CANOPEN_CHUNK, CanopenCount[part] - start));
                    r = Reply(12 + size * count);
                    r[8] = (byte)part;
                    r[9] = (byte)start;
                    r[10] = (byte)count;
                    if (start + count >= CanopenCount[part]) r[11] = 0xFF;
                    if (count > 0) Array.Copy(CanopenPart[part], start * size, r, 12, size * count);
                    return r;
                case 0x03:
                    if (part == 1)
                    {
                        if (req.Length < 24 + size) return null;
                        Array.Copy(req, 24, CanopenPart[1], 0, size);
                        r = Reply(9);
                        r[8] = 1;
                        return r;
                    }
                    if (req.Length < 28) return null;
                    count = req[24];
                    if (req.Length < 28 + size * count || start + count > CanopenMax[part]) return null;
                    Array.Copy(req, 28, CanopenPart[part], start * size, size * count);
                    if (req[25] == 0xFF) CanopenCount[part] = start + count;
                    r = Reply(11);
                    r[8] = (byte)part;
                    r[9] = (byte)start;
                    r[10] = (byte)count;
                    return r;
            }
            return null;
        }
    }
}
