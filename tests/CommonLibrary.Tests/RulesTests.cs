/*
 * Tests several rules of the common library: end point equality, matching commands to responses on
 * a text device, input checks in the address and URL dialogs, a zero-count progress dialog, and
 * the subnet mask built from a prefix length. The response test connects a text device to a
 * TcpListener on loopback and writes answers from the peer side. The Send helper writes ASCII text
 * to that peer stream.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using CommonLibrary.BaseTypes;
using CommonLibrary.Devices;
using CommonLibrary.Forms;
using CommonLibrary.Protocol;
using Xunit;

namespace CommonLibrary.Tests
{
    public class RulesTests
    {
        [Fact]
        public void EndPointsAreEqualByAddressPortAndGroup()
        {
            // An end point built from a string and one built from an IPAddress compare equal, and
            // the port alone is enough to make two end points differ.
            Assert.Equal(new NetworkDeviceEndPoint("127.0.0.1", 5000), new NetworkDeviceEndPoint(IPAddress.Loopback, 5000));
            Assert.NotEqual(new NetworkDeviceEndPoint("127.0.0.1", 5000), new NetworkDeviceEndPoint("127.0.0.1", 5001));

            MulticastEndPoint group = new MulticastEndPoint(true, "deck", "229.1.1.1", 3030);
            Assert.True(group.Equals(new MulticastEndPoint(true, "deck", "229.1.1.1", 3030)));
            // Only the name differs here, and that alone breaks equality.
            Assert.False(group.Equals(new MulticastEndPoint(true, "bridge", "229.1.1.1", 3030)));
            // A plain end point with the same address never equals a multicast one.
            Assert.False(group.Equals((object)new NetworkDeviceEndPoint("229.1.1.1", 3030)));

            MulticastStreamDevice stream = new MulticastStreamDevice();
            stream.AddEndPoint(group);
            // Membership is looser than Equals: a plain end point with the group's address and
            // port is found, even though Equals between a group and a plain end point returns
            // false.
            Assert.True(stream.ContainsEndPoint(new NetworkDeviceEndPoint("229.1.1.1", 3030)));
            Assert.False(stream.ContainsEndPoint(new NetworkDeviceEndPoint("229.1.1.2", 3030)));
        }

        // Two answers arriving in one packet are matched to the two queued commands in order.
        [Fact]
        public void ResponsesInOnePacketMatchQueuedCommandsInOrder()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            TextControlDevice device = new TextControlDevice();
            // Without a handler a lost connection would ask the operator in a dialog.
            device.NetworkControlDeviceCommunicationTimeoutEvent += (s, e) => { };
            List<string> answers = new List<string>();
            AutoResetEvent received = new AutoResetEvent(false);
            // Records each answered command as its text and its response joined by =, and signals
            // once per answer.
            device.NetworkDeviceMessageReceived += (s, e) =>
            {
                INetworkDeviceCommand command = (INetworkDeviceCommand)e.Message;
                lock (answers) answers.Add(command.Message.Trim() + "=" + command.Response.Message);
                received.Set();
            };
            try
            {
                device.Connect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, NetworkProtocolType.TCP);
                using (TcpClient peer = listener.AcceptTcpClient())
                {
                    NetworkStream stream = peer.GetStream();
                    // The expected list shows a VERSION? command already waiting after the
                    // connect; this V1 line answers it.
                    Send(stream, "V1\n");
                    Assert.True(received.WaitOne(5000));

                    device.Send("A?\n");
                    device.Send("B?\n");
                    // Lets both commands queue before their answers arrive together in one write.
                    Thread.Sleep(200);
                    Send(stream, "1\n2\n");
                    Assert.True(received.WaitOne(5000));
                    // An AutoResetEvent set twice before a wait wakes that wait only once, so a
                    // second wait is needed only when the two answers were handled separately.
                    if (answers.Count < 3)
                        Assert.True(received.WaitOne(5000));
                }
                lock (answers)
                    Assert.Equal(new[] { "VERSION?=V1", "A?=1", "B?=2" }, answers.ToArray());
            }
            finally
            {
                device.Dispose();
                listener.Stop();
            }
        }

        [Fact]
        public void IpAddressDialogRefusesInvalidAddress()
        {
            using (FormIpAddress dialog = new FormIpAddress("127.0.0.1", 5000))
            {
                // 300 is out of range for an octet, so the setter keeps the previous address.
                dialog.IpAddress = "300.1.2.3";
                Assert.Equal("127.0.0.1", dialog.IpAddress);
                dialog.IpAddress = "127.0.0.9";
                Assert.Equal("127.0.0.9", dialog.IpAddress);
            }
        }

        // Enter in the address box of the multicast URL dialog goes to the typed address.
        [Fact]
        public void MulticastUrlsDialogGoesToTypedAddressOnEnter()
        {
            using (FormMulticastUrls dialog = new FormMulticastUrls())
            {
                Control box = dialog.Controls.Find("textBoxUri", true)[0];
                box.Text = "http://127.0.0.1:5000/";
                // OnKeyPress is protected on Control, so reflection raises the key press just as
                // the box would on Enter.
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(box, new object[] { new KeyPressEventArgs('\r') });
                Assert.Equal("http://127.0.0.1:5000/", dialog.Uri);
            }
        }

        // An empty batch: a counting progress dialog with a final count of zero.
        [Fact]
        public void ProgressDialogAcceptsZeroCount()
        {
            // The constructor accepts a final count of zero and sets the title as given.
            using (FormProgress dialog = new FormProgress("Empty batch", false, 0))
            {
                Assert.Equal("Empty batch", dialog.Text);
            }
        }

        // A prefix length that is not a multiple of eight sets the mask's high-order bits.
        [Fact]
        public void SubnetMaskOfPrefixLengthSetsHighOrderBits()
        {
            // Prefix 25 is 24 one bits filling three octets, plus one more at the top of the
            // fourth: binary 10000000, which is 128.
            Assert.Equal("255.255.255.128", CommonUtilities.GetSubMaskFromMaskNumber(25));
        }

        static void Send(NetworkStream stream, string text)
        {
            byte[] data = Encoding.ASCII.GetBytes(text);
            stream.Write(data, 0, data.Length);
        }
    }
}
