/*
 * Wraps a COM object's connection point container and, in Init, looks up the connection point for
 * one event interface identified by a fixed GUID, then creates an empty list for event sink
 * helpers.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace DSIGRAPHLib
{
    internal sealed partial class _DEvralixGraphEvents_EventProvider : _DEvralixGraphEvents_Event, IDisposable
    {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Relies on the container set by the constructor, so it must run after construction.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            Guid eventsIid = new Guid(new byte[]{249, 54, 86, 103, 215, 246, 226, 77, 146, 96, 11, 240, 164, 174, 147, 207});
            m_ConnectionPointContainer.FindConnectionPoint(ref eventsIid, out pCP);
            m_ConnectionPoint = pCP;
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _DEvralixGraphEvents_EventProvider(object pUnk_ConnectionPointContainer)
        {
            // The cast throws InvalidCastException when the object lacks
            // IConnectionPointContainer.
            m_ConnectionPointContainer = (IConnectionPointContainer)pUnk_ConnectionPointContainer;
        }
        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
