/*
 * Models a network endpoint that adds a multicast on/off flag and a group name to the address and
 * port held by NetworkDeviceEndPoint. Every constructor sets both extra fields from the public
 * defaults, except the four-argument form, which takes them from the caller. Equality first
 * requires the base endpoint to match and then compares the two multicast fields. The hash comes
 * from the base part alone. ToStringArray turns the endpoint into four strings.
 */
using System;
using System.Diagnostics;
using System.Net;

namespace CommonLibrary.BaseTypes
{
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public class MulticastEndPoint : NetworkDeviceEndPoint
    {
        #region Constants

        private const string className = "MulticastEndPoint";
        /// <summary>
        /// Matches the four entries ToStringArray emits: flag, group name, address string and port.
        /// </summary>
        private const int TO_STRING_ARRAY_LENGTH = 4;
        public const bool DEFAULT_MULTICAST_ENABLED_STATE = false;
        public const string DEFAULT_MULTICAST_GROUP_NAME = "group";

        #endregion

        #region Properties

        public bool Enabled { get; set; }
        public string GroupName { get; set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Address and port are left to the base parameterless constructor; only the multicast
        /// fields are set here, to disabled and "group".
        /// </summary>
        public MulticastEndPoint()
        {
            string mn = "::MulticastEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.Enabled = MulticastEndPoint.DEFAULT_MULTICAST_ENABLED_STATE;
            this.GroupName = MulticastEndPoint.DEFAULT_MULTICAST_GROUP_NAME;
        }

        public MulticastEndPoint(String address, int port)
            : base(address, port)
        {
            string mn = "::MulticastEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.Enabled = MulticastEndPoint.DEFAULT_MULTICAST_ENABLED_STATE;
            this.GroupName = MulticastEndPoint.DEFAULT_MULTICAST_GROUP_NAME;
        }

        public MulticastEndPoint(IPAddress address, int port)
            : base(address, port)
        {
            string mn = "::MulticastEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.Enabled = MulticastEndPoint.DEFAULT_MULTICAST_ENABLED_STATE;
            this.GroupName = MulticastEndPoint.DEFAULT_MULTICAST_GROUP_NAME;
        }

        public MulticastEndPoint(long address, int port)
            : base(address, port)
        {
            string mn = "::MulticastEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.Enabled = MulticastEndPoint.DEFAULT_MULTICAST_ENABLED_STATE;
            this.GroupName = MulticastEndPoint.DEFAULT_MULTICAST_GROUP_NAME;
        }

        /// <summary>
        /// The only constructor that takes the multicast values from the caller. groupName is
        /// stored as given, so a null is kept, and it later compares equal only to another null.
        /// </summary>
        public MulticastEndPoint(bool enabled, String groupName, String address, int port)
            : base(address, port)
        {
            string mn = "::MulticastEndPoint";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            this.Enabled = enabled;
            this.GroupName = groupName;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Null and any object that is not a MulticastEndPoint are rejected before comparing, so a
        /// plain NetworkDeviceEndPoint with the same address and port is not equal to this one.
        /// </summary>
        public override bool Equals(Object obj)
        {
            string mn = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            if (obj == null)
            {
                return false;
            }

            MulticastEndPoint multicastEndPoint = obj as MulticastEndPoint;

            if (multicastEndPoint == null)
            {
                return false;
            }

            // The cast selects the base comparison of the endpoint part; the multicast fields are
            // checked only when that matches.
            if (!base.Equals((NetworkDeviceEndPoint)multicastEndPoint))
            {
                return false;
            }

            return this.equals(this, multicastEndPoint);
        }

        public virtual bool Equals(MulticastEndPoint value)
        {
            string mn = "::Equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            if (value == null)
            {
                return false;
            }

            if (!base.Equals((NetworkDeviceEndPoint)value))
            {
                return false;
            }

            return this.equals(this, value);
        }

        /// <summary>
        /// Hashing only the base part stays consistent with Equals, because two instances that
        /// compare equal already have equal base endpoints. Instances that differ only in Enabled
        /// or GroupName share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            string mn = "::GetHashCode";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            return base.GetHashCode();
        }

        public override string[] ToStringArray()
        {
            string mn = "::ToStringArray";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            // For a default-constructed instance the first two entries are "False" and "group",
            // followed by the base address string and the port as decimal text.
            return new string[TO_STRING_ARRAY_LENGTH]
            {
                this.Enabled.ToString(),
                this.GroupName,
                this.AddressString,
                this.Port.ToString()
            };
        }

        public override void InitializeProperties(String[] properties)
        {
            string mn = "::InitializeProperties";
            Debugging.TRACE_EVENT(TraceEventType.Error, 2, className + mn);

            throw new NotImplementedException(className + mn);
        }

        /// <summary>
        /// GroupName is compared with string ==, which compares by value and ordinally, so "Group"
        /// and "group" differ.
        /// </summary>
        private bool equals(MulticastEndPoint a, MulticastEndPoint b)
        {
            string mn = "::equals";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, 16, className + mn);

            if (a.Enabled != b.Enabled)
            {
                return false;
            }

            if (a.GroupName != b.GroupName)
            {
                return false;
            }

            return true;
        }

        #endregion
    }
}
