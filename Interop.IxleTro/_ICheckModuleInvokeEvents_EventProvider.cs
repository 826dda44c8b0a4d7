using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace IxleTro
{
	/// <summary>
	/// _ICheckModuleInvokeEvents_EventProvider is a helper class that manages the details of
	/// dealing with connection-points
	/// </summary>
	internal sealed partial class _ICheckModuleInvokeEvents_EventProvider : _ICheckModuleInvokeEvents_Event, IDisposable
	{
		/// <summary>
		/// Connection-point container.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Array list holds the SinkHelper objects, each of which holds a delegate
		/// to the event method specified by the client, and a cookie to the advise connection.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection-point.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Initialize a newly created event provider object.
		/// </summary>
		/// <param name="RCW">A reference to the __rcw to be supported by this instance.</param>
		public _ICheckModuleInvokeEvents_EventProvider( object RCW )
		{
			// The cast fails with InvalidCastException unless the wrapped object exposes
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}
		/// <summary>
		/// Attaches an event handler for the attached object. This method is called from the add
		/// accessor of the explicit _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeProgressEvent
		/// implementation in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to be invoked for the event.</param>
		public void add_OnCheckModuleInvokeProgressEvent(_ICheckModuleInvokeEvents_OnCheckModuleInvokeProgressEventEventHandler handler)
		{
			// All three events share one connection point and one list, so every add and remove for
			// any of them locks the same instance.
			lock(this)
			{
				// The first handler of any of the three events opens the shared connection. Later
				// adds of any kind reuse it.
				if(m_ConnectionPoint == null) 
					Init();
				// Create a new sink helper.
				_ICheckModuleInvokeEvents_SinkHelper sinkHelper = new _ICheckModuleInvokeEvents_SinkHelper();
				int nCookie = 0;
				// Each handler gets its own helper and its own Advise cookie, even when the same
				// handler is added more than once.
				m_ConnectionPoint.Advise(sinkHelper, out nCookie);
				sinkHelper.m_dwCookie = nCookie;
				// Only this event's delegate is set on the helper. Its other two delegate fields
				// stay null.
				sinkHelper.m_OnCheckModuleInvokeProgressEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes a specific event handler. This method is called from the remove accessor of the
		/// explicit _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeProgressEvent implementation
		/// in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to remove.</param>
		public void remove_OnCheckModuleInvokeProgressEvent(_ICheckModuleInvokeEvents_OnCheckModuleInvokeProgressEventEventHandler handler)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers != null )
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for( int helperIndex = 0; helperIndex < helperCount; helperIndex++ )
					{
						_ICheckModuleInvokeEvents_SinkHelper sinkHelper = (_ICheckModuleInvokeEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
						// The list mixes helpers for all three events, so the null check skips
						// helpers that belong to another event before Equals is called.
						if( sinkHelper.m_OnCheckModuleInvokeProgressEventDelegate != null && sinkHelper.m_OnCheckModuleInvokeProgressEventDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( helperIndex );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
							// helperCount covers helpers of all three events. The shared connection
							// is therefore released only when the helper just removed was the last
							// one of any kind, and not when this event alone runs out of handlers.
							if( helperCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								// Clearing the list along with the connection point keeps later
								// removes a no-op until an add calls Init again.
								m_aEventSinkHelpers = null;
							}
							// The loop stops after one match because RemoveAt has shifted the
							// later entries and helperCount no longer matches the list.
							break;
						}
					}
				}
			}				
		}
		/// <summary>
		/// Attaches an event handler for the attached object. This method is called from the add
		/// accessor of the explicit _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeEvent
		/// implementation in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to be invoked for the event.</param>
		public void add_OnCheckModuleInvokeEvent(_ICheckModuleInvokeEvents_OnCheckModuleInvokeEventEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null) 
					Init();
				// Create a new sink helper.
				_ICheckModuleInvokeEvents_SinkHelper sinkHelper = new _ICheckModuleInvokeEvents_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out nCookie);
				sinkHelper.m_dwCookie = nCookie;
				sinkHelper.m_OnCheckModuleInvokeEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes a specific event handler. This method is called from the remove accessor of the
		/// explicit _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeEvent implementation in
		/// EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to remove.</param>
		public void remove_OnCheckModuleInvokeEvent(_ICheckModuleInvokeEvents_OnCheckModuleInvokeEventEventHandler handler)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers != null )
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for( int helperIndex = 0; helperIndex < helperCount; helperIndex++ )
					{
						_ICheckModuleInvokeEvents_SinkHelper sinkHelper = (_ICheckModuleInvokeEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
						// Helpers added for the other two events have a null delegate here and
						// are skipped.
						if( sinkHelper.m_OnCheckModuleInvokeEventDelegate != null && sinkHelper.m_OnCheckModuleInvokeEventDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( helperIndex );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
							// This releases the connection shared with the progress and status
							// events, and only when no helper of any kind remains.
							if( helperCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}				
		}
		/// <summary>
		/// Attaches an event handler for the attached object. This method is called from the add
		/// accessor of the explicit _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeStatusEvent
		/// implementation in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to be invoked for the event.</param>
		public void add_OnCheckModuleInvokeStatusEvent(_ICheckModuleInvokeEvents_OnCheckModuleInvokeStatusEventEventHandler handler)
		{
			lock(this)
			{
				if(m_ConnectionPoint == null) 
					Init();
				// Create a new sink helper.
				_ICheckModuleInvokeEvents_SinkHelper sinkHelper = new _ICheckModuleInvokeEvents_SinkHelper();
				int nCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out nCookie);
				sinkHelper.m_dwCookie = nCookie;
				sinkHelper.m_OnCheckModuleInvokeStatusEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes a specific event handler. This method is called from the remove accessor of the
		/// explicit _ICheckModuleInvokeEvents_Event.OnCheckModuleInvokeStatusEvent implementation in
		/// EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to remove.</param>
		public void remove_OnCheckModuleInvokeStatusEvent(_ICheckModuleInvokeEvents_OnCheckModuleInvokeStatusEventEventHandler handler)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers != null )
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for( int helperIndex = 0; helperIndex < helperCount; helperIndex++ )
					{
						_ICheckModuleInvokeEvents_SinkHelper sinkHelper = (_ICheckModuleInvokeEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
						// Same shared-list rule as the other removals: only a helper whose status
						// delegate matches is unadvised.
						if( sinkHelper.m_OnCheckModuleInvokeStatusEventDelegate != null && sinkHelper.m_OnCheckModuleInvokeStatusEventDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( helperIndex );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
							if( helperCount == 1 )
							{
								Marshal.ReleaseComObject( m_ConnectionPoint );
								m_ConnectionPoint = null;
								m_aEventSinkHelpers = null;
							}
							break;
						}
					}
				}
			}				
		}
		/// <summary>
		/// Connects to the connection-point of the native source interface _ICheckModuleInvokeEvents
		/// and creates the list that holds the sink helpers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint icp = null;
			// Interface ID of the event source interface that carries all three check-module
			// events.
			Guid iid = new Guid( new byte[] { 125, 249, 187, 143, 131, 169, 149, 77, 137, 43, 90, 203, 34, 121, 13, 75 } );
			m_ConnectionPointContainer.FindConnectionPoint( ref iid, out icp );
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void Dispose(){ typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); System.GC.SuppressFinalize( this ); }
	}
}
