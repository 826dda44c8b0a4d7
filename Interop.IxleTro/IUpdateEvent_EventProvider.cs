using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace IxleTro
{
	/// <summary>
	/// IUpdateEvent_EventProvider is a helper class that manages the details of
	/// dealing with connection-points
	/// </summary>
	internal sealed partial class IUpdateEvent_EventProvider : IUpdateEvent_Event, IDisposable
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
		public IUpdateEvent_EventProvider( object RCW )
		{
			// The cast fails with InvalidCastException unless the wrapped object exposes
			// IConnectionPointContainer, so no provider exists for a non-source object.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}
		/// <summary>
		/// Attaches an event handler for the attached object. This method is called from the add
		/// accessor of the explicit IUpdateEvent_Event.OnUpdateEvent implementation in
		/// EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to be invoked for the event.</param>
		public void add_OnUpdateEvent(IUpdateEvent_OnUpdateEventEventHandler handler)
		{
			// Adds and removes serialize on this instance, so the connection point, the list and
			// the stored cookies change together.
			lock(this)
			{
				// The connection point and the list are set together in Init and cleared together
				// on the last removal, so a null connection point means no handler is attached.
				if(m_ConnectionPoint == null) 
					Init();
				// Create a new sink helper.
				IUpdateEvent_SinkHelper sinkHelper = new IUpdateEvent_SinkHelper();
				int nCookie = 0;
				// Advise runs before the helper is stored; if it throws, nothing is added and the
				// list holds only helpers that hold a live cookie.
				m_ConnectionPoint.Advise(sinkHelper, out nCookie);
				sinkHelper.m_dwCookie = nCookie;
				sinkHelper.m_OnUpdateEventDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes a specific event handler. This method is called from the remove accessor of the
		/// explicit IUpdateEvent_Event.OnUpdateEvent implementation in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to remove.</param>
		public void remove_OnUpdateEvent(IUpdateEvent_OnUpdateEventEventHandler handler)
		{
			lock(this)
			{
				if( m_aEventSinkHelpers != null )
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for( int helperIndex = 0; helperIndex < helperCount; helperIndex++ )
					{
						IUpdateEvent_SinkHelper sinkHelper = (IUpdateEvent_SinkHelper)m_aEventSinkHelpers[helperIndex];
						// Only the first matching helper is removed, so a handler added twice
						// needs two removals. A handler that was never added leaves everything
						// unchanged.
						if( sinkHelper.m_OnUpdateEventDelegate != null && sinkHelper.m_OnUpdateEventDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( helperIndex );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
							// helperCount was read before RemoveAt, so 1 means the list is now
							// empty. The connection point is released here, and the next add
							// reconnects through Init.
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
		/// Connects to the connection-point of the native source interface IUpdateEvent and creates
		/// the list that holds the sink helpers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint icp = null;
			// Interface ID of the event source interface whose connection point is requested.
			Guid iid = new Guid( new byte[] { 31, 131, 87, 137, 101, 106, 78, 77, 162, 43, 146, 202, 83, 240, 218, 250 } );
			m_ConnectionPointContainer.FindConnectionPoint( ref iid, out icp );
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void Dispose(){ typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); System.GC.SuppressFinalize( this ); }
	}
}
