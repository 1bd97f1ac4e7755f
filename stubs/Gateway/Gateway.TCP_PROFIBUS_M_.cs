// Gateway stand-in (stubs/): the TCP_PROFIBUS_M_ Modbus TCP - PROFIBUS DP master protocol (request bytes 11..14 = 11 FF FF 11).
using System;
using System.Collections.Generic;

namespace Stubs
{
    public partial class Gateway
    {
        /// <summary>One PROFIBUS slave as written: names without their NUL, prm and cfg bytes.</summary>
        class ProfibusSlave
        {
            public byte Addr, InLen, OutLen;
            public ushort Ident;
            public byte[] Vendor, Model, Prm, Cfg;
        }

        byte profibusMainVersion = 2, profibusSubVersion = 3;
        /// <summary>Device record: baud index, IP, mask, gateway, TCP timeout (low first).</summary>
        byte[] profibusDevice = { 6, 192, 168, 1, 38, 255, 255, 255, 0, 192, 168, 1, 1, 0xE8, 0x03 };
        List<ProfibusSlave> profibusSlaves = new List<ProfibusSlave>
        {
            new ProfibusSlave { Addr = 3, Ident = 0x1234, Vendor = System.Text.Encoding.ASCII.GetBytes("Stub"), Model = System.Text.Encoding.ASCII.GetBytes("DP-IO"), Prm = new byte[] { 0x00 }, Cfg = new byte[] { 0x13 }, InLen = 4 }
        };
        List<ProfibusSlave> profibusWriting = new List<ProfibusSlave>();

        /// <summary>[1] command, MAC at 2..7.</summary>
        byte[] ProfibusReply(byte command, int len)
        {
            byte[] r = new byte[len];
            r[1] = command;
            Array.Copy(Mac, 0, r, 2, 6);
            return r;
        }

        byte[] AnswerTCP_PROFIBUS_M_(byte[] req)
        {
            if (req.Length < 16 || req[12] != 0xFF || req[13] != 0xFF || req[14] != 0x11) return null;
            byte command = req[15];
            if (command == 0x01) return SearchReply(new[] { profibusDevice[1], profibusDevice[2], profibusDevice[3], profibusDevice[4] }, profibusMainVersion, profibusSubVersion, 1);
            if (req.Length < 23 || !IsMine(req, 16)) return null;
            if (command == 0x02) return ProfibusRead(req[22]);
            if (command == 0x03) return ProfibusWrite(req);
            return null;
        }

        /// <summary>Slave index, or past the last slave the device record ([8] = FF).</summary>
        byte[] ProfibusRead(byte index)
        {
            byte[] r;
            if (index >= profibusSlaves.Count)
            {
                r = ProfibusReply(0x02, 24);
                r[8] = 0xFF;
                Array.Copy(profibusDevice, 0, r, 9, profibusDevice.Length);
                return r;
            }
            ProfibusSlave s = profibusSlaves[index];
            byte[][] parts = { s.Vendor, s.Model, s.Prm, s.Cfg };
            r = ProfibusReply(0x02, 18 + s.Vendor.Length + s.Model.Length + s.Prm.Length + s.Cfg.Length);
            r[8] = index;
            r[9] = s.Addr;
            r[10] = (byte)s.Ident;
            r[11] = (byte)(s.Ident >> 8);
            int at = 18;
            for (int i = 0; i < parts.Length; i++)
            {
                r[12 + i] = (byte)parts[i].Length;
                Array.Copy(parts[i], 0, r, at, parts[i].Length);
                at += parts[i].Length;
            }
            r[16] = s.InLen;
            r[17] = s.OutLen;
            return r;
        }

        /// <summary>Index 0 starts a new slave list, each slave is stored, FF stores the device record and completes the list.</summary>
        byte[] ProfibusWrite(byte[] req)
        {
            byte index = req[22];
            byte[] r = ProfibusReply(0x03, 9);
            if (index == 0xFF)
            {
                Array.Copy(req, 23, profibusDevice, 0, profibusDevice.Length);
                profibusSlaves = profibusWriting;
                profibusWriting = new List<ProfibusSlave>();
                r[8] = 0xFF;
                return r;
            }
            if (index == 0) profibusWriting = new List<ProfibusSlave>();
            ProfibusSlave s = new ProfibusSlave { Addr = req[23], Ident = (ushort)(req[24] | req[25] << 8), InLen = req[30], OutLen = req[31] };
            int at = 32;
            s.Vendor = ProfibusBytes(req, ref at, req[26] - 1, 1);
            s.Model = ProfibusBytes(req, ref at, req[27] - 1, 1);
            s.Prm = ProfibusBytes(req, ref at, req[28], 0);
            s.Cfg = ProfibusBytes(req, ref at, req[29], 0);
            if (index < profibusWriting.Count) profibusWriting[index] = s;
            else profibusWriting.Add(s);
            r[8] = (byte)(index + 1);
            return r;
        }

        /// <summary>len bytes of req at at; at moves past them and skip more (a NUL).</summary>
        static byte[] ProfibusBytes(byte[] req, ref int at, int len, int skip)
        {
            byte[] b = new byte[len];
            Array.Copy(req, at, b, 0, len);
            at += len + skip;
            return b;
        }
    }
}
