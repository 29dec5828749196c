/*
 * Builds and caches WCF client configurations keyed by service interface type. Each configuration
 * gets a binding and a localhost endpoint, both derived from the one binding type and timeout
 * chosen at construction. The public add methods check their arguments and go through the safe
 * registration wrapper, which turns an InvalidOperationException from the unsafe path into a false
 * return. The unsafe path creates the binding and address, picks a base or duplex configuration
 * and stores it in the shared map, which GetServiceConfiguration later reads. Registration must
 * therefore come before lookup, and each interface can be stored once.
 */
namespace BradeZo.RenroVik
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Net.Security;
    using System.ServiceModel;

    /// <summary>
    /// Helper class for getting correctly set up <see cref="System.ServiceModel.ICommunicationObject"/> for a 
    /// WCF service interface
    /// </summary>
    internal sealed class ServicesConfigurationManager
    {
        /// <summary>
        /// Maps each service interface to its one configuration; filled only by
        /// UnsafeRegisterNewServiceConfiguration and read only by GetServiceConfiguration.
        /// </summary>
        private readonly Dictionary<Type, ServiceConfiguration> ServicesConfigurationMap =
            new Dictionary<Type, ServiceConfiguration>();

        /// <summary>
        /// Applied to all four binding timeouts, so a value of 5000 gives open, close, send and
        /// receive timeouts of five seconds each.
        /// </summary>
        private readonly int CommunicationTimeoutInMilliSeconds;

        /// <summary>
        /// Set once in the constructor and used for every binding and endpoint address this
        /// instance creates.
        /// </summary>
        private BindingType BindingType { get; set; }

        public ServicesConfigurationManager(BindingType bindingType, int timeoutInMilliSeconds)
        {
            this.BindingType = bindingType;
            ServicesConfigurationMap = new Dictionary<Type, ServiceConfiguration>();
            CommunicationTimeoutInMilliSeconds = timeoutInMilliSeconds;
        }
        
        /// <summary>
        /// Returns true when stored. Registering the same interface again makes Dictionary.Add
        /// throw ArgumentException, which the safe wrapper does not catch, so the exception reaches
        /// the caller rather than a false return.
        /// </summary>
        public bool AddNewClientBaseServiceConfiguration(string serviceName, Type serviceInterfaceType)
        {
            if (string.IsNullOrEmpty(serviceName))
                throw new ArgumentNullException("serviceName");
            if (serviceInterfaceType == null)
                throw new ArgumentNullException("serviceInterfaceType");

            return SafeRegisterNewServiceConfiguration(
                    ServiceClientType.BaseClient, serviceName, serviceInterfaceType);
        }
        
        /// <summary>
        /// The instance becomes the callback object, wrapped in an InstanceContext by the unsafe
        /// path, which would also reject a null instance.
        /// </summary>
        public bool AddNewDuplexClientServiceConfiguration(string serviceName, Type serviceInterfaceType, object instance)
        {
            if (string.IsNullOrEmpty(serviceName))
                throw new ArgumentNullException("serviceName");
            if (serviceInterfaceType == null)
                throw new ArgumentNullException("serviceInterfaceType");
            if (instance == null)
                throw new ArgumentNullException("instance");

            return SafeRegisterNewServiceConfiguration(
                    ServiceClientType.DuplexClient, serviceName, serviceInterfaceType, instance);
        }

        /// <summary>
        /// Gets a <see cref="ServiceConfiguration"/> instance for the given service interface
        /// </summary>
        public ServiceConfiguration GetServiceConfiguration(Type serviceInterfaceType)
        {
            if (serviceInterfaceType == null)
                throw new ArgumentNullException("serviceInterfaceType");
            // Non-interface types throw here instead of returning null.
            if (!serviceInterfaceType.IsInterface)
                throw new InvalidOperationException();

            ServiceConfiguration configuration = null;

            // A missing key leaves configuration null, so an unregistered interface yields null
            // rather than an exception.
            ServicesConfigurationMap.TryGetValue(
                serviceInterfaceType,
                out configuration);

            return configuration;
        }
        
        /// <summary>
        /// Wraps unsafe registration of service configuration in a try catch block and returns true if no exceptions
        /// occurred during execution
        /// </summary>
        private bool SafeRegisterNewServiceConfiguration(
            ServiceClientType serviceClientType, string serviceName, Type serviceInterfaceType, object instance)
        {
            bool registered = false;

            // Only InvalidOperationException is mapped to false; an ArgumentException from a
            // duplicate key, or any other exception, propagates.
            try
            {
                UnsafeRegisterNewServiceConfiguration(
                    serviceClientType, serviceName, serviceInterfaceType, instance);

                registered = true;
            }
            catch (InvalidOperationException)
            { }

            return registered;
        }

        /// <summary>
        /// Base-client form: forwards a null instance, which the base-client case never reads.
        /// </summary>
        private bool SafeRegisterNewServiceConfiguration(
            ServiceClientType serviceClientType, string serviceName, Type serviceInterfaceType)
        {
            return SafeRegisterNewServiceConfiguration(
                    serviceClientType, serviceName, serviceInterfaceType, null);
        }

        #region Unsafe methods

        /// <summary>
        /// Same as the four-argument form with a null instance, but takes the type before the name.
        /// </summary>
        private void UnsafeRegisterNewServiceConfiguration(
            ServiceClientType serviceClientType, Type serviceInterfaceType, string serviceName)
        {
            UnsafeRegisterNewServiceConfiguration(serviceClientType, serviceName, serviceInterfaceType, null);
        }

        private void UnsafeRegisterNewServiceConfiguration(
            ServiceClientType serviceClientType, string serviceName, Type serviceInterfaceType, object instance)
        {
            // A null interface type throws, which the safe wrapper reports as false.
            if (serviceInterfaceType != null)
            {
                // Either value may be null, the binding for an unknown binding type and the
                // address for an empty name; they are passed on to the configuration as they are.
                System.ServiceModel.Channels.Binding binding = CreateDefaultBinding(this.BindingType);
                EndpointAddress endpointAddress = CreateDefaultEndPointAddress(this.BindingType, serviceName);
                
                ServiceConfiguration serviceConfiguration = null;
                switch (serviceClientType)
                {
                    case ServiceClientType.BaseClient:
                        serviceConfiguration = ServiceConfiguration.CreateClientBaseServiceConfiguration(
                                 serviceName, serviceInterfaceType, binding, endpointAddress);
                        break;

                    case ServiceClientType.DuplexClient:
                        if (instance == null)
                            throw new InvalidOperationException();

                        serviceConfiguration = ServiceConfiguration.CreateDuplexClientServiceConfiguration(
                                 serviceName, 
                                 serviceInterfaceType, 
                                 binding, 
                                 endpointAddress,
                                 new InstanceContext(instance));
                        break;
                }

                // Stays null only for a client type matching neither case; then nothing is stored,
                // yet the safe wrapper still returns true.
                if(serviceConfiguration != null)
                ServicesConfigurationMap.Add(serviceInterfaceType, serviceConfiguration);
            }
            else
                throw new InvalidOperationException();
        }
        
        #region Optimization Parameters for NetTcpBinding
        private const int MaxBufferSize = 1024 * 64; // 64 KB
        /// <summary>
        /// 8 × 65536 = 524288 bytes.
        /// </summary>
        private const int MaxBufferPoolSize = ( MaxBufferSize * 8 ); // 512 KB
        // msg size is 64 KB
        private const int MaxReceivedMessageSize = ( MaxBufferSize * 1 );
        // those numbers tested based on performance/reliability, increase them might degrade performance/reliability
        private const int MaxDepth = 32;
        private const int MaxStringContentLength = 8192; // 8 KB
        private const int MaxArrayLength = 1024 * 16;
        private const int MaxBytesPerRead = 1024 * 4;
        private const int MaxNameTableCharCount = 1024 * 16;
        // maximum parallel connections
        private const int MaxConnections = 10;
        #endregion

        private System.ServiceModel.Channels.Binding CreateDefaultBinding(BindingType bindingType)
        {
            // Typed dynamic so the shared settings below can be assigned once to either binding
            // class, resolved at run time; a property the actual class lacks would fail only when
            // that line runs.
            dynamic binding = null;

            switch (bindingType)
            {
                case BindingType.NetNamedPipe:
                    binding = new NetNamedPipeBinding();
                    binding.Security = new NetNamedPipeSecurity()
                    {
                        Mode = NetNamedPipeSecurityMode.None,
                        Transport = new NamedPipeTransportSecurity()
                        {
                            ProtectionLevel = ProtectionLevel.EncryptAndSign
                        }
                    };
                    break;

                case BindingType.NetTcp:
                    binding = new NetTcpBinding();
                    binding.Security = new NetTcpSecurity()
                    {
                        Mode = SecurityMode.None,
                        Transport = new TcpTransportSecurity()
                        {
                            ClientCredentialType = TcpClientCredentialType.Windows,
                            ProtectionLevel = ProtectionLevel.EncryptAndSign
                        },
                        Message = new MessageSecurityOverTcp()
                        {
                            ClientCredentialType = MessageCredentialType.Windows
                        }
                    };
                    break;
            }

            // Null when BindingType matches neither case; the method then returns null without
            // applying any settings.
            if (binding != null)
            {
                // The TimeSpan constructor carries milliseconds into larger units, so 90000
                // becomes one minute thirty seconds.
                binding.CloseTimeout = new TimeSpan(0, 0, 0, 0, this.CommunicationTimeoutInMilliSeconds);
                binding.OpenTimeout = new TimeSpan(0, 0, 0, 0, this.CommunicationTimeoutInMilliSeconds);
                binding.ReceiveTimeout = new TimeSpan(0, 0, 0, 0, this.CommunicationTimeoutInMilliSeconds);
                binding.SendTimeout = new TimeSpan(0, 0, 0, 0, this.CommunicationTimeoutInMilliSeconds);

                binding.TransactionFlow = false; // WCF automatically starts transactions with TransactionFlow set to true
                binding.TransferMode = TransferMode.Buffered;
                binding.TransactionProtocol = TransactionProtocol.OleTransactions;
                binding.HostNameComparisonMode = HostNameComparisonMode.StrongWildcard;

                // With the buffer and received-message limits both at 65536 bytes, a buffered
                // message larger than 64 KB is rejected.
                binding.MaxBufferPoolSize = MaxBufferPoolSize;
                binding.MaxBufferSize = MaxBufferSize;

                binding.MaxConnections = MaxConnections;

                binding.MaxReceivedMessageSize = MaxReceivedMessageSize;

                // These quotas bound XML reading of each message, for example strings over 8192
                // characters, arrays over 16384 elements or nesting deeper than 32.
                binding.ReaderQuotas = new System.Xml.XmlDictionaryReaderQuotas()
                {
                    MaxDepth = MaxDepth,
                    MaxStringContentLength = MaxStringContentLength,
                    MaxArrayLength = MaxArrayLength,
                    MaxBytesPerRead = MaxBytesPerRead,
                    MaxNameTableCharCount = MaxNameTableCharCount
                };
            }

            return binding;
        }
        
        /// <summary>
        /// Creates a default EndPointAddress iff given serviceName is not null nor empty
        /// </summary>
        private static EndpointAddress CreateDefaultEndPointAddress(BindingType bindingType, string serviceName)
        {
            EndpointAddress endpointAddress = null;
            string endPointAddressString = null;

            // A null or empty name skips all of this and yields a null address.
            if (!string.IsNullOrEmpty(serviceName))
            {
                switch (bindingType)
                {
                    case BindingType.NetNamedPipe:
                        endPointAddressString = string.Format("net.pipe://localhost/{0}", serviceName);
                        break;

                    case BindingType.NetTcp:
                        // Port 8700 unless the environment variable RENROVIK_TCP_PORT names another.
                        endPointAddressString = string.Format("net.tcp://localhost:{1}/{0}", serviceName, Environment.GetEnvironmentVariable("RENROVIK_TCP_PORT") ?? "8700");
                        break;
                }

                // The string stays null for an unknown binding type, so no EndpointAddress is
                // built.
                if(!string.IsNullOrEmpty(endPointAddressString))
                endpointAddress = new EndpointAddress(endPointAddressString);
            }
            
            return endpointAddress;
        }

        #endregion
    }

}
