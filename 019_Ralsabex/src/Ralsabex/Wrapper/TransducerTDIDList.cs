namespace Ralsabex.Wrapper
{
    /// <summary>Frequency, power and Q of one transducer entry of a DFF1 (one channel).</summary>
    public struct TransducerTDIDListForDFF1
    {
        public ushort Frequency;
        public ushort Power;
        public ushort Q;
    }

    /// <summary>Frequency, power and Q of one transducer entry of a DFF3, high (H) and low (L) channel.</summary>
    public struct TransducerTDIDListForDFF3
    {
        public ushort FrequencyH;
        public ushort FrequencyL;
        public ushort PowerH;
        public ushort PowerL;
        public ushort QH;
        public ushort QL;
    }
}
