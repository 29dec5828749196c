using System;
using System.Runtime.CompilerServices;
using System.ServiceModel;
using System.Threading;

namespace BradeZo.RenroVik
{
    /// <summary>
    /// Creates the generated client class of a service contract (ServicesHelper.GetClientType) from
    /// a ServiceConfiguration: (binding, address) for a base client, (instance context, binding,
    /// address) for a duplex one, and opens it. Also gives the state the manager reads of the
    /// proxies made here.
    /// </summary>
    internal static class ClientFactory
    {
        /// <summary>
        /// Proxies whose channel could not be made. Under .NET a channel that fails to open is
        /// Faulted; Mono's ClientBase connects while it makes its channel, keeps none when that
        /// fails and reports Created, and would make one on the next touch.
        /// </summary>
        private static readonly ConditionalWeakTable<object, object> Unopened = new ConditionalWeakTable<object, object>();

        /// <summary>Proxies whose channel failed without going Faulted (Mono), see SetFaulted.</summary>
        private static readonly ConditionalWeakTable<object, object> Broken = new ConditionalWeakTable<object, object>();

        internal static bool SafeCreate<T>(ServiceConfiguration serviceConfiguration, out T client)
        {
            client = default(T);
            try
            {
                Type clientType = ServicesHelper.GetClientType(typeof(T));
                if (clientType != null)
                {
                    // Each duplex proxy gets an instance context of its own around the configured callback
                    // object: one left by a proxy that failed or was aborted is not reused.
                    object[] arguments = serviceConfiguration.ServiceClientType == ServiceClientType.DuplexClient
                        ? new object[] { new InstanceContext(serviceConfiguration.InstanceContext.GetServiceInstance()), serviceConfiguration.Binding, serviceConfiguration.EndpointAddress }
                        : new object[] { serviceConfiguration.Binding, serviceConfiguration.EndpointAddress };
                    client = (T)Activator.CreateInstance(clientType, arguments);

                    // An unreachable service still yields its proxy, which then reads Faulted, so the
                    // recovery loop rebuilds it. The open timeout is kept here because Mono's net.tcp
                    // client waits for the server's answer to its preamble without one.
                    ICommunicationObject proxy = (ICommunicationObject)client;
                    Exception failure = null;
                    Thread open = new Thread(() => { try { proxy.Open(); } catch (Exception ex) { failure = ex; } }) { IsBackground = true };
                    open.Start();
                    try
                    {
                        if (!open.Join(serviceConfiguration.Binding.OpenTimeout))
                        {
                            proxy.Abort();
                            throw new TimeoutException();
                        }
                        if (failure != null)
                            throw failure;
                    }
                    catch { if (proxy.State != CommunicationState.Faulted) Unopened.Add(client, string.Empty); }
                }
            }
            catch
            {
                client = default(T);
            }
            return client != null;
        }

        /// <summary>
        /// Whether a proxy made here got its channel. One that did not is left untouched: any call on
        /// it would make a new channel.
        /// </summary>
        internal static bool HasChannel(object client)
        {
            object unused;
            return !Unopened.TryGetValue(client, out unused);
        }

        /// <summary>Marks a proxy whose channel failed a call as Faulted, as .NET does by itself.</summary>
        internal static void SetFaulted(object client)
        {
            Broken.GetValue(client, key => string.Empty);
        }

        /// <summary>
        /// The state of a proxy made here, reading Faulted for one whose channel could not be made or
        /// was marked by SetFaulted.
        /// </summary>
        internal static CommunicationState GetState(object client)
        {
            object unused;
            return HasChannel(client) && !Broken.TryGetValue(client, out unused) ? ((ICommunicationObject)client).State : CommunicationState.Faulted;
        }
    }
}
