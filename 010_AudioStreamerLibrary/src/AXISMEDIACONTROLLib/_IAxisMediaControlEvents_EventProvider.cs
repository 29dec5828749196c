using System;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using System.Collections;

namespace AXISMEDIACONTROLLib
{
	#region _IAxisMediaControlEvents_EventProvider Class

	/// <summary>Summary description for _IAxisMediaControlEvents_EventProvider.</summary>
	sealed internal partial class _IAxisMediaControlEvents_EventProvider : _IAxisMediaControlEvents_Event, IDisposable
	{
		#region Member Variables

		/// <summary>Connection Point container object for this connectable object.</summary>
		private IConnectionPointContainer m_ConnectionPointContainer = null;

		/// <summary>Contains the list of client sinks to call when source call a method of the IAxisMediaControlEvents.</summary>
		private ArrayList m_aEventSinkHelpers = null;

		/// <summary>Connection point maintained by this connectable object for the IAxisMediaControlEvents.</summary>
		private IConnectionPoint m_ConnectionPoint = null;

		#endregion

		#region _IAxisMediaControlEvents_EventProvider Helper Functions

		/// <summary>Initializer called when first sink connects.</summary>
		private void Init()
		{
			// Find the IConnectionPoint.
			IConnectionPoint ConnectionPoint = null;
			// The interface identifier passed to FindConnectionPoint selects which outgoing
			// interface's connection point the container returns. Every add_ method below advises
			// against this single point, so all events share one connection.
			Guid guidKey = new Guid("0997C74D-3ACE-4F31-99EC-47BC525E2382");
			// If the container does not support that interface, the call fails with a COM
			// exception. m_ConnectionPoint then stays null, and the next add_ call tries Init
			// again.
			m_ConnectionPointContainer.FindConnectionPoint(ref guidKey, out ConnectionPoint);

			// Set the IConnectionPoint that we found above.
			m_ConnectionPoint = ConnectionPoint;
			// The sink list is created together with the connection point, and both are set back
			// to null together in the remove_ methods. The add_ methods test only
			// m_ConnectionPoint, so the two fields must stay paired or Add will run on a null
			// list.
			m_aEventSinkHelpers = new ArrayList();
		}

		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnError

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnError(_IAxisMediaControlEvents_OnErrorEventHandler Handler)
		{
			// One lock on this instance covers every add_ and remove_ method. They all share the
			// same sink list and connection point, so subscribing to one event cannot interleave
			// with unsubscribing from another.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each handler gets its own sink helper and its own Advise cookie, even when the
				// same handler is added twice. Adding a handler twice creates two connections, and
				// each needs its own remove_ call. If Advise throws, the helper is never stored or
				// listed, so the failed subscription leaves no entry behind.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnError field is set on this helper, so the helper's other delegate
				// fields stay null. The remove_ methods for other events rely on that null to skip
				// it.
				EventHelper.m_OnErrorDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnError(_IAxisMediaControlEvents_OnErrorEventHandler Handler)
		{
			lock (this)
			{
				// A list that is still null means nothing has been advised since construction or
				// since the last sink was removed. Removing a handler in that state does nothing.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Count is read before the loop and is not updated after RemoveAt. That is only
				// sound because the loop returns right after the first removal. If this ever went
				// on to remove more matches, the index and bound would run past the shrunken list.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnErrorDelegate != null) && (EventHelper.m_OnErrorDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// Count holds the size before the removal, so a value of one means the
							// list is now empty. The connection point's runtime-callable wrapper
							// is released and both fields are cleared. A later add_ then runs Init
							// again from the container, which the instance keeps for its whole
							// life.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						// Only the first matching helper is removed. A handler that was added
						// twice needs a second remove_ call, and a handler that was never added
						// leaves everything unchanged.
						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnNewImage

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnNewImage(_IAxisMediaControlEvents_OnNewImageEventHandler Handler)
		{
			// This uses the same shared lock as every other event, because the sink list and the
			// connection point are common to all of them.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This creates a separate connection for this handler. The cookie returned here is
				// the only key that Unadvise accepts later.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnNewImage field is filled. The other event fields stay null, so other
				// events' remove_ methods pass over this helper.
				EventHelper.m_OnNewImageDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnNewImage(_IAxisMediaControlEvents_OnNewImageEventHandler Handler)
		{
			lock (this)
			{
				// With no sinks advised, there is nothing to remove.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The stale Count bound is safe only because of the return right after the first
				// match.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnNewImageDelegate != null) && (EventHelper.m_OnNewImageDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The list held a single helper before removal, so the connection
							// point is released and state is reset for a later Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnClick

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnClick(_IAxisMediaControlEvents_OnClickEventHandler Handler)
		{
			// This takes the same instance-wide lock as every other add_ and remove_ method.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each subscription advises its own helper and receives its own cookie.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnClick field is set. The null fields for other events keep their
				// remove_ methods from matching this helper.
				EventHelper.m_OnClickDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnClick(_IAxisMediaControlEvents_OnClickEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Count is captured before any removal. The return after the first match keeps the
				// index within range.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnClickDelegate != null) && (EventHelper.m_OnClickDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// A count of one before removal means the last sink is gone, so the
							// connection point is released.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnDoubleClick

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnDoubleClick(_IAxisMediaControlEvents_OnDoubleClickEventHandler Handler)
		{
			// This uses the shared lock over the common list and connection point.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This adds a separate connection with its own cookie for this handler.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnDoubleClick field is filled, so this helper matches nothing in the
				// other remove_ methods.
				EventHelper.m_OnDoubleClickDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnDoubleClick(_IAxisMediaControlEvents_OnDoubleClickEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The loop bound is captured before RemoveAt and relies on the return after the
				// first match.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnDoubleClickDelegate != null) && (EventHelper.m_OnDoubleClickDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink has been removed, so the state is reset and the next
							// add_ re-runs Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnMouseDown

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnMouseDown(_IAxisMediaControlEvents_OnMouseDownEventHandler Handler)
		{
			// This uses the same lock as every other event accessor.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This creates its own connection and cookie for this handler.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnMouseDown field is set on this helper.
				EventHelper.m_OnMouseDownDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnMouseDown(_IAxisMediaControlEvents_OnMouseDownEventHandler Handler)
		{
			lock (this)
			{
				// Nothing has been advised, so there is nothing to remove.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The captured Count stays valid only because the loop returns after one removal.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnMouseDownDelegate != null) && (EventHelper.m_OnMouseDownDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink is gone, so the connection point's wrapper is
							// released.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnMouseUp

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnMouseUp(_IAxisMediaControlEvents_OnMouseUpEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each handler is advised separately.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnMouseUp field is set on this helper.
				EventHelper.m_OnMouseUpDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnMouseUp(_IAxisMediaControlEvents_OnMouseUpEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Only the first match is removed, and the loop ends right after it.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnMouseUpDelegate != null) && (EventHelper.m_OnMouseUpDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink has been removed, so both fields are reset.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnMouseMove

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnMouseMove(_IAxisMediaControlEvents_OnMouseMoveEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This creates its own connection and cookie for this handler.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnMouseMove field is set on this helper.
				EventHelper.m_OnMouseMoveDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnMouseMove(_IAxisMediaControlEvents_OnMouseMoveEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The stale bound is safe because of the return after the first removal.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnMouseMoveDelegate != null) && (EventHelper.m_OnMouseMoveDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink is gone, so the wrapper is released and the state is
							// reset.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnStatusChange

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnStatusChange(_IAxisMediaControlEvents_OnStatusChangeEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each handler is advised separately.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnStatusChange field is set on this helper.
				EventHelper.m_OnStatusChangeDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnStatusChange(_IAxisMediaControlEvents_OnStatusChangeEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Only the first match is removed.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnStatusChangeDelegate != null) && (EventHelper.m_OnStatusChangeDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink has been removed, so the state is reset.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnJoyDown

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnJoyDown(_IAxisMediaControlEvents_OnJoyDownEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This creates its own connection and cookie for this handler.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnJoyDown field is set on this helper.
				EventHelper.m_OnJoyDownDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnJoyDown(_IAxisMediaControlEvents_OnJoyDownEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The loop returns after one removal, which keeps the captured Count in range.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnJoyDownDelegate != null) && (EventHelper.m_OnJoyDownDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink is gone, so the wrapper is released.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnJoyUp

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnJoyUp(_IAxisMediaControlEvents_OnJoyUpEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each handler is advised separately.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnJoyUp field is set on this helper.
				EventHelper.m_OnJoyUpDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnJoyUp(_IAxisMediaControlEvents_OnJoyUpEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Only the first match is removed.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnJoyUpDelegate != null) && (EventHelper.m_OnJoyUpDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink has been removed, so the state is reset.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnMouseWheel

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnMouseWheel(_IAxisMediaControlEvents_OnMouseWheelEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This creates its own connection and cookie for this handler.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnMouseWheel field is set on this helper.
				EventHelper.m_OnMouseWheelDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnMouseWheel(_IAxisMediaControlEvents_OnMouseWheelEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The stale bound is safe because of the return after the first removal.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnMouseWheelDelegate != null) && (EventHelper.m_OnMouseWheelDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink is gone, so the wrapper is released.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnUserWindowChanged

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnUserWindowChanged(_IAxisMediaControlEvents_OnUserWindowChangedEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each handler is advised separately.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnUserWindowChanged field is set on this helper.
				EventHelper.m_OnUserWindowChangedDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnUserWindowChanged(_IAxisMediaControlEvents_OnUserWindowChangedEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Only the first match is removed.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnUserWindowChangedDelegate != null) && (EventHelper.m_OnUserWindowChangedDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink has been removed, so the state is reset.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnUserObjectChanged

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnUserObjectChanged(_IAxisMediaControlEvents_OnUserObjectChangedEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This creates its own connection and cookie for this handler.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnUserObjectChanged field is set on this helper.
				EventHelper.m_OnUserObjectChangedDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnUserObjectChanged(_IAxisMediaControlEvents_OnUserObjectChangedEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The loop returns after one removal, which keeps the captured Count in range.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnUserObjectChangedDelegate != null) && (EventHelper.m_OnUserObjectChangedDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink is gone, so the wrapper is released.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnKeyDown

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnKeyDown(_IAxisMediaControlEvents_OnKeyDownEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each handler is advised separately.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnKeyDown field is set on this helper.
				EventHelper.m_OnKeyDownDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnKeyDown(_IAxisMediaControlEvents_OnKeyDownEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Only the first match is removed.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnKeyDownDelegate != null) && (EventHelper.m_OnKeyDownDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink has been removed, so the state is reset.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnKeyUp

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnKeyUp(_IAxisMediaControlEvents_OnKeyUpEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// This creates its own connection and cookie for this handler.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnKeyUp field is set on this helper.
				EventHelper.m_OnKeyUpDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnKeyUp(_IAxisMediaControlEvents_OnKeyUpEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// The stale bound is safe because of the return after the first removal.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnKeyUpDelegate != null) && (EventHelper.m_OnKeyUpDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink is gone, so the wrapper is released.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		#region IAxisMediaControlEvents_EventProvider Member: Advise/Unadvise OnNewVideoSize

		/// <summary>Called by the event source to advise the event provider that it has a new sink.</summary>
		public void add_OnNewVideoSize(_IAxisMediaControlEvents_OnNewVideoSizeEventHandler Handler)
		{
			// This uses the shared instance lock.
			lock (this)
			{
				// Make sure the connection point is initialized.
				if (m_ConnectionPoint == null)
					Init();

				// Create a new helper object for the client sink.
				_IAxisMediaControlEvents_SinkHelper EventHelper = new _IAxisMediaControlEvents_SinkHelper();

				// Adviser the client of for this event.
				int dwCookie = 0;
				// Each handler is advised separately.
				m_ConnectionPoint.Advise(EventHelper, out dwCookie);

				// Set the cookie and delegate in the helper object.
				EventHelper.m_dwCookie = dwCookie;
				// Only the OnNewVideoSize field is set on this helper.
				EventHelper.m_OnNewVideoSizeDelegate = Handler;

				// Add the helper object to the internal list.
				m_aEventSinkHelpers.Add(EventHelper);
			}
		}

		/// <summary>Called by the event source to unadvise the event provider of a sink.</summary>
		public void remove_OnNewVideoSize(_IAxisMediaControlEvents_OnNewVideoSizeEventHandler Handler)
		{
			lock (this)
			{
				// The method returns early when no sink has been advised.
				if (m_aEventSinkHelpers == null)
					return;

				// Loop thru the list of client event helper objects.
				int Count = m_aEventSinkHelpers.Count;
				// Only the first match is removed.
				for (int i = 0; (i < Count); i++)
				{
					// Get the helper object.
					_IAxisMediaControlEvents_SinkHelper EventHelper = (_IAxisMediaControlEvents_SinkHelper) m_aEventSinkHelpers[i];

					// Try to match the delegates.
					if ((EventHelper.m_OnNewVideoSizeDelegate != null) && (EventHelper.m_OnNewVideoSizeDelegate.Equals(Handler)))
					{
						// Remove the item in the Arraylist.
						m_aEventSinkHelpers.RemoveAt(i);

						// Unadvise from the source.
						m_ConnectionPoint.Unadvise(EventHelper.m_dwCookie);

						// Clear all state when the last sink gets unadvised.
						if (Count <= 1)
						{
							// The last sink has been removed, so the state is reset and a later
							// add_ re-runs Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						return;
					}
				}
			}
		}
		#endregion

		/// <summary>Constructor.</summary>
		public _IAxisMediaControlEvents_EventProvider(object RCW)
		{
			// Query the RCW for the IConnectionPointContainer interface.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}

		/// <summary>Dispose.</summary>
		public void Dispose()
		{
			// Clean-up runs through Finalize here. Suppressing finalization afterwards keeps the
			// garbage collector from running it a second time.
			Finalize();

			// Suppress finalization for this object, since we've already done the clean-up.
			GC.SuppressFinalize(this);
		}
	}
	#endregion
}
