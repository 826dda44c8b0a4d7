using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace IxleTro
{
	/// <summary>
	/// _ISystemMonitorEvents_EventProvider is a helper class that manages the details of
	/// dealing with connection-points
	/// </summary>
	internal sealed partial class _ISystemMonitorEvents_EventProvider : _ISystemMonitorEvents_Event, IDisposable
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
		public _ISystemMonitorEvents_EventProvider( object RCW )
		{
			// The cast fails with InvalidCastException unless the wrapped object exposes
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}
		/// <summary>
		/// Attaches an event handler for the attached object. This method is called from the add
		/// accessor of the explicit _ISystemMonitorEvents_Event.MonitorEvent implementation in
		/// EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to be invoked for the event.</param>
		public void add_MonitorEvent(_ISystemMonitorEvents_MonitorEventEventHandler handler)
		{
			// Locking this instance keeps the lazy Init, the Advise and the list update from
			// interleaving with a concurrent remove.
			lock(this)
			{
				// The connection point and the list are created together, so the add below can use
				// both without further checks.
				if(m_ConnectionPoint == null) 
					Init();
				// Create a new sink helper.
				_ISystemMonitorEvents_SinkHelper sinkHelper = new _ISystemMonitorEvents_SinkHelper();
				int nCookie = 0;
				// If Advise throws, the helper is never stored, and the list holds only helpers
				// that were advised.
				m_ConnectionPoint.Advise(sinkHelper, out nCookie);
				sinkHelper.m_dwCookie = nCookie;
				sinkHelper.m_MonitorEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes a specific event handler. This method is called from the remove accessor of the
		/// explicit _ISystemMonitorEvents_Event.MonitorEvent implementation in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to remove.</param>
		public void remove_MonitorEvent(_ISystemMonitorEvents_MonitorEventEventHandler handler)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers != null )
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for( int helperIndex = 0; helperIndex < helperCount; helperIndex++ )
					{
						_ISystemMonitorEvents_SinkHelper sinkHelper = (_ISystemMonitorEvents_SinkHelper)m_aEventSinkHelpers[helperIndex];
						// The first match wins; a handler that was never added leaves the
						// subscription unchanged.
						if( sinkHelper.m_MonitorEventDelegate != null && sinkHelper.m_MonitorEventDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( helperIndex );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
							// helperCount predates RemoveAt, so 1 means no helper remains. The
							// connection point is released, and the next add runs Init again.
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
		/// Connects to the connection-point of the native source interface _ISystemMonitorEvents and
		/// creates the list that holds the sink helpers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint icp = null;
			// Interface ID of the event source interface whose connection point is requested.
			Guid iid = new Guid( new byte[] { 135, 72, 77, 1, 190, 119, 243, 70, 185, 25, 180, 13, 17, 95, 95, 117 } );
			m_ConnectionPointContainer.FindConnectionPoint( ref iid, out icp );
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void Dispose(){ typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); System.GC.SuppressFinalize( this ); }
	}
}
