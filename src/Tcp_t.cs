/*
 * Holds three four-byte arrays, each marshaled inline as a fixed-size array for native interop.
 */
using System.Runtime.InteropServices;

namespace IxsaNor
{
    public struct Tcp_t
    {
        /// <summary>
        /// Marshaling copies exactly four bytes in place of an array reference.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] tcp_addr;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] tcp_mask;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] tcp_gate;
    }
}
