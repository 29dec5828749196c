#region Using Directives

using System;
using System.ServiceModel;
using BradeZo.RenroVik.Tracking;

#endregion

namespace BradeZo.RenroVik.EventsService
{
	#region TrackingEvents

	/// <summary>
	/// Represents tracking server events.
	/// </summary>
	[CallbackBehavior(ConcurrencyMode = ConcurrencyMode.Reentrant, UseSynchronizationContext = false)]
	internal sealed class TrackingEvents : ITrackingServiceCallback, ITrackingEvents
	{
		#region Members

		// event handlers
		private EventHandler<TrackerStatusChangedEventArgs> m_TrackerStatusChanged;
		/// <summary>
		/// Each callback is raised from its own backing delegate, so a subscriber to one kind of
		/// update never receives the other two.
		/// </summary>
		private EventHandler<TrackDataEventArgs> m_TrackDataChanged;
		/// <summary>
		/// Stays null until the first handler is added; the callback then raises nothing and the
		/// server's update is dropped.
		/// </summary>
		private EventHandler<ServoStatusChangedEventArgs> m_ServoStatusChanged;

		#endregion

		#region Methods

		/// <summary>
		/// This method is invoked by the server when the tracker status changes.
		/// </summary>
		/// <param name="info">The new status information.</param>
		public void OnTrackerStatusUpdate(TrackerStatusChangedEventArgs info)
		{
			// raise tracker status event
			m_TrackerStatusChanged?.Invoke(this, info);
		}

		/// <summary>
		/// This method is invoked by the server when the servo status changes.
		/// </summary>
		/// <param name="info">The new status information.</param>
		public void OnServoStatusUpdate(ServoStatusChangedEventArgs info)
		{
			// raise servo status event
			m_ServoStatusChanged?.Invoke(this, info);
		}

		/// <summary>
		/// This method is invoked by the server when track data is received.
		/// </summary>
		/// <param name="e">The track data received.</param>
		public void OnTrackDataReceived(TrackDataEventArgs e)
		{
			// raise track data event
			m_TrackDataChanged?.Invoke(this, e);
		}

		#endregion

		#region ITrackingEvents

		#region Events

		/// <summary>
		/// Raised when the tracker status changes.
		/// </summary>
		public event EventHandler<TrackerStatusChangedEventArgs> TrackerStatusChanged
		{
			// Delegate combination builds a new delegate, so a callback already running keeps
			// invoking the handler list it captured.
			add { m_TrackerStatusChanged += value; }
			remove { m_TrackerStatusChanged -= value; }
		}

		/// <summary>
		/// Raised when track data is received.
		/// </summary>
		public event EventHandler<TrackDataEventArgs> TrackDataChanged
		{
			// Handlers run on the thread that delivers the server callback, because the
			// synchronization context is not used.
			add { m_TrackDataChanged += value; }
			remove { m_TrackDataChanged -= value; }
		}

		/// <summary>
		/// Raised when the servo status changes.
		/// </summary>
		public event EventHandler<ServoStatusChangedEventArgs> ServoStatusChanged
		{
			// Reentrant callbacks let a handler call back into the service without deadlocking the
			// duplex channel.
			add { m_ServoStatusChanged += value; }
			remove { m_ServoStatusChanged -= value; }
		}

		#endregion

		#endregion
	}
	#endregion TrackingEvents
}
