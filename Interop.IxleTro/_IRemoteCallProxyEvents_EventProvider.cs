using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace IxleTro
{
	/// <summary>
	/// _IRemoteCallProxyEvents_EventProvider is a helper class that manages the details of
	/// dealing with connection-points
	/// </summary>
	internal sealed partial class _IRemoteCallProxyEvents_EventProvider : _IRemoteCallProxyEvents_Event, IDisposable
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
		public _IRemoteCallProxyEvents_EventProvider( object RCW )
		{
			// The cast fails with InvalidCastException unless the wrapped object exposes
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}
		/// <summary>
		/// Attaches an event handler for the attached object. This method is called from the add
		/// accessor of the explicit _IRemoteCallProxyEvents_Event.OnRemoteCallEvent implementation in
		/// EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to be invoked for the event.</param>
		public void add_OnRemoteCallEvent(_IRemoteCallProxyEvents_OnRemoteCallEventEventHandler handler)
		{
			// Locking this instance keeps the lazy Init, the Advise and the list update atomic
			// against a concurrent remove.
			lock(this)
			{
				// A null connection point means no handler is attached, because Init and the last
				// removal set and clear it together with the list.
				if(m_ConnectionPoint == null) 
					Init();
				// Create a new sink helper.
				_IRemoteCallProxyEvents_SinkHelper sinkHelper = new _IRemoteCallProxyEvents_SinkHelper();
				int nCookie = 0;
				// Advise happens before the helper is stored. If it throws, the list is unchanged.
				m_ConnectionPoint.Advise(sinkHelper, out nCookie);
				sinkHelper.m_dwCookie = nCookie;
				sinkHelper.m_OnRemoteCallEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes a specific event handler. This method is called from the remove accessor of the
		/// explicit _IRemoteCallProxyEvents_Event.OnRemoteCallEvent implementation in
		/// EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to remove.</param>
		public void remove_OnRemoteCallEvent(_IRemoteCallProxyEvents_OnRemoteCallEventEventHandler handler)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers != null )
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for( int helperIndex = 0; helperIndex < helperCount; helperIndex++ )
					{
						_IRemoteCallProxyEvents_SinkHelper sinkHelper = (_IRemoteCallProxyEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
						// Equals compares target and method, so a separately created delegate for
						// the same method still matches. Removing a handler that was never added
						// leaves everything unchanged.
						if( sinkHelper.m_OnRemoteCallEventDelegate != null && sinkHelper.m_OnRemoteCallEventDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( helperIndex );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
							// helperCount is the count before RemoveAt, so 1 means the list is now
							// empty. The connection point is released, and the next add
							// reconnects.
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
		/// Connects to the connection-point of the native source interface _IRemoteCallProxyEvents
		/// and creates the list that holds the sink helpers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint icp = null;
			// Interface ID of the event source interface whose connection point is requested.
			Guid iid = new Guid( new byte[] { 208, 183, 217, 156, 157, 220, 141, 73, 128, 113, 154, 131, 168, 145, 161, 236 } );
			m_ConnectionPointContainer.FindConnectionPoint( ref iid, out icp );
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void Dispose(){ typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); System.GC.SuppressFinalize( this ); }
	}
}
