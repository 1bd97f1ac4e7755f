using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace IxsaNor
{
    /// <summary>
    /// Conversions and waits shared by the forms.
    /// </summary>
    public static class MyTool
    {
        /// <summary>
        /// Hex text without prefix, either case ("0A", "7FF", "1FFFFFFF").
        /// </summary>
        public static uint HexStringToUint(string str)
        {
            return Convert.ToUInt32(str.Trim(), 16);
        }

        /// <summary>
        /// Dotted decimal to 4 bytes, first octet at index; "" writes 0.0.0.0.
        /// </summary>
        public static void getIpFromString(byte[] buf, int index, string ip)
        {
            string[] part = ip.Trim().Split('.');
            for (int i = 0; i < 4; i++)
            {
                buf[index + i] = (ip.Trim() == "") ? (byte)0 : Convert.ToByte(part[i].Trim());
            }
        }

        public static string transIpToString(byte[] buf, int index)
        {
            return buf[index] + "." + buf[index + 1] + "." + buf[index + 2] + "." + buf[index + 3];
        }

        /// <summary>
        /// "XX:XX:XX:XX:XX:XX" to 6 bytes; "" writes zeros.
        /// </summary>
        public static void getMacFromString(byte[] buf, int index, string mac)
        {
            string[] part = mac.Trim().Split(':', '-');
            for (int i = 0; i < 6; i++)
            {
                buf[index + i] = (mac.Trim() == "") ? (byte)0 : (byte)HexStringToUint(part[i]);
            }
        }

        public static string transMacToString(byte[] buf, int index)
        {
            return BitConverter.ToString(buf, index, 6).Replace('-', ':');
        }

        /// <summary>
        /// Waits ms on the calling (UI) thread, keeping the window alive while the worker threads
        /// send and receive.
        /// </summary>
        public static void delay_ms(int ms)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Exactly Marshal.SizeOf bytes; the buffer is zeroed first so padding is always 0.
        /// </summary>
        public static byte[] structToByteArray(object obj)
        {
            int size = Marshal.SizeOf(obj);
            byte[] buf = new byte[size];
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(buf, 0, ptr, size);
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, buf, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return buf;
        }

        public static object byteArrayToStruct(byte[] buf, int offset, Type t)
        {
            int size = Marshal.SizeOf(t);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(buf, offset, ptr, size);
                return Marshal.PtrToStructure(ptr, t);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
        }

        public static byte[] ObjectToByteArray(object obj)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, obj);
                return ms.ToArray();
            }
        }

        public static object ByteArrayToObject(byte[] buf)
        {
            using (MemoryStream ms = new MemoryStream(buf))
            {
                return new BinaryFormatter().Deserialize(ms);
            }
        }
    }
}
