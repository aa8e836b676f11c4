/*
 * Connects .NET handlers for five callback kinds to the COM connection point of a wrapped object.
 * The constructor only stores the container, and the first add call runs Init to look up the
 * connection point and create the sink list. Each add call advises a new sink helper holding one
 * delegate and its cookie. Each remove call unadvises the first matching helper, and when that
 * helper was the last one it releases the connection point and clears both fields, so a later add
 * starts over through Init. Every add, remove and Dispose call runs under lock(this), so the list
 * and connection point change one caller at a time.
 */
namespace VIEWPOINTLISTENERLib {
    
    internal sealed class _IListenerObjEvents_EventProvider : _IListenerObjEvents_Event, System.IDisposable {
        /// <summary>
        /// Set only by the constructor and read only by Init; each time Init runs it asks this
        /// container for the connection point again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Keep track of events being hooked up.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Cache the connection point for these events.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Called only inside the lock, from an add method that found m_ConnectionPoint null,
        /// either on first use or after the last handler was removed.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = null;
            // The fixed 16-byte value is the interface identifier passed to the container to
            // select the event interface to connect to.
            System.Guid tempGuid = new System.Guid(new byte[] { 143, 6, 185, 189, 162, 180, 211, 17, 171, 149, 0, 192, 79, 91, 81, 90 });
            // A failure here surfaces as an exception, which leaves m_ConnectionPoint null and the
            // list untouched, so the next add call tries Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            m_ConnectionPoint = tempConnectionPoint;
            // A new list is made on each Init because the last remove and Dispose set this field
            // to null.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Add a new event handler to receive events from the object.
        /// </summary>
        public void add_OnViewpointEvent(_IListenerObjEvents_OnViewpointEventEventHandler h) {
            // The lock serializes this method with every remove call and Dispose, which also read
            // and replace the shared fields.
            lock (this) {
                // Null both before the first add and after the connection point was released, so
                // either case reconnects.
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                // Each handler gets its own helper and cookie, so adding the same delegate twice
                // advises two sinks, and each remove call takes away only one of them.
                _IListenerObjEvents_SinkHelper tempSinkHelper = new _IListenerObjEvents_SinkHelper();
                int tempCookie = 0;
                // If Advise throws, the helper is never added to the list, so no cookie is left to
                // unadvise.
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                // The cookie is kept on the helper because Unadvise in remove and Dispose needs it
                // to disconnect exactly this sink.
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnViewpointEventDelegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Remove an existing event handler.
        /// </summary>
        public void remove_OnViewpointEvent(_IListenerObjEvents_OnViewpointEventEventHandler h) {
            lock (this) {
                // A null list means nothing is connected, so removing a handler that was never
                // added, or removing after Dispose, does nothing.
                if ((m_aEventSinkHelpers != null)) {
                    // The count is taken before any removal and is the value the last-sink test
                    // below checks.
                    int tempCount = m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            _IListenerObjEvents_SinkHelper tempSinkHelper = ((_IListenerObjEvents_SinkHelper)(m_aEventSinkHelpers[tempCounter]));
                            // Delegate Equals compares target and method, so an equivalent
                            // delegate instance also matches; helpers made for the other four
                            // events have this field null and are skipped.
                            if (((tempSinkHelper.m_OnViewpointEventDelegate != null) 
                                        && tempSinkHelper.m_OnViewpointEventDelegate.Equals(h))) {
                                // The helper leaves the list before Unadvise; if Unadvise throws,
                                // the list no longer holds that helper.
                                m_aEventSinkHelpers.RemoveAt(tempCounter);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // A count of 1 means this helper was the only sink, for any event.
                                // With one Event handler and one Event3 handler the count is 2, so
                                // removing the Event handler keeps the connection open.
                                if ((tempCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                // Stopping after the first match removes one helper per call, and
                                // the loop never reads indexes that RemoveAt has shifted.
                                break;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Add a new event handler to receive events from the object.
        /// </summary>
        public void add_OnViewpointEvent2(_IListenerObjEvents_OnViewpointEvent2EventHandler h) {
            // Same flow as add_OnViewpointEvent; only the Event2 delegate field is set, which lets
            // the matching remove method tell these helpers apart from the others in the shared
            // list.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IListenerObjEvents_SinkHelper tempSinkHelper = new _IListenerObjEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnViewpointEvent2Delegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Remove an existing event handler.
        /// </summary>
        public void remove_OnViewpointEvent2(_IListenerObjEvents_OnViewpointEvent2EventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            _IListenerObjEvents_SinkHelper tempSinkHelper = ((_IListenerObjEvents_SinkHelper)(m_aEventSinkHelpers[tempCounter]));
                            // Only helpers made by add_OnViewpointEvent2 pass this test, because
                            // each add method fills a different delegate field.
                            if (((tempSinkHelper.m_OnViewpointEvent2Delegate != null) 
                                        && tempSinkHelper.m_OnViewpointEvent2Delegate.Equals(h))) {
                                m_aEventSinkHelpers.RemoveAt(tempCounter);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // The count covers helpers for every event, so removing the last
                                // Event2 handler releases the connection point only when no other
                                // handler is left.
                                if ((tempCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Add a new event handler to receive events from the object.
        /// </summary>
        public void add_OnViewpointEvent3(_IListenerObjEvents_OnViewpointEvent3EventHandler h) {
            // Same flow as the other add methods, storing the handler in the Event3 delegate field
            // of a new helper.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IListenerObjEvents_SinkHelper tempSinkHelper = new _IListenerObjEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnViewpointEvent3Delegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Remove an existing event handler.
        /// </summary>
        public void remove_OnViewpointEvent3(_IListenerObjEvents_OnViewpointEvent3EventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            _IListenerObjEvents_SinkHelper tempSinkHelper = ((_IListenerObjEvents_SinkHelper)(m_aEventSinkHelpers[tempCounter]));
                            // Only helpers made by add_OnViewpointEvent3 have this field set, so
                            // only they can match here.
                            if (((tempSinkHelper.m_OnViewpointEvent3Delegate != null) 
                                        && tempSinkHelper.m_OnViewpointEvent3Delegate.Equals(h))) {
                                m_aEventSinkHelpers.RemoveAt(tempCounter);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Example: two Event3 handlers give a count of 2. The first remove
                                // keeps the connection point, and the second, seeing a count of 1,
                                // releases it.
                                if ((tempCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Add a new event handler to receive events from the object.
        /// </summary>
        public void add_OnViewpointEvent4(_IListenerObjEvents_OnViewpointEvent4EventHandler h) {
            // Same flow as the other add methods, storing the handler in the Event4 delegate
            // field.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IListenerObjEvents_SinkHelper tempSinkHelper = new _IListenerObjEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnViewpointEvent4Delegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Remove an existing event handler.
        /// </summary>
        public void remove_OnViewpointEvent4(_IListenerObjEvents_OnViewpointEvent4EventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            _IListenerObjEvents_SinkHelper tempSinkHelper = ((_IListenerObjEvents_SinkHelper)(m_aEventSinkHelpers[tempCounter]));
                            // Helpers for other events keep this field null and fail this test.
                            if (((tempSinkHelper.m_OnViewpointEvent4Delegate != null) 
                                        && tempSinkHelper.m_OnViewpointEvent4Delegate.Equals(h))) {
                                m_aEventSinkHelpers.RemoveAt(tempCounter);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // Releasing also sets the list to null, so the next add for any
                                // event runs Init and finds the connection point again.
                                if ((tempCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
        }
        
        /// <summary>
        /// Add a new event handler to receive events from the object.
        /// </summary>
        public void add_OnViewpointEvent5(_IListenerObjEvents_OnViewpointEvent5EventHandler h) {
            // Same flow as the other add methods, storing the handler in the Event5 delegate
            // field.
            lock (this) {
                if ((m_ConnectionPoint == null)) {
                    this.Init();
                }
                _IListenerObjEvents_SinkHelper tempSinkHelper = new _IListenerObjEvents_SinkHelper();
                int tempCookie = 0;
                m_ConnectionPoint.Advise(tempSinkHelper, out tempCookie);
                tempSinkHelper.m_dwCookie = tempCookie;
                tempSinkHelper.m_OnViewpointEvent5Delegate = h;
                m_aEventSinkHelpers.Add(tempSinkHelper);
            }
        }
        
        /// <summary>
        /// Remove an existing event handler.
        /// </summary>
        public void remove_OnViewpointEvent5(_IListenerObjEvents_OnViewpointEvent5EventHandler h) {
            lock (this) {
                if ((m_aEventSinkHelpers != null)) {
                    int tempCount = m_aEventSinkHelpers.Count;
                    int tempCounter = 0;
                    if ((0 < tempCount)) {
                        do {
                            _IListenerObjEvents_SinkHelper tempSinkHelper = ((_IListenerObjEvents_SinkHelper)(m_aEventSinkHelpers[tempCounter]));
                            // Matching stops at the first helper whose Event5 delegate equals the
                            // argument.
                            if (((tempSinkHelper.m_OnViewpointEvent5Delegate != null) 
                                        && tempSinkHelper.m_OnViewpointEvent5Delegate.Equals(h))) {
                                m_aEventSinkHelpers.RemoveAt(tempCounter);
                                m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                                // As in the other remove methods, the shared connection point is
                                // released only when this was the only helper left.
                                if ((tempCount <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
                                    m_ConnectionPoint = null;
                                    m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            tempCounter = (tempCounter + 1);
                        }
                        while ((tempCounter < tempCount));
                    }
                }
            }
        }

        /// <summary>
        /// The cast throws InvalidCastException at construction if the object is not a connection
        /// point container; no COM call is made until the first add.
        /// </summary>
        public _IListenerObjEvents_EventProvider(System.Object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(container));
        }

        public void Dispose() {
            // As on the last remove, every sink still advised is unadvised and the connection point
            // is released, so no event reaches a handler after dispose.
            lock (this) {
                // A null connection point means either no add ever ran or every handler has been
                // removed, so there is nothing to unadvise or release.
                if ((m_ConnectionPoint != null)) {
                    foreach (_IListenerObjEvents_SinkHelper tempSinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(tempSinkHelper.m_dwCookie);
                    }
                    // The fields are cleared before ReleaseComObject, so if the release throws,
                    // the provider is still left in the not-connected state that a later add can
                    // rebuild from.
                    System.Runtime.InteropServices.ComTypes.IConnectionPoint tempConnectionPoint = m_ConnectionPoint;
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(tempConnectionPoint);
                }
            }
            // Runs outside the lock and whether or not anything was connected, so calling Dispose
            // again only repeats this call.
            System.GC.SuppressFinalize(this);
        }
    }
}
