using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace BradeZo.RenroVik
{
    /// <summary>
    /// What is needed to build one client proxy: the service name, the contract type, the binding
    /// and address, and for a duplex client the instance context carrying its callback object.
    /// Subscribed records whether the duplex subscription is active.
    /// </summary>
    internal sealed class ServiceConfiguration
    {
        public string ServiceName { get; private set; }

        public Type ServiceInterfaceType { get; private set; }

        public ServiceClientType ServiceClientType { get; private set; }

        public Binding Binding { get; private set; }

        public EndpointAddress EndpointAddress { get; private set; }

        public InstanceContext InstanceContext { get; private set; }

        public bool Subscribed { get; set; }

        private ServiceConfiguration(string serviceName, Type serviceInterfaceType, ServiceClientType serviceClientType, Binding binding, EndpointAddress endpointAddress, InstanceContext instanceContext)
        {
            this.ServiceName = serviceName;
            this.ServiceInterfaceType = serviceInterfaceType;
            this.ServiceClientType = serviceClientType;
            this.Binding = binding;
            this.EndpointAddress = endpointAddress;
            this.InstanceContext = instanceContext;
        }

        public static ServiceConfiguration CreateClientBaseServiceConfiguration(string serviceName, Type serviceInterfaceType, Binding binding, EndpointAddress endpointAddress)
        {
            return new ServiceConfiguration(serviceName, serviceInterfaceType, ServiceClientType.BaseClient, binding, endpointAddress, null);
        }

        public static ServiceConfiguration CreateDuplexClientServiceConfiguration(string serviceName, Type serviceInterfaceType, Binding binding, EndpointAddress endpointAddress, InstanceContext instanceContext)
        {
            return new ServiceConfiguration(serviceName, serviceInterfaceType, ServiceClientType.DuplexClient, binding, endpointAddress, instanceContext);
        }
    }
}
