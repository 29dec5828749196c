/*
 * Lets a reader check the round trip by eye: the four values set here should reappear unchanged
 * after Deserialize.
 */
using System;
using SubscriptionManager;

namespace SubscriptionExample
{
    // Makes a subscription, prints its e-mail form, reads the hex back and prints the dates.
    static class Program
    {
        static void Main()
        {
            var subscription = new SubscriptionInformation
            {
                StartDate = new DateTime(2026, 1, 1),
                EndDate = new DateTime(2026, 12, 31),
                UtcSendingTime = DateTime.UtcNow,
                Periodicity = 7,
            };

            string mail = subscription.GetEmailSerialization();
            Console.WriteLine(mail);

            // The first 17 characters (BEGINSUBSCRIPTION) are skipped, and 32 characters for both
            // markers are subtracted from the length, so a 100-character mail yields 68 hex
            // characters; any extra text around the markers would shift this.
            string hex = mail.Substring("BEGINSUBSCRIPTION".Length, mail.Length - "BEGINSUBSCRIPTIONENDSUBSCRIPTION".Length);
            SubscriptionInformation read = SubscriptionInformation.Deserialize(hex);
            // The "u" format appends Z without converting the time, so these dates print exactly
            // as stored.
            Console.WriteLine("StartDate:      " + read.StartDate.ToString("u"));
            Console.WriteLine("EndDate:        " + read.EndDate.ToString("u"));
            Console.WriteLine("UtcSendingTime: " + read.UtcSendingTime.ToString("u"));
            Console.WriteLine("Periodicity:    " + read.Periodicity);
        }
    }
}
