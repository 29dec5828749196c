#region Using Directives.


#endregion

namespace BradeZo.RenroVik
{
	#region Methods

	/// <summary>
	/// Defines which binding should be used in the communication with the WCF services.
	/// </summary>
	public enum BindingType
	{
		/// <summary>
		/// Order gives NetNamedPipe the value 0, so an unset binding field defaults to named pipes.
		/// </summary>
		NetNamedPipe,	//!< Named pipe, will be used in Server <-> Client communication.
		NetTcp			//!< Ethernet, will be used in AppServer <-> Server communication.
	}

	/// <summary>
	/// Recognizes a ServiceClient.
	/// Fragile object will have a connection through a ServiceChannelFactory, which belongs to the NorvevoServiceClient class.
	/// Duplex object will have a connection through a DuplexChannelFactory, which belongs to the NorvevoServiceDuplexClient class.
	/// </summary>
	internal enum ServiceClientType
	{
		/// <summary>
		/// BaseClient is 0 and is the default for an unset client type.
		/// </summary>
		BaseClient,		//!< Fragile client (i.e. request-reply pattern)
		DuplexClient	//!< Duplex client (i.e. duplex pattern)
	}

	/// <summary>
	/// Service status enumeration.
	/// </summary>
	public enum ServiceStatus
	{
		/// <summary>
		/// Available is 0, so a default-initialised status reads as available.
		/// </summary>
		Available,		//!< The service is available and can fulfill new requests.
		Unavailable		//!< The service is not available and the client must restart the services.
	}

	#endregion
}
