using System;
using System.ServiceModel;
using System.Reflection;

namespace BradeZo.RenroVik
{
	internal static class ServicesHelper
	{
		/// <summary>
		/// Obtains the specific type of a service client side implem,
		/// given the type "under test".
		/// 
		/// There is a unique assumption for this method to be successfully invoked;
		/// the client side implementation must be in the same assembly of the "under test" type.
		/// 
		/// Warning: this method is time expensive and should be use at service detection or service initialisation only.
		/// </summary>
		/// <param name="type">A type related to the service</param>
		/// <returns>A the corresponding Client side class implementation</returns>
		internal static Type GetClientType(Type type)
		{
			Assembly thisAssembly		= type.Assembly;
			Assembly iServiceAssembly	= typeof(ChannelFactory).Assembly;

			// Closes ClientBase<T> over the given type, so only classes deriving from ClientBase
			// of exactly this type qualify.
			Type simpleClientBaseType = iServiceAssembly.GetType("System.ServiceModel.ClientBase`1").MakeGenericType(new Type[]{type});

			// The first matching class wins; if several qualify, which one is returned depends on
			// GetTypes order.
			foreach (Type myType in thisAssembly.GetTypes())
			{
				if (myType.IsClass && (type.IsAssignableFrom(myType)))
				{
					if (myType.IsSubclassOf(simpleClientBaseType))
					{
						return myType;
					}
				}
			}
			// Null when no class qualifies; callers must handle this before using the result.
			return null;
		}

		internal static bool SafeSubscribeDuplexChannelClient(Type serviceInterfaceType, object client, ServiceConfiguration serviceConfiguration)
		{
			// False only when an InvalidOperationException is thrown; any other exception
			// propagates.
			bool subscribed = false;
			try
			{
				UnsafeSubscribeDuplexChannelClient(serviceInterfaceType,client,serviceConfiguration);
				subscribed = true;
			}
			catch (InvalidOperationException) {}
			return subscribed;
		}

		internal static bool SafeSubscribeDuplexChannelClient<T>(object client, ServiceConfiguration serviceConfiguration)
		{
			bool subscribed = false;
			try
			{
				UnsafeSubscribeDuplexChannelClient<T>(client,serviceConfiguration);
				subscribed = true;
			}
			catch (InvalidOperationException) {}
			return subscribed;
		}

		internal static void UnsafeSubscribeDuplexChannelClient(Type serviceInterfaceType, object client, ServiceConfiguration serviceConfiguration)
		{
			GenericInvokeUnsafeDuplexChannelClient(serviceInterfaceType, "Subscribe", client, serviceConfiguration);
		}

		internal static void UnsafeSubscribeDuplexChannelClient<T>(object client, ServiceConfiguration serviceConfiguration)
		{
			GenericInvokeUnsafeDuplexChannelClient(typeof(T), "Subscribe", client, serviceConfiguration);
		}

		internal static bool SafeUnsubscribeDuplexChannelClient(Type serviceInterfaceType, object client, ServiceConfiguration serviceConfiguration)
		{
			bool unsubscribed = false;
			try
			{
				UnsafeUnsubscribeDuplexChannelClient(serviceInterfaceType,client,serviceConfiguration);
				unsubscribed = true;
			}
			catch (InvalidOperationException) {}
			return unsubscribed;
		}

		internal static bool SafeUnsubscribeDuplexChannelClient<T>(object client, ServiceConfiguration serviceConfiguration)
		{
			bool unsubscribed = false;
			try
			{
				UnsafeUnsubscribeDuplexChannelClient<T>(client,serviceConfiguration);
				unsubscribed = true;
			}
			catch (InvalidOperationException) {}
			return unsubscribed;
		}

		internal static void UnsafeUnsubscribeDuplexChannelClient(Type serviceInterfaceType, object client, ServiceConfiguration serviceConfiguration)
		{
			GenericInvokeUnsafeDuplexChannelClient(serviceInterfaceType, "Unsubscribe", client, serviceConfiguration);
		}

		internal static void UnsafeUnsubscribeDuplexChannelClient<T>(object client, ServiceConfiguration serviceConfiguration)
		{
			GenericInvokeUnsafeDuplexChannelClient(typeof(T), "Unsubscribe", client, serviceConfiguration);
		}

		private static void GenericInvokeUnsafeDuplexChannelClient(Type serviceInterfaceType, string methodName, object client, ServiceConfiguration serviceConfiguration)
		{
			// Non-duplex configurations do nothing, so the Safe wrappers report true without any
			// call.
			if (serviceConfiguration.ServiceClientType == ServiceClientType.DuplexClient)
			{
				Type clientType = GetClientType(serviceInterfaceType);
				if (clientType == null)
					throw new InvalidOperationException();
				
				// Only a public instance method with this name is looked up; if none exists the
				// call silently does nothing.
				MethodInfo method = clientType.GetMethod(methodName, BindingFlags.Public | BindingFlags.Instance);
				if (method!=null)
				{
					try 
					{
						// A faulted channel is never invoked. A client that is not an
						// ICommunicationObject fails the cast, and the catch below converts that
						// too.
						if (ClientFactory.GetState(client)!=CommunicationState.Faulted)
						{
							// Under the proxy's lock, as the heartbeat is: Mono's duplex client pairs replies
							// with requests by their order, so one proxy must not carry two calls at once.
							lock (client)
								method.Invoke(client, null);
						}
						else
							throw new InvalidOperationException();
					}
					catch
					{
						// Every failure, including an exception thrown by the invoked method, is
						// reported as a bare InvalidOperationException with no inner exception.
						throw new InvalidOperationException();
					}
				}
			}
		}
	}
}
