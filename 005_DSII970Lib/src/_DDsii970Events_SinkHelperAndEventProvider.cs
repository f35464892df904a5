using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Runtime.InteropServices.ComTypes;
namespace DSII970Lib
{
	#region DSII970Lib EventSink Helper
	//-----------------------------------------
	/// <summary>
	///  DSII970 event sink helper
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed partial class _DDsii970Events_SinkHelper: _DDsii970Events 
	{
		internal _DDsii970Events_SinkHelper():base()
		{
			m_dwCookie = 0;
		}
	}

	/// <summary>
	/// DSII970 event provider
	/// </summary>
	internal sealed class _DDsii970Events_EventProvider:IDisposable
	{
		#region Member Variables

		// Connection point container and connection point for connection 
		// notifications from control
		private IConnectionPointContainer   m_ConnectionPointContainer;
		private IConnectionPoint			m_ConnectionPoint;

		// Collection of client event sink helper objects.
		private ArrayList m_aEventSinkHelpers;

		#endregion

		#region Constructor Implementation
		/// <summary>
		/// Finds the connection point and creates the sink helper collection.
		/// </summary>
		private void Init()
		{
			 // Get connection point
			Guid guid = new Guid(new byte[] { 0x40, 0xc8, 0x7d, 0xf9, 0x7a, 0xbe, 0xb9, 0x42, 0xaa, 0xbb, 
				0x1b, 0xcc, 0xc0, 0x59, 0x50, 0xac });
			IConnectionPoint pConnectionPoint = null;
			m_ConnectionPointContainer.FindConnectionPoint(ref  guid, out  pConnectionPoint);
			m_ConnectionPoint = pConnectionPoint;

			// Create the collection of client event sink helpers
			m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="ConnectionPointContainerObject">Connection point container object.</param>
		public _DDsii970Events_EventProvider(object ConnectionPointContainerObject)
		{
			// Save connection point container
			m_ConnectionPointContainer = (IConnectionPointContainer)ConnectionPointContainerObject;
		}

		/// <summary>
		/// Dispose method of _DDsii970Events
		/// </summary>
		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}

		#endregion
	}
	#endregion
}
