using System;
using Trinity.Identity;

namespace NodeIdExample
{
    // Prints the machine's node id (eight bytes folded from the product UUID that WMI reports).
    static class Program
    {
        static void Main()
        {
            byte[] id = NodeId.GetNodeId();
            Console.WriteLine(id == null ? "No node id" : "Node id: " + BitConverter.ToString(id));
        }
    }
}
