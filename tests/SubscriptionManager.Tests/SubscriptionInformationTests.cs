/*
 * Tests the email text form of SubscriptionInformation. GetEmailSerialization wraps a hex payload
 * between BEGINSUBSCRIPTION and ENDSUBSCRIPTION, Hex strips those markers, and Deserialize
 * rebuilds the object from the hex or gives null when it cannot.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace SubscriptionManager.Tests
{
    public class SubscriptionInformationTests
    {
        private static string Hex(string mail)
        {
            Assert.StartsWith("BEGINSUBSCRIPTION", mail);
            Assert.EndsWith("ENDSUBSCRIPTION", mail);
            // 17 and 15 are the lengths of "BEGINSUBSCRIPTION" and "ENDSUBSCRIPTION", so the
            // substring is exactly the text between them.
            return mail.Substring(17, mail.Length - 17 - 15);
        }

        [Fact]
        public void EmailSerialization_RoundTrips()
        {
            var sent = new SubscriptionInformation
            {
                StartDate = new DateTime(2026, 1, 1),
                EndDate = new DateTime(2026, 12, 31),
                UtcSendingTime = new DateTime(2026, 6, 1, 8, 30, 0, DateTimeKind.Utc),
                Periodicity = 7,
            };

            SubscriptionInformation read = SubscriptionInformation.Deserialize(Hex(sent.GetEmailSerialization()));

            Assert.Equal(sent.StartDate, read.StartDate);
            Assert.Equal(sent.EndDate, read.EndDate);
            Assert.Equal(sent.UtcSendingTime, read.UtcSendingTime);
            Assert.Equal(7, read.Periodicity);
        }

        [Fact]
        public void Deserialize_BadHexOrOtherType_GivesNull()
        {
            // Text that is not valid hex gives null rather than an exception.
            Assert.Null(SubscriptionInformation.Deserialize("BEGINZZ"));

            using (var ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, new Version(1, 2, 3));
                // Well-formed hex holding a BinaryFormatter stream of another type (a Version)
                // also gives null.
                Assert.Null(SubscriptionInformation.Deserialize(BitConverter.ToString(ms.ToArray()).Replace("-", "")));
            }
        }
    }
}
