/*
 * Keeps one client proxy per service contract interface, creates and subscribes the duplex proxies
 * at construction, and keeps them alive with two background loops. The constructor checks the
 * intervals, builds the service configurations, creates and subscribes six duplex proxies, then
 * starts a heartbeat loop and a recovery loop. The heartbeat loop calls each live proxy's
 * Heartbeat method and marks a proxy Faulted when the call fails. The recovery loop rebuilds
 * faulted duplex proxies, subscribes them again and recomputes the aggregate ServiceStatus.
 * ClientProxiesMap is the state shared by GetClient callers, the Faulted handler and both loops.
 * Dispose unsubscribes and aborts the proxies, then cancels both loops.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using System.Threading.Tasks;
using BradeZo.RenroVik.EventsService;

namespace BradeZo.RenroVik
{
    public class RenroVikManager : IDisposable
    {
        #region Attributes

        /// <summary>
        /// Keyed by service contract interface type and holding the proxy object. Callers' threads,
        /// Channel_Faulted and both background loops read and replace entries concurrently, and
        /// OnChannelFaulted also uses the map as its lock object.
        /// </summary>
        private ConcurrentDictionary<Type, object> ClientProxiesMap;
        /// <summary>
        /// Backing field only; assign through the ServiceStatus property so that a change raises
        /// ServiceStatusChanged.
        /// </summary>
        private ServiceStatus _ServiceStatus;
        private ServicesConfigurationManager servicesConfigurationManager;
        private EventsServiceContainer eventsServiceContainer;
        private CancellationTokenSource heartBeatCheckerCancellationTokenSource;
        private CancellationTokenSource duplexClientFaultedCheckerCancellationTokenSource;

        #endregion

        #region Properties

        private ServicesConfigurationManager ServicesConfigurationManager
        {
            get { return servicesConfigurationManager; }
            set { servicesConfigurationManager = value; }
        }

        private EventsServiceContainer EventsServiceContainer
        {
            get { return eventsServiceContainer; }
            set { eventsServiceContainer = value; }
        }

        private CancellationTokenSource HeartBeatCheckerCancellationTokenSource
        {
            get { return heartBeatCheckerCancellationTokenSource; }
            set { heartBeatCheckerCancellationTokenSource = value; }
        }

        private CancellationTokenSource DuplexClientFaultedCheckerCancellationTokenSource
        {
            get { return duplexClientFaultedCheckerCancellationTokenSource; }
            set { duplexClientFaultedCheckerCancellationTokenSource = value; }
        }

        #endregion

        /// <summary>
        /// Raised on whichever thread changes ServiceStatus, including the recovery loop's task and
        /// a proxy's Faulted callback, so handlers that touch a UI must marshal to its thread
        /// themselves.
        /// </summary>
        public event EventHandler<ServiceStatusChangedEventArgs> ServiceStatusChanged;

        public ServiceStatus ServiceStatus
        {
            get { return _ServiceStatus; }
            private set
            {
                // Only a real change raises the event. The recovery loop reassigns the status on
                // every pass, so without this check subscribers would be notified every period.
                if (_ServiceStatus != value)
                {
                    _ServiceStatus = value;
                    OnServiceStatusChanged(value);
                }
            }
        }

        /// <summary>
        /// Each of the three intervals must be positive, otherwise ArgumentOutOfRangeException is
        /// thrown. Proxies are created and subscribed synchronously here, so construction waits for
        /// every build and subscribe attempt, and both loops are already running when the
        /// constructor returns.
        /// </summary>
        public RenroVikManager(BindingType bindingType, int timeoutInMilliseconds, int heartBeatServicePeriodInMilliseconds, int clientRecoveringServicePeriodInMilliseconds)
        {
            if (timeoutInMilliseconds <= 0)
                throw new ArgumentOutOfRangeException("timeoutInMilliseconds");

            if (heartBeatServicePeriodInMilliseconds <= 0)
                throw new ArgumentOutOfRangeException("heartBeatServicePeriodInMilliseconds");

            if (clientRecoveringServicePeriodInMilliseconds <= 0)
                throw new ArgumentOutOfRangeException("clientRecoveringServicePeriodInMilliseconds");

            this.ClientProxiesMap = new ConcurrentDictionary<Type, object>();
            // No handler can be attached yet, so nothing is notified here; the recovery loop later
            // switches the status to Available once no mapped proxy is Faulted.
            this.ServiceStatus = ServiceStatus.Unavailable;

            // Create services configuration list
            this.ServicesConfigurationManager = new ServicesConfigurationManager(bindingType, timeoutInMilliseconds);

            // Build all client proxies
            BuildClientProxies();

            // Launch HearBeat checker
            LaunchHeartBeatChecker(heartBeatServicePeriodInMilliseconds);

            // Launch DuplexClientFaulted checker
            LaunchDuplexClientFaultedChecker(clientRecoveringServicePeriodInMilliseconds);
        }

        #region Private Methods

        /// <summary>
        /// Each service gets its events object registered, a duplex configuration, a proxy and a
        /// subscription. InitializeDuplexClientProxy swallows any failure, so one service failing
        /// does not stop the ones after it.
        /// </summary>
        private void BuildClientProxies()
        {
            InitializeDuplexClientProxy<IObservationEvents>("Observation", typeof(Observation.IObservationService), new ObservationEvents());
            InitializeDuplexClientProxy<IPanAndTiltEvents>("PanAndTilt", typeof(PanAndTilt.IPanAndTiltService), new PanAndTiltEvents());
            InitializeDuplexClientProxy<IErrorAndAlertingEvents>("ErrorAndAlerting", typeof(ErrorAndAlerting.IErrorAndAlertingService), new ErrorAndAlertingEvents());
            InitializeDuplexClientProxy<ICameraControlEvents>("CameraControl", typeof(CameraControl.ICameraControlService), new CameraControlEvents());
            InitializeDuplexClientProxy<ITrackingEvents>("Tracking", typeof(Tracking.ITrackingService), new TrackingEvents());
            InitializeDuplexClientProxy<IFiringStatusEvents>("FiringStatus", typeof(FiringStatus.IFiringStatusService), new FiringStatusEvents());
        }

        /// <summary>
        /// Returns the matching service client if available.
        /// Notice that if client is Faulted, it tries to recover it.
        /// </summary>
        /// <typeparam name="T">This is the Service Client type. </typeparam>
        public T GetClient<T>()
        {
            T clientProxy = default(T);

            Type interfaceType = typeof(T);
            // Only interface types are accepted; a class type throws InvalidOperationException
            // before the map is read.
            if (interfaceType.IsInterface)
            {
                bool createNewProxyInstance = true;
                if (ClientProxiesMap.ContainsKey(interfaceType))
                {
                    clientProxy = (T)ClientProxiesMap[interfaceType];
                    // A cached proxy is reused unless it is Faulted. A faulted one is replaced,
                    // but if T has no configuration the faulted proxy itself is returned.
                    createNewProxyInstance = ClientFactory.GetState(clientProxy) == CommunicationState.Faulted;
                }
                if (createNewProxyInstance)
                {
                    ServiceConfiguration serviceConfiguration = ServicesConfigurationManager.GetServiceConfiguration(interfaceType);
                    if (serviceConfiguration != null)
                    {
                        clientProxy = BuildProxyClient<T>(serviceConfiguration);
                        // Only duplex proxies need subscribing. BuildProxyClient has already
                        // stored the new proxy in the map, and that stored entry is the one
                        // SafeSubscribeDuplexChannelClient reads.
                        if (clientProxy != null && serviceConfiguration.ServiceClientType == ServiceClientType.DuplexClient)
                            SafeSubscribeDuplexChannelClient(interfaceType, clientProxy, serviceConfiguration);
                    }
                }
            }
            else
                throw new InvalidOperationException();

            // Can be default(T) when T has neither a cached proxy nor a configuration.
            return clientProxy;
        }

        /// <summary>
        /// Returns the matching service events if available.
        /// </summary>
        /// <typeparam name="T">This is the Service Events type. </typeparam>
        public T GetEvents<T>()
        {
            T eventsObj = default(T);

            Type interfaceType = typeof(T);
            if (interfaceType.IsInterface)
            {
                eventsObj = EventsServiceContainer.Instance.GetEventsService<T>();
            }
            else
                throw new InvalidOperationException();

            return eventsObj;
        }

        /// <summary>
        /// Returns all services information.
        /// </summary>
        public IList<ServiceInformation> GetServicesInformation()
        {
            List<ServiceInformation> servicesInfo = new List<ServiceInformation>();

            // Produces one entry per mapped proxy and omits types that have no configuration. Any
            // state other than Faulted counts as Available, so a Created or Closed proxy is
            // reported Available.
            foreach (var kvp in ClientProxiesMap)
            {
                ServiceConfiguration serviceConfiguration = ServicesConfigurationManager.GetServiceConfiguration(kvp.Key);
                CommunicationState serviceState = ClientFactory.GetState(kvp.Value);

                if (serviceConfiguration != null)
                    servicesInfo.Add( new ServiceInformation(serviceConfiguration.ServiceName,
                                                             serviceState != CommunicationState.Faulted ? ServiceStatus.Available : ServiceStatus.Unavailable,
                                                             serviceConfiguration.Subscribed));
            }
        
            return servicesInfo;
        }

        /// <summary>
        /// Attached to each proxy's Faulted event and runs on the thread where the channel faults.
        /// Clearing Subscribed makes the recovery loop subscribe the replacement proxy again.
        /// </summary>
        private void Channel_Faulted(object sender, EventArgs e)
        {
            if (sender != null)
            {
                // The key is found from the stored proxy itself or from the contract the sender
                // implements.
                Type senderType = ClientProxiesMap.Where(kvp => kvp.Value == sender || kvp.Key.IsInstanceOfType(sender)).Select(kvp => kvp.Key).FirstOrDefault();
                if (senderType != null)
                {
                    if (ClientProxiesMap.ContainsKey(senderType))
                    {
                        ServiceConfiguration serviceConfiguration = ServicesConfigurationManager.GetServiceConfiguration(senderType);
                        if (serviceConfiguration != null)
                        {
                            serviceConfiguration.Subscribed = false;
                            OnChannelFaulted(senderType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Counts the faulted proxies while holding a lock on the map and switches to Unavailable
        /// only when that count is exactly one, as for the first proxy to fault. With two or more
        /// faulted the status is not touched here, and the recovery loop sets it on its next pass.
        /// </summary>
        private void OnChannelFaulted(Type faultedServiceType)
        {
            int faultedCount;

            lock (ClientProxiesMap)
            {
                faultedCount = ClientProxiesMap.Count(kvp => ClientFactory.GetState(kvp.Value) == CommunicationState.Faulted);

                if (faultedCount == 1)
                    ServiceStatus = ServiceStatus.Unavailable;
            }
        }

        /// <summary>
        /// Raises the Service Status Changed event.
        /// </summary>
        /// <param name="status"></param>
        private void OnServiceStatusChanged(ServiceStatus status)
        {
            if (ServiceStatusChanged != null)
                ServiceStatusChanged(this, new ServiceStatusChangedEventArgs(status));
        }

        /// <summary>
        /// Build Proxy Client wich support 'BaseClient' type and 'DuplexClient' type.
        /// </summary>
        /// <typeparam name="T">This is the Service Client type.</typeparam>
        /// <param name="serviceConf">This is the Service Configuration.</param>
        private T BuildProxyClient<T>(ServiceConfiguration serviceConf)
        {
            T client = default(T);
            Type serviceInterfaceType = typeof(T);
            if (ClientFactory.SafeCreate(serviceConf, out client))
            {
                object currentClient = null;
                ClientProxiesMap.TryGetValue(serviceInterfaceType, out currentClient);

                if (serviceConf.ServiceClientType == ServiceClientType.BaseClient)
                {
                    // The old base-client proxy is aborted and removed first so that TryAdd can
                    // succeed. If TryAdd still loses a race, the new proxy is returned without
                    // being stored or hooked to Channel_Faulted.
                    if (currentClient != null)
                        SafeRemoveClientProxy(serviceInterfaceType);

                    if (ClientProxiesMap.TryAdd(serviceInterfaceType, client) && ClientFactory.HasChannel(client))
                        (client as ICommunicationObject).Faulted += new EventHandler(Channel_Faulted);
                }
                else if (serviceConf.ServiceClientType == ServiceClientType.DuplexClient)
                {
                    bool added = false;
                    if (currentClient != null)
                    {
                        // The old duplex proxy is unhooked first. Otherwise a fault raised while
                        // tearing it down would reach Channel_Faulted, which matches by key type
                        // and would clear Subscribed for the replacement stored under the same
                        // key.
                        if (ClientFactory.HasChannel(currentClient))
                            (currentClient as ICommunicationObject).Faulted -= new EventHandler(Channel_Faulted);

                        // Unsubscribing and aborting the old proxy run on a separate task, so the
                        // caller does not wait on a remote call over a channel that may be dead.
                        // The new proxy is stored without waiting for that task.
                        Task.Factory.StartNew(delegate()
                        {
                            ServicesHelper.SafeUnsubscribeDuplexChannelClient<T>(currentClient, serviceConf);
                            if (ClientFactory.HasChannel(currentClient))
                                (currentClient as ICommunicationObject).Abort();
                        });
                        // The indexer overwrites whatever is stored, unlike the TryAdd used when
                        // no proxy existed yet.
                        ClientProxiesMap[serviceInterfaceType] = client;
                        added = true;
                    }
                    else
                    {
                        added = ClientProxiesMap.TryAdd(serviceInterfaceType, client);
                    }

                    // A Mono proxy that got no channel is left untouched: touching it would connect a
                    // channel that is never opened, which holds up the server's accept loop.
                    if (added && ClientFactory.HasChannel(client))
                    {
                        
                        (client as ICommunicationObject).Faulted += new EventHandler(Channel_Faulted);
                    }
                }
            }  
            
            return client;
        }

        /// <summary>
        /// Aborts the client of the given serviceType and removes it from the ClientProxies List.
        /// </summary>
        /// <param name="faultedServiceType"></param>
        private bool SafeRemoveClientProxy(Type faultedServiceType)
        {
            bool isRemoved = false;
            try
            {
                ICommunicationObject removedClient = ClientProxiesMap[faultedServiceType] as ICommunicationObject;
                if (removedClient != null)
                {
                    removedClient.Abort();
                    removedClient.Faulted -= new EventHandler(Channel_Faulted);

                    object removedValue = null;
                    isRemoved = ClientProxiesMap.TryRemove(faultedServiceType, out removedValue) && removedValue != null;
                }
            }
            catch { }
            return isRemoved;
        }

        /// <summary>
        /// Order matters: the events object and configuration must exist before the proxy is built
        /// from that configuration, and the proxy must be in the map before it is subscribed. Any
        /// exception yields false without undoing earlier steps, which can leave, for example, a
        /// registered events object whose proxy was never built.
        /// </summary>
        private bool InitializeDuplexClientProxy<T>(string serviceName, Type serviceInterfaceType, object eventServiceInstance)
        {
            bool duplexClientProxyIsBuilded = false;
            try
            {
                EventsServiceContainer.Instance.AddNewEventsService<T>(eventServiceInstance);
                if (ServicesConfigurationManager.AddNewDuplexClientServiceConfiguration(serviceName, serviceInterfaceType, eventServiceInstance))
                {
                    if (SafeBuildGenericClientProxy(serviceInterfaceType))
                        duplexClientProxyIsBuilded = SafeSubscribeDuplexChannelClient(serviceInterfaceType, ClientProxiesMap[serviceInterfaceType], ServicesConfigurationManager.GetServiceConfiguration(serviceInterfaceType));
                }
            }
            catch { }
            return duplexClientProxyIsBuilded;
        }

        private bool InitializeClientBaseProxy(string serviceName, Type serviceInterfaceType)
        {
            bool clientBaseProxyIsBuilded = false;
            try
            {
                if (ServicesConfigurationManager.AddNewClientBaseServiceConfiguration(serviceName, serviceInterfaceType))
                    clientBaseProxyIsBuilded = SafeBuildGenericClientProxy(serviceInterfaceType);
            }
            catch { }
            return clientBaseProxyIsBuilded;
        }

        /// <summary>
        /// Lets callers that hold only a Type run the generic BuildProxyClient by closing it over
        /// that type at runtime. Returns false for a null type, a missing configuration, a null
        /// result or any exception, including one thrown inside BuildProxyClient, which Invoke
        /// wraps in TargetInvocationException.
        /// </summary>
        private bool SafeBuildGenericClientProxy(Type serviceInterfaceType)
        {
            bool proxyIsBuilded = false;
            if (serviceInterfaceType != null)
            {
                try
                {
                    MethodInfo buildClientServiceMethodInfo = GetType().GetMethod("BuildProxyClient", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (buildClientServiceMethodInfo != null)
                    {
                        MethodInfo genericBuildClientServiceMethodInfo = buildClientServiceMethodInfo.MakeGenericMethod(new Type[] { serviceInterfaceType });
                        if (genericBuildClientServiceMethodInfo != null)
                        {
                            ServiceConfiguration serviceConfiguration = ServicesConfigurationManager.GetServiceConfiguration(serviceInterfaceType);
                            if (serviceConfiguration != null)
                            {
                                object clientProxy = genericBuildClientServiceMethodInfo.Invoke(this, new object[] { serviceConfiguration });
                                proxyIsBuilded = clientProxy != null;
                            }
                        }
                    }
                }
                catch { }
            }
            return proxyIsBuilded;
        }

        /// <summary>
        /// Subscribes the proxy currently stored under the type rather than the client argument,
        /// and records the outcome in Subscribed, so a type missing from the map ends up marked
        /// unsubscribed.
        /// </summary>
        private bool SafeSubscribeDuplexChannelClient(Type serviceInterfaceType, object client, ServiceConfiguration serviceConfiguration)
        {
            bool isSubscribed = false;
            if (ClientProxiesMap.ContainsKey(serviceInterfaceType))
                isSubscribed = ServicesHelper.SafeSubscribeDuplexChannelClient(serviceInterfaceType, ClientProxiesMap[serviceInterfaceType], serviceConfiguration);

            serviceConfiguration.Subscribed = isSubscribed;

            return isSubscribed;
        }

        private void LaunchHeartBeatChecker(int periodInMs)
        {
            HeartBeatCheckerCancellationTokenSource = new CancellationTokenSource();

            // Runs on a thread-pool task until cancellation. Passing the token to StartNew also
            // keeps the task from starting at all if the token is already cancelled.
            Task.Factory.StartNew(delegate()
            {
                while (!HeartBeatCheckerCancellationTokenSource.IsCancellationRequested)
                {
                    // Enumerating a ConcurrentDictionary while other threads replace entries does
                    // not throw. A proxy swapped in mid-pass may or may not be seen, and is
                    // checked again on the next pass.
                    foreach (var element in ClientProxiesMap)
                    {
                        ICommunicationObject comObj = element.Value as ICommunicationObject;
                        // Faulted proxies are skipped here; rebuilding them is the recovery loop's
                        // job.
                        if (comObj != null && ClientFactory.GetState(comObj) != CommunicationState.Faulted)
                        {
                            try
                            {
                                // Services without a public or non-public Heartbeat method are
                                // skipped; a fault reply is ignored, and a proxy whose call fails is
                                // left to the recovery loop.
                                MethodInfo heartBeatMethodInfo = element.Value.GetType().GetMethod("Heartbeat", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                                if (heartBeatMethodInfo != null)
                                    lock (element.Value) // see ServicesHelper.GenericInvokeUnsafeDuplexChannelClient
                                        heartBeatMethodInfo.Invoke(element.Value, null);
                            }
                            // A heartbeat left unanswered marks the proxy Faulted and to be subscribed
                            // again, as Channel_Faulted does: .NET faults a session channel that fails
                            // so, Mono leaves it Opened and raises no Faulted event.
                            catch (TargetInvocationException ex) when (!(ex.InnerException is FaultException))
                            {
                                // Once ClientFactory reports the proxy Faulted, both the recovery
                                // loop and GetClient treat it as needing replacement.
                                ClientFactory.SetFaulted(element.Value);
                                ServicesConfigurationManager.GetServiceConfiguration(element.Key).Subscribed = false;
                            }
                            catch { }
                        }
                    }

                    // Waiting on the token's handle instead of sleeping lets Dispose's Cancel wake
                    // the loop at once rather than after the full period.
                    HeartBeatCheckerCancellationTokenSource.Token.WaitHandle.WaitOne(periodInMs);
                }

            }, HeartBeatCheckerCancellationTokenSource.Token);
        }

        /// <summary>
        /// Each pass rebuilds faulted duplex proxies and subscribes them again, then recomputes
        /// ServiceStatus over every mapped proxy, base clients included.
        /// </summary>
        private void LaunchDuplexClientFaultedChecker(int periodInMs)
        {
            DuplexClientFaultedCheckerCancellationTokenSource = new CancellationTokenSource();

            Task.Factory.StartNew(delegate()
            {
                IList<Type> faultedDuplexClientTypeList;
                ServiceConfiguration serviceConfiguration;
                bool clientIsReady;

                while (!DuplexClientFaultedCheckerCancellationTokenSource.IsCancellationRequested)
                {
                    // Only duplex entries that are Faulted at this moment are picked. The keys are
                    // copied into a list first, so replacing map entries during the rebuild does
                    // not disturb the selection.
                    faultedDuplexClientTypeList = ClientProxiesMap.Where(kvp => kvp.Key != null &&
                                                 ServicesConfigurationManager.GetServiceConfiguration(kvp.Key).ServiceClientType == ServiceClientType.DuplexClient &&
                                                 ClientFactory.GetState(kvp.Value) == CommunicationState.Faulted).ToList().Select(kvp => kvp.Key).ToList();

                    foreach (var clientVType in faultedDuplexClientTypeList)
                    {
                        serviceConfiguration = ServicesConfigurationManager.GetServiceConfiguration(clientVType);
                        // Checked again because GetClient on another thread may already have
                        // replaced the proxy since the list was taken.
                        clientIsReady = ClientFactory.GetState(ClientProxiesMap[clientVType]) != CommunicationState.Faulted;

                        if (!clientIsReady)
                            clientIsReady = SafeBuildGenericClientProxy(clientVType);

                        if (clientIsReady)
                        {
                            // SafeBuildGenericClientProxy does not subscribe, so a rebuilt proxy
                            // is subscribed here. A failed attempt leaves Subscribed false, and
                            // the type is picked again only if its proxy faults again, since only
                            // Faulted entries are selected.
                            if (serviceConfiguration.ServiceClientType == ServiceClientType.DuplexClient && !serviceConfiguration.Subscribed)
                                SafeSubscribeDuplexChannelClient(clientVType, ClientProxiesMap[clientVType], serviceConfiguration);
                        }
                    }

                    // Update service status
                    int availableClientCount = ClientProxiesMap.Count(kvp => ClientFactory.GetState(kvp.Value) != CommunicationState.Faulted);
                    // For example, with six proxies and one Faulted, 5 != 6 gives Unavailable;
                    // once all six are not Faulted, the status is Available. An empty map gives 0
                    // == 0 and counts as Available.
                    if (availableClientCount == ClientProxiesMap.Count) // All Services is available => Raises "Available status"
                        ServiceStatus = ServiceStatus.Available;
                    else
                        ServiceStatus = ServiceStatus.Unavailable;

                    DuplexClientFaultedCheckerCancellationTokenSource.Token.WaitHandle.WaitOne(periodInMs);
                }

            }, DuplexClientFaultedCheckerCancellationTokenSource.Token);
        }

        #endregion

        /// <summary>
        /// Unsubscribes only duplex proxies that are not Faulted and are still marked Subscribed,
        /// then aborts every proxy that has a channel. Each token source is disposed after its
        /// Cancel call even if Cancel throws.
        /// </summary>
        public void Dispose()
        {   
            // Unsubcribe from DuplexClient Types and Abort all clients
            foreach (var kvp in ClientProxiesMap)
            {
                ICommunicationObject comObj = kvp.Value as ICommunicationObject;
                if (comObj != null)
                {
                    if (ClientFactory.GetState(comObj) != CommunicationState.Faulted)
                    {
                        ServiceConfiguration serviceConfiguration = ServicesConfigurationManager.GetServiceConfiguration(kvp.Key);
                        if (serviceConfiguration != null && 
                            serviceConfiguration.ServiceClientType == ServiceClientType.DuplexClient && 
                            serviceConfiguration.Subscribed)
                            ServicesHelper.SafeUnsubscribeDuplexChannelClient(kvp.Key, kvp.Value, serviceConfiguration);
                    }
                    if (ClientFactory.HasChannel(comObj))
                        comObj.Abort();
                }
            }

            if (HeartBeatCheckerCancellationTokenSource != null)
            {
                try
                {
                    try { HeartBeatCheckerCancellationTokenSource.Cancel(); }
                    catch { }
                }
                finally { HeartBeatCheckerCancellationTokenSource.Dispose(); }
            }

            if (DuplexClientFaultedCheckerCancellationTokenSource != null)
            {
                try
                {
                    try { DuplexClientFaultedCheckerCancellationTokenSource.Cancel(); }
                    catch { }
                }
                finally { DuplexClientFaultedCheckerCancellationTokenSource.Dispose(); }
            }
        }
    }
}
