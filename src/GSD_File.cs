using System;

namespace IxsaNor
{
    /// <summary>
    /// One PROFIBUS slave model read from a .gsd file, and one configured slave in the tree
    /// (its Tag). Serialized into TCP_PROFIBUS_M_'s .cfg files; callers allocate the arrays.
    /// </summary>
    [Serializable]
    public class GSD_File
    {
        public bool valid;
        public string vendor;
        public string modle;
        public ushort ident;
        public byte addr;
        public byte cfgLen;
        public byte prmLen;
        public byte inLen;
        public byte outLen;
        public byte[] cfgData;
        public byte[] prmData;
    }
}
