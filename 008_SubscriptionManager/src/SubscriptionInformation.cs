/*
 * Packs a subscription's dates, sending time and periodicity into a hex string wrapped in begin
 * and end markers for email text, and turns such hex back into an object. Saving runs the binary
 * formatter over the object and hex-encodes the bytes. Reading parses hex pairs back into bytes
 * and runs the formatter with a binder that resolves only this type and DateTime. Any decoding
 * failure yields null rather than an exception.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Globalization;

namespace SubscriptionManager
{
    [Serializable]
    public class SubscriptionInformation
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public DateTime UtcSendingTime { get; set; }
        public int Periodicity { get; set; }

        private string Serialize()
        {
            var bf = new BinaryFormatter();

            using (var ms = new MemoryStream())
            {
                bf.Serialize(ms, this);

                // BitConverter yields "0A-FF"; dropping dashes gives "0AFF", two characters per
                // byte, the pairing Deserialize reads back.
                return BitConverter.ToString(ms.ToArray()).Replace("-", "");
            }
        }

        /// <summary>
        /// Expects bare hex: callers must strip the markers GetEmailSerialization adds.
        /// </summary>
        public static SubscriptionInformation Deserialize(string SubscriptionInformationSerialization)
        {
            try
            {
                var bytes = new byte[SubscriptionInformationSerialization.Length / 2];
                // With an odd length the final Substring runs past the end and throws, so null is
                // returned.
                for (var i = 0; i < SubscriptionInformationSerialization.Length; i += 2)
                {
                    bytes[i / 2] = byte.Parse(SubscriptionInformationSerialization.Substring(i, 2), NumberStyles.HexNumber);
                }

                var bf = new BinaryFormatter();
                bf.Binder = new SubscriptionInformationBinder();

                using (var ms = new MemoryStream(bytes))
                {
                    return (SubscriptionInformation)bf.Deserialize(ms);
                }
            }
            catch
            {
                return null;
            }
        }

        public string GetEmailSerialization()
        {
            return "BEGINSUBSCRIPTION" + this.Serialize() + "ENDSUBSCRIPTION";
        }

        private sealed class SubscriptionInformationBinder : SerializationBinder
        {
            /// <summary>
            /// Only the full type name is compared; assemblyName is ignored.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(SubscriptionInformation).FullName)
                {
                    return typeof(SubscriptionInformation);
                }

                if (typeName == typeof(DateTime).FullName)
                {
                    return typeof(DateTime);
                }

                throw new SerializationException("Unexpected type in subscription data: " + typeName);
            }
        }
    }
}
