using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using RouterLibrary.Devices;
using Xunit;

namespace RouterLibrary.Tests
{
    // The protocol classes are internal to RouterLibrary; they are reached by name, as the
    // device reaches them.
    public class MikroTikProtocolTests
    {
        private static readonly Assembly library = typeof(MikroTikRouterDevice).Assembly;

        private static object create(string type, params object[] arguments)
        {
            return Activator.CreateInstance(library.GetType("RouterLibrary.MikroTikProtocol." + type, true),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, arguments, null);
        }

        private static object get(object target, string property)
        {
            return target.GetType().GetProperty(property).GetValue(target, null);
        }

        private static byte[] sentences(params string[][] words)
        {
            List<byte> data = new List<byte>();
            foreach (string[] sentence in words)
            {
                foreach (string word in sentence)
                {
                    data.Add((byte)word.Length);
                    data.AddRange(Encoding.ASCII.GetBytes(word));
                }
                data.Add(0);
            }
            return data.ToArray();
        }

        // The login answer is "=response=00" and the MD5 of a zero byte, the password and the
        // challenge bytes, in lowercase hex, sent as one terminated word.
        [Fact]
        public void LoginPasswordWordCarriesChallengeHash()
        {
            byte[] challenge = Enumerable.Range(0, 16).Select(i => (byte)(i * 17)).ToArray();
            string challengeHex = string.Concat(challenge.Select(b => b.ToString("x2")));
            byte[] hashed = MD5.Create().ComputeHash(new byte[] { 0 }.Concat(Encoding.ASCII.GetBytes("secret")).Concat(challenge).ToArray());
            string word = "=response=00" + string.Concat(hashed.Select(b => b.ToString("x2")));

            object command = create("LoginPasswordCommand", "secret", challengeHex);

            byte[] expected = new byte[] { (byte)word.Length }.Concat(Encoding.ASCII.GetBytes(word)).Concat(new byte[] { 0 }).ToArray();
            Assert.Equal(expected, (byte[])get(command, "Data"));
        }

        // A print answer is split into one record per "!re"; each field is parsed by name, the
        // ".id" by the shared base, and an address/prefix gives address and mask.
        [Fact]
        public void PrintResponseSplitsRecordsAndParsesFields()
        {
            byte[] data = sentences(
                new[] { "!re", "=.id=*1", "=address=10.50.86.157/24", "=interface=ether1", "=dynamic=true", "=disabled=false" },
                new[] { "!re", "=.id=*2", "=address=10.0.0.1/16", "=interface=ether2", "=dynamic=false", "=disabled=true" },
                new[] { "!done" });

            object response = create("IpAddressPrintResponse", data, 0, data.Length);

            Assert.Equal(data.Length, get(response, "DataLength"));
            Assert.True((bool)get(response, "Success"));
            object[] records = ((IEnumerable)get(response, "IpAddressPrintFieldsList")).Cast<object>().ToArray();
            Assert.Equal(2, records.Length);
            Assert.Equal("*1", get(records[0], "Id"));
            Assert.Equal("10.50.86.157", get(records[0], "IpAddress"));
            Assert.Equal("255.255.255.0", get(records[0], "SubnetMask"));
            Assert.Equal("ether1", get(records[0], "Interface"));
            Assert.True((bool)get(records[0], "Dynamic"));
            Assert.Equal("*2", get(records[1], "Id"));
            Assert.Equal("255.255.0.0", get(records[1], "SubnetMask"));
            Assert.True((bool)get(records[1], "Disabled"));
        }

        // A field whose value holds '=' ends the parsing of its record; the fields before it
        // are kept.
        [Fact]
        public void FieldWithEqualsSignEndsRecord()
        {
            byte[] data = sentences(new[] { "!re", "=.id=*5", "=comment=a=b", "=interface=ether1" }, new[] { "!done" });

            object response = create("IpDhcpClientPrintResponse", data, 0, data.Length);

            object record = ((IEnumerable)get(response, "IpDhcpClientPrintFieldsList")).Cast<object>().Single();
            Assert.Equal("*5", get(record, "Id"));
            Assert.Null(get(record, "Interface"));
        }

        // A NAT rule whose byte counter has passed int.MaxValue is still read.
        [Fact]
        public void NatRuleWithLargeByteCounterIsRead()
        {
            byte[] data = sentences(new[] { "!re", "=.id=*3", "=bytes=3000000000", "=dst-port=21" }, new[] { "!done" });

            object response = create("IpFirewallNatPrintResponse", data, 0, data.Length);

            object record = ((IEnumerable)get(response, "IpFirewallNatPrintFieldsList")).Cast<object>().Single();
            Assert.Equal("*3", get(record, "Id"));
            Assert.Equal(21, get(record, "DstPort"));
        }

        // Memory and disk sizes above int.MaxValue bytes are read, not left at 0.
        [Fact]
        public void SystemResourceWithLargeSizesIsRead()
        {
            byte[] data = sentences(new[] { "!re", "=free-memory=3000000000", "=total-memory=4294967296",
                "=free-hdd-space=2500000000", "=total-hdd-space=8000000000" }, new[] { "!done" });

            object record = get(create("SystemResourcePrintResponse", data, 0, data.Length), "SystemResourcePrintFields");
            Assert.Equal(3000000000UL, get(record, "FreeMemory"));
            Assert.Equal(4294967296UL, get(record, "TotalMemory"));
            Assert.Equal(2500000000UL, get(record, "FreeHddSpace"));
            Assert.Equal(8000000000UL, get(record, "TotalHddSpace"));
        }

        // An answer cut short is partial (nothing consumed); an error answer carries no records.
        [Fact]
        public void PartialAndErrorResponses()
        {
            byte[] full = sentences(new[] { "!re", "=name=router1" }, new[] { "!done" });
            object partial = create("SystemIdentityPrintResponse", full, 0, 8);
            Assert.Equal(0, get(partial, "DataLength"));
            Assert.Null(get(partial, "Name"));
            Assert.Equal("router1", get(create("SystemIdentityPrintResponse", full, 0, full.Length), "Name"));

            byte[] trap = sentences(new[] { "!trap", "=message=no such item" }, new[] { "!done" });
            object error = create("IpRoutePrintResponse", trap, 0, trap.Length);
            Assert.True((bool)get(error, "Error"));
            Assert.Empty((IEnumerable)get(error, "IpRoutePrintFieldsList"));
        }
    }
}
