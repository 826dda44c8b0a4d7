using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace IxleTro
{
	/// <summary>
	/// IRemoteSessionHelperEvent_EventProvider is a helper class that manages the details of
	/// dealing with connection-points
	/// </summary>
	internal sealed partial class IRemoteSessionHelperEvent_EventProvider : IRemoteSessionHelperEvent_Event, IDisposable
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
		public IRemoteSessionHelperEvent_EventProvider( object RCW )
		{
			// The cast fails with InvalidCastException unless the wrapped object exposes
			// IConnectionPointContainer.
			m_ConnectionPointContainer = (IConnectionPointContainer)RCW;
		}
		/// <summary>
		/// Attaches an event handler for the attached object. This method is called from the add
		/// accessor of the explicit IRemoteSessionHelperEvent_Event.OnRemoteSessionHelperStatusChange
		/// implementation in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to be invoked for the event.</param>
		public void add_OnRemoteSessionHelperStatusChange(IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler handler)
		{
			// Adds and removes serialize on this instance, so the connection point, the list and
			// the cookies stay in step.
			lock(this)
			{
				// The connection is opened only on the first subscription. Every later add reuses
				// it until the last handler is removed.
				if(m_ConnectionPoint == null) 
					Init();
				// Create a new sink helper.
				IRemoteSessionHelperEvent_SinkHelper sinkHelper = new IRemoteSessionHelperEvent_SinkHelper();
				int nCookie = 0;
				// Each subscription gets its own cookie. Unadvise needs that same cookie, so it is
				// stored on the helper before the helper joins the list.
				m_ConnectionPoint.Advise(sinkHelper, out nCookie);
				sinkHelper.m_dwCookie = nCookie;
				sinkHelper.m_OnRemoteSessionHelperStatusChangeDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}
		/// <summary>
		/// Removes a specific event handler. This method is called from the remove accessor of the
		/// explicit IRemoteSessionHelperEvent_Event.OnRemoteSessionHelperStatusChange implementation
		/// in EventProviders.cs.
		/// </summary>
		/// <param name="handler">Delegate to remove.</param>
		public void remove_OnRemoteSessionHelperStatusChange(IRemoteSessionHelperEvent_OnRemoteSessionHelperStatusChangeEventHandler handler)
		{
			lock(this)
			{
				// A null list means nothing is subscribed, and the remove is a no-op.
				if( m_aEventSinkHelpers != null )
				{
					int helperCount = m_aEventSinkHelpers.Count;
					for( int helperIndex = 0; helperIndex < helperCount; helperIndex++ )
					{
						IRemoteSessionHelperEvent_SinkHelper sinkHelper = (IRemoteSessionHelperEvent_SinkHelper)m_aEventSinkHelpers[helperIndex];
						// Only the first matching helper is removed. If the same handler was added
						// twice, it still receives events after one removal.
						if( sinkHelper.m_OnRemoteSessionHelperStatusChangeDelegate != null && sinkHelper.m_OnRemoteSessionHelperStatusChangeDelegate.Equals( handler ) )
						{
							m_aEventSinkHelpers.RemoveAt( helperIndex );
							m_ConnectionPoint.Unadvise( sinkHelper.m_dwCookie );
							// The count was taken before RemoveAt, so 1 means the list just became
							// empty and the connection point is released.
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
		/// Connects to the connection-point of the native source interface IRemoteSessionHelperEvent
		/// and creates the list that holds the sink helpers.
		/// </summary>
		private void Init()
		{
			IConnectionPoint icp = null;
			// Interface ID of the event source interface whose connection point is requested.
			Guid iid = new Guid( new byte[] { 248, 49, 112, 198, 135, 185, 214, 69, 182, 116, 123, 49, 243, 129, 87, 203 } );
			m_ConnectionPointContainer.FindConnectionPoint( ref iid, out icp );
			m_ConnectionPoint = icp;
			m_aEventSinkHelpers = new ArrayList();
		}
		public void Dispose(){ typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null); System.GC.SuppressFinalize( this ); }
	}
}
