/*
 * Derives an 8-byte machine identifier from the WMI system product UUID by reading its hyphen-free
 * text as ASCII bytes and XOR-folding them into one 64-bit value.
 */
using System;
using System.Management;
using System.Text;

namespace Trinity.Identity
{
    public static class NodeId
    {
        public static Byte[] GetNodeId()
        {
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT UUID FROM Win32_ComputerSystemProduct");
            ManagementObjectCollection moc = searcher.Get();
            foreach (ManagementBaseObject mo in moc)
            {
                // If one object fails, for example because a UUID shorter than 32 characters makes
                // ToInt64 read past the array, the error is caught and the next object is tried.
                try
                {
                    PropertyData pd = mo.Properties["UUID"];
                    if (pd != null && pd.Value != null)
                    {
                        // original value
                        Byte[] idBytes = Encoding.ASCII.GetBytes(pd.Value.ToString().Replace("-", ""));
                        // little-endian long[4]
                        long id0 = BitConverter.ToInt64(idBytes, 0);
                        // A standard 36-character UUID gives 32 bytes, exactly enough for reads at
                        // offsets 0, 8, 16 and 24.
                        long id1 = BitConverter.ToInt64(idBytes, 8);
                        long id2 = BitConverter.ToInt64(idBytes, 16);
                        long id3 = BitConverter.ToInt64(idBytes, 24);
                        // long[0] xor long[1] xor long[2] xor long[3]
                        long node_id = id0 ^ id1 ^ id2 ^ id3;
                        return BitConverter.GetBytes(node_id);
                    }
                }
                catch
                {
                }
            }
            // Reached when no returned object has a usable UUID.
            return null;
        }
    }
}
