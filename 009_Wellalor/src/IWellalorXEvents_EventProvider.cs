/*
 * Bridges .NET event subscriptions to a COM connection point. Each add_ method wraps one handler
 * in a new sink object, advises that sink on the connection point and records it with its cookie
 * in a list. Each remove_ method finds the first sink holding an equal delegate, unadvises its
 * cookie and drops it from the list. The connection point is looked up lazily through Init, from
 * the container given to the constructor. It is released when the last sink of any kind is removed
 * or when Dispose runs, and the next add looks it up again. All event kinds share one connection
 * point and one sink list, and every add, remove and Dispose runs under the monitor of this
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace Wellalor {
    internal sealed partial class IWellalorXEvents_EventProvider : IWellalorXEvents_Event, IDisposable {
        /// <summary>
        /// Set only by the constructor and read only by Init. Nothing here releases it, so the
        /// container reference is kept for the life of this provider.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink per successful add, with every event kind mixed together in add order. It
        /// is null before the first add and again after the last removal or Dispose, and it is
        /// non-null exactly while m_ConnectionPoint is.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The point that sinks are advised on. Null means it has not yet been looked up or has
        /// been released, and every add tests it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point for one outgoing interface and starts an empty sink list.
        /// It is called only from the add methods, with the lock held and only when
        /// m_ConnectionPoint is null, so any earlier list has already been dropped.
        /// </summary>
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // The 16 bytes form the interface identifier the container is asked for. It is built
            // in a local because FindConnectionPoint takes it by ref.
            System.Guid uuid = new System.Guid(new byte[]
            {
                9, 229, 168, 248, 15, 24, 40, 72, 157, 61, 198, 59, 152, 7, 137, 8
            });
            // The ComTypes declaration turns a failing HRESULT into an exception. If the container
            // has no such point, neither field below is assigned and the calling add fails with
            // m_ConnectionPoint still null.
            m_ConnectionPointContainer.FindConnectionPoint(ref uuid, out connectionPoint);
            m_ConnectionPoint = connectionPoint;
            // Created after the point is stored, so an exception from the lookup leaves both
            // fields null together.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes one handler for the debug event. Every call advises a separate sink, even for
        /// a delegate already added, so each call costs one cookie and one list entry.
        /// </summary>
        public void add_OnDebug(IWellalorXEvents_OnDebugEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            // Entered before the try, so the finally only exits a monitor that was actually
            // entered. Add, remove and Dispose all lock on this same object.
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // This runs on the first subscription, or the first one after the point was
                    // released. Because it runs under the lock, two concurrent adds cannot both
                    // run Init.
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                // Advise comes before the sink is stored. If it throws, the sink is neither
                // recorded nor given a delegate, and the list is unchanged.
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                // The remove methods and Dispose later pass this cookie to Unadvise to detach
                // exactly this sink.
                _SinkHelper.m_dwCookie = cookie;
                // Only this one delegate field is set on the new sink. The remove methods rely on
                // that to pick out sinks by event kind.
                _SinkHelper.m_OnDebugDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one debug handler by scanning the shared list for the first sink whose
        /// debug delegate equals it. Before any add, the list is null and the call does nothing.
        /// </summary>
        public void remove_OnDebug(IWellalorXEvents_OnDebugEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    // Count is read once, before any removal, so inside the loop it still includes
                    // the sink about to be removed.
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Delegate equality compares target and method, so a new delegate over
                            // the same method and instance still matches. A null handler matches
                            // nothing, and sinks added for other events hold a null debug field
                            // and are skipped.
                            if (_SinkHelper.m_OnDebugDelegate != null && _SinkHelper.m_OnDebugDelegate.Equals(handler))
                            {
                                // The sink is taken out of the list before Unadvise. If Unadvise
                                // throws, the sink is already gone from the list and the point is
                                // kept.
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Because count was taken before RemoveAt, count > 1 means other
                                // sinks of any kind remain. Example: one debug sink and one error
                                // sink give count 2, so removing the debug handler keeps the point
                                // for the error sink.
                                if (count > 1)
                                {
                                    break;
                                }
                                // Reached only when count was 1, so the list is now empty. The
                                // point is released and both fields are cleared, so the next add
                                // of any kind runs Init again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                // Only the first match is removed, so a handler added twice needs
                                // two remove calls.
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Follows the same steps as the other add methods but stores the handler in the error
        /// delegate of a new sink. The connection point is shared with every other event kind.
        /// </summary>
        public void add_OnError(IWellalorXEvents_OnErrorEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Init runs only when the point is null, which keeps the sink list and the
                    // point created and dropped together.
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                // The cookie starts at 0 only to satisfy definite assignment; the value kept is
                // whatever Advise writes.
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_OnErrorDelegate = handler;
                // A later remove or Dispose finds this sink's cookie through this list entry. A
                // sink advised but not listed could not be detached by this class.
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose error delegate equals the handler. Sinks advised for other
        /// events stay advised.
        /// </summary>
        public void remove_OnError(IWellalorXEvents_OnErrorEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is tested instead of the point. Both are null or both set, so either
                // test guards the loop.
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    // Guards the do-while, which would otherwise read index 0 of an empty list and
                    // throw.
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnErrorDelegate != null && _SinkHelper.m_OnErrorDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise uses the cookie recorded by add_OnError, detaching only
                                // this sink from the COM source.
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // With count 1, the removed sink was the last of any kind.
                                // Releasing the point here drops this provider's hold on it.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            // The index advances only when no match was found. Every matching path
                            // breaks, so no element shifted down by RemoveAt is ever skipped.
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for keypad data. A handler added twice gets two sinks, two
        /// cookies and two list entries, and each remove call detaches only one of them.
        /// </summary>
        public void add_OnKeypadDataReceived(IWellalorXEvents_OnKeypadDataReceivedEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                // The point is tested rather than the list because Advise on the next lines needs
                // the point.
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // The handler, Advise and the cookie are all set under the lock before the sink
                // reaches the list on the next line. So no remove can meet a half-filled sink in
                // the list.
                _SinkHelper.m_OnKeypadDataReceivedDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Scans the shared list in add order for a sink whose keypad-data delegate equals the
        /// handler. If none matches, the loop ends at index == count and nothing changes.
        /// </summary>
        public void remove_OnKeypadDataReceived(IWellalorXEvents_OnKeypadDataReceivedEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The null test is needed because sinks added for other events carry a
                            // null delegate in this field.
                            if (_SinkHelper.m_OnKeypadDataReceivedDelegate != null && _SinkHelper.m_OnKeypadDataReceivedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Two or more entries before removal means at least one sink is
                                // still in the list, so the point stays in use.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                // Cleared together with the point, so the next add re-creates both
                                // through Init.
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for keypad alerts. If the lookup in Init or the Advise call
        /// throws, the exception leaves this method after the finally releases the lock.
        /// </summary>
        public void add_OnKeypadAlert(IWellalorXEvents_OnKeypadAlertEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                // Each call gets its own cookie from the connection point. Sinks for the same
                // handler differ only by cookie and list position.
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_OnKeypadAlertDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Removes the first sink whose keypad-alert delegate equals the handler. If that sink was
        /// the only one left, the point is released as well.
        /// </summary>
        public void remove_OnKeypadAlert(IWellalorXEvents_OnKeypadAlertEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // The match uses Equals on the stored delegate. A multicast handler
                            // matches only a stored delegate with the same invocation list.
                            if (_SinkHelper.m_OnKeypadAlertDelegate != null && _SinkHelper.m_OnKeypadAlertDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Decrements the runtime wrapper's reference count for the point.
                                // The container field is untouched, so Init can find the point
                                // again later.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for keypad pings with the same steps as the other add methods:
        /// lock, lazy lookup, advise, then record.
        /// </summary>
        public void add_OnKeypadPing(IWellalorXEvents_OnKeypadPingEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // The sink keeps the handler in its ping field, which remove_OnKeypadPing later
                // compares against.
                _SinkHelper.m_OnKeypadPingDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one ping handler. A call with no matching sink, including one made before
        /// any add, leaves both fields as they were.
        /// </summary>
        public void remove_OnKeypadPing(IWellalorXEvents_OnKeypadPingEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    // The scan starts at index 0, so the earliest added matching sink is the one
                    // removed.
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnKeypadPingDelegate != null && _SinkHelper.m_OnKeypadPingDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // Example: a lone ping sink gives count 1. After RemoveAt the list
                                // is empty, so the point is released here and cleared on the next
                                // line.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for the duplicate-ID event through its own advised sink.
        /// </summary>
        public void add_OnDuplicateID(IWellalorXEvents_OnDuplicateIDEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Init also creates the list the sink is added to below. Without it, the Add
                    // would dereference null.
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_OnDuplicateIDDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one duplicate-ID handler. As in every remove method, the count test after
        /// the match decides whether the shared point outlives this call.
        /// </summary>
        public void remove_OnDuplicateID(IWellalorXEvents_OnDuplicateIDEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Only the duplicate-ID field is compared, so a delegate added under
                            // another event is never removed here.
                            if (_SinkHelper.m_OnDuplicateIDDelegate != null && _SinkHelper.m_OnDuplicateIDDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The cookie comes from the sink just removed. After RemoveAt,
                                // index no longer refers to that sink, but _SinkHelper still does.
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for keypad logins. The lock is held across Advise, so other adds,
        /// removes and Dispose wait until the point's call returns.
        /// </summary>
        public void add_OnKeypadLogin(IWellalorXEvents_OnKeypadLoginEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // Stored in the login field only, so this sink is found solely by
                // remove_OnKeypadLogin or detached by Dispose.
                _SinkHelper.m_OnKeypadLoginDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one keypad-login handler. The monitor is released in the finally even if
        /// Unadvise or ReleaseComObject throws.
        /// </summary>
        public void remove_OnKeypadLogin(IWellalorXEvents_OnKeypadLoginEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnKeypadLoginDelegate != null && _SinkHelper.m_OnKeypadLoginDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // A count above 1 before removal means a sink of some kind still
                                // depends on the point, so only this one cookie is unadvised.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for message acknowledgements through a new sink and cookie.
        /// </summary>
        public void add_OnMessageAck(IWellalorXEvents_OnMessageAckEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                // The sink object itself is passed to the point. The delegate is stored on that
                // same object on the next lines.
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_OnMessageAckDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one message-ack handler. Removing it never affects sinks advised for other
        /// events unless it empties the shared list.
        /// </summary>
        public void remove_OnMessageAck(IWellalorXEvents_OnMessageAckEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnMessageAckDelegate != null && _SinkHelper.m_OnMessageAckDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // The connection point must still be set here, because the list
                                // being non-null implies the point is too.
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // This is the point's release on the path where the only remaining
                                // sink was this message-ack one.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for keypad message timeouts. The new sink is advised before it is
        /// recorded.
        /// </summary>
        public void add_OnKeypadMsgTimeout(IWellalorXEvents_OnKeypadMsgTimeoutEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // Stored after the cookie, both under the lock, so a sink in the list always has
                // its cookie and its delegate.
                _SinkHelper.m_OnKeypadMsgTimeoutDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one keypad message-timeout handler, removing at most one sink per call.
        /// </summary>
        public void remove_OnKeypadMsgTimeout(IWellalorXEvents_OnKeypadMsgTimeoutEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnKeypadMsgTimeoutDelegate != null && _SinkHelper.m_OnKeypadMsgTimeoutDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Example: three sinks of mixed kinds give count 3, so after this
                                // removal two remain advised and the loop ends.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for the not-authorized event. Each call adds exactly one advised
        /// sink or, if Advise fails, none.
        /// </summary>
        public void add_OnKeypadNotAuthorized(IWellalorXEvents_OnKeypadNotAuthorizedEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // Sets the not-authorized field of this sink; the other delegate fields of the
                // sink are not set here.
                _SinkHelper.m_OnKeypadNotAuthorizedDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one not-authorized handler. When no sinks exist, the list is null and the
        /// loop is skipped.
        /// </summary>
        public void remove_OnKeypadNotAuthorized(IWellalorXEvents_OnKeypadNotAuthorizedEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Compares the not-authorized field only, so equal delegates stored
                            // under other events stay advised.
                            if (_SinkHelper.m_OnKeypadNotAuthorizedDelegate != null && _SinkHelper.m_OnKeypadNotAuthorizedDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // The release on this path leaves m_ConnectionPointContainer
                                // intact, so a later add can still look the point up again.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for the new-keypad event through a fresh sink and cookie.
        /// </summary>
        public void add_OnNewKeypad(IWellalorXEvents_OnNewKeypadEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    // Re-runs the lookup after a previous release, which also replaces the cleared
                    // list.
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_OnNewKeypadDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one new-keypad handler using the same first-match scan as the other remove
        /// methods.
        /// </summary>
        public void remove_OnNewKeypad(IWellalorXEvents_OnNewKeypadEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnNewKeypadDelegate != null && _SinkHelper.m_OnNewKeypadDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Detaches the COM side of the sink that was just taken out of the
                                // list.
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for messages from a keypad. The lock is held for the whole add.
        /// </summary>
        public void add_OnMessageFromKeypad(IWellalorXEvents_OnMessageFromKeypadEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                _SinkHelper.m_OnMessageFromKeypadDelegate = handler;
                // The list grows by one here and shrinks only in a remove call or by being
                // discarded whole.
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one message-from-keypad handler, matching on that event's delegate field
        /// alone.
        /// </summary>
        public void remove_OnMessageFromKeypad(IWellalorXEvents_OnMessageFromKeypadEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnMessageFromKeypadDelegate != null && _SinkHelper.m_OnMessageFromKeypadDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // Reading count before RemoveAt matters here: reading it after
                                // would make a lone sink look like zero rather than one.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        /// <summary>
        /// Subscribes one handler for the mic-login event through its own sink and cookie.
        /// </summary>
        public void add_OnMicLogin(IWellalorXEvents_OnMicLoginEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // Only the mic-login delegate is set, so this sink is matched only by
                // remove_OnMicLogin.
                _SinkHelper.m_OnMicLoginDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one mic-login handler. A handler that was never added leaves the list and
        /// the point unchanged.
        /// </summary>
        public void remove_OnMicLogin(IWellalorXEvents_OnMicLoginEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnMicLoginDelegate != null && _SinkHelper.m_OnMicLoginDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                // The last sink of any kind is gone, so the point is released and
                                // both fields are cleared as a pair.
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for the mic-queue event, looking up the point first if none is
        /// held.
        /// </summary>
        public void add_OnMicQueue(IWellalorXEvents_OnMicQueueEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // The handler is placed in the mic-queue field of a sink that is already advised.
                _SinkHelper.m_OnMicQueueDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one mic-queue handler. Later duplicates of the same handler stay advised.
        /// </summary>
        public void remove_OnMicQueue(IWellalorXEvents_OnMicQueueEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnMicQueueDelegate != null && _SinkHelper.m_OnMicQueueDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                // When other sinks remain, the loop ends without touching the
                                // point or the list field.
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for the mic-timeout event, following the same advise-then-record
        /// order.
        /// </summary>
        public void add_OnMicTimeout(IWellalorXEvents_OnMicTimeoutEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // Set only in this field, which remove_OnMicTimeout compares against.
                _SinkHelper.m_OnMicTimeoutDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one mic-timeout handler, detaching at most one sink.
        /// </summary>
        public void remove_OnMicTimeout(IWellalorXEvents_OnMicTimeoutEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            if (_SinkHelper.m_OnMicTimeoutDelegate != null && _SinkHelper.m_OnMicTimeoutDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                // Unadvise is called with the lock still held, so no add can reuse
                                // the list while this sink is detached.
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Subscribes one handler for the shareholder-vote event through its own sink and cookie.
        /// </summary>
        public void add_OnShareholderVote(IWellalorXEvents_OnShareholderVoteEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint == null)
                {
                    Init();
                }
                _SinkHelper = new IWellalorXEvents_SinkHelper();
                int cookie = 0;
                m_ConnectionPoint.Advise(_SinkHelper, out cookie);
                _SinkHelper.m_dwCookie = cookie;
                // Stored on the sink after Advise; the list entry on the next line completes the
                // subscription.
                _SinkHelper.m_OnShareholderVoteDelegate = handler;
                m_aEventSinkHelpers.Add(_SinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Unsubscribes one shareholder-vote handler, releasing the point if that sink was the last
        /// of any kind.
        /// </summary>
        public void remove_OnShareholderVote(IWellalorXEvents_OnShareholderVoteEventHandler handler)
        {
            IWellalorXEvents_SinkHelper _SinkHelper;
            System.Threading.Monitor.Enter(this);
            try
            {
                if (m_aEventSinkHelpers != null)
                {
                    int count = m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        do
                        {
                            _SinkHelper = (IWellalorXEvents_SinkHelper)m_aEventSinkHelpers[index];
                            // Compares only the shareholder-vote field; sinks for every other
                            // event are passed over.
                            if (_SinkHelper.m_OnShareholderVoteDelegate != null && _SinkHelper.m_OnShareholderVoteDelegate.Equals(handler))
                            {
                                m_aEventSinkHelpers.RemoveAt(index);
                                m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                                if (count > 1)
                                {
                                    break;
                                }
                                Marshal.ReleaseComObject(m_ConnectionPoint);
                                m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                            index++;
                        } while (index < count);
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }

        /// <summary>
        /// Stores the container only, so no lookup or advise happens until the first add. The cast
        /// throws InvalidCastException if the object does not implement IConnectionPointContainer.
        /// </summary>
        public IWellalorXEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }

        public void Dispose()
        {
            // Teardown: unadvises every sink still advised and releases the connection point, as
            // the remove of the last handler does, under the same lock as add and remove.
            lock (this)
            {
                // When no add has happened, or the last sink was already removed, the point is
                // null and there is nothing to detach.
                if (m_ConnectionPoint != null)
                {
                    // The list is non-null here because it is set and cleared together with the
                    // point. Sinks of every event kind are detached by their recorded cookies.
                    foreach (IWellalorXEvents_SinkHelper _SinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(_SinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            // Runs whether or not anything was released. A later add still works, since a null
            // point makes it call Init again.
            GC.SuppressFinalize(this);
        }
    }
}
