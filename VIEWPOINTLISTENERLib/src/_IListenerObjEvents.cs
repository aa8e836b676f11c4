/*
 * COM event binding for the Viewpoint listener. _IListenerObjEvents is the IDispatch source
 * interface. Its five methods, DispIds 1 to 5, each carry an event type and its data, and one
 * delegate type matches each method. The ComEventInterface attribute ties
 * _IListenerObjEvents_Event, with its add_ and remove_ methods, to
 * _IListenerObjEvents_EventProvider. _IListenerObjEvents_SinkHelper receives the dispatched calls
 * and forwards each to the delegate field for that method, keeping a cookie field alongside.
 */
namespace VIEWPOINTLISTENERLib {
    
    /// <summary>
    /// Source interface of the Viewpoint listener: the listener calls one of these methods on each
    /// advised sink when Viewpoint raises an event.
    /// </summary>
    [System.Runtime.InteropServices.Guid("BDB9068F-B4A2-11D3-AB95-00C04F5B515A")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IListenerObjEvents {
        /// <summary>
        /// Callers through IDispatch pick the method by these DispIds, not by name, so renaming a
        /// method keeps it reachable while changing a number sends that event to a different
        /// method.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        void OnViewpointEvent(int eventType, string eventData);
        [System.Runtime.InteropServices.DispId(2)]
        void OnViewpointEvent2(int eventType, string eventData);
        [System.Runtime.InteropServices.DispId(3)]
        void OnViewpointEvent3(int eventType, string eventData);
        [System.Runtime.InteropServices.DispId(4)]
        void OnViewpointEvent4(int eventType, string eventData);
        [System.Runtime.InteropServices.DispId(5)]
        void OnViewpointEvent5(int eventType, string eventData);
    }
    
    /// <summary>
    /// The five delegate types share one signature, (int eventType, string eventData), yet are
    /// distinct types, so a handler made for one event must be wrapped in a new delegate of the
    /// other type before it can go to another event's add_ method.
    /// </summary>
    public delegate void _IListenerObjEvents_OnViewpointEventEventHandler(int eventType, string eventData);
    
    public delegate void _IListenerObjEvents_OnViewpointEvent2EventHandler(int eventType, string eventData);
    
    public delegate void _IListenerObjEvents_OnViewpointEvent3EventHandler(int eventType, string eventData);
    
    public delegate void _IListenerObjEvents_OnViewpointEvent4EventHandler(int eventType, string eventData);
    
    public delegate void _IListenerObjEvents_OnViewpointEvent5EventHandler(int eventType, string eventData);
    
    /// <summary>
    /// Event side of the source interface: the add_/remove_ pairs of the five events, implemented by
    /// _IListenerObjEvents_EventProvider.
    /// </summary>
    [System.Runtime.InteropServices.ComEventInterface(typeof(_IListenerObjEvents), typeof(_IListenerObjEvents_EventProvider))]
    public interface _IListenerObjEvents_Event {
        void add_OnViewpointEvent(_IListenerObjEvents_OnViewpointEventEventHandler h);
        void remove_OnViewpointEvent(_IListenerObjEvents_OnViewpointEventEventHandler h);
        void add_OnViewpointEvent2(_IListenerObjEvents_OnViewpointEvent2EventHandler h);
        void remove_OnViewpointEvent2(_IListenerObjEvents_OnViewpointEvent2EventHandler h);
        void add_OnViewpointEvent3(_IListenerObjEvents_OnViewpointEvent3EventHandler h);
        void remove_OnViewpointEvent3(_IListenerObjEvents_OnViewpointEvent3EventHandler h);
        void add_OnViewpointEvent4(_IListenerObjEvents_OnViewpointEvent4EventHandler h);
        void remove_OnViewpointEvent4(_IListenerObjEvents_OnViewpointEvent4EventHandler h);
        void add_OnViewpointEvent5(_IListenerObjEvents_OnViewpointEvent5EventHandler h);
        void remove_OnViewpointEvent5(_IListenerObjEvents_OnViewpointEvent5EventHandler h);
    }
    
    /// <summary>
    /// Sink advised on the connection point for one handler: each call goes to the delegate that
    /// the provider set, and the others stay null.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IListenerObjEvents_SinkHelper : _IListenerObjEvents {
        public int m_dwCookie;
        
        /// <summary>
        /// The five delegate fields are public and start null; only code outside the class can set
        /// them, and an event whose field is still null is dropped by its method below.
        /// </summary>
        public _IListenerObjEvents_OnViewpointEventEventHandler m_OnViewpointEventDelegate;
        
        public _IListenerObjEvents_OnViewpointEvent2EventHandler m_OnViewpointEvent2Delegate;
        
        public _IListenerObjEvents_OnViewpointEvent3EventHandler m_OnViewpointEvent3Delegate;
        
        public _IListenerObjEvents_OnViewpointEvent4EventHandler m_OnViewpointEvent4Delegate;
        
        public _IListenerObjEvents_OnViewpointEvent5EventHandler m_OnViewpointEvent5Delegate;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal _IListenerObjEvents_SinkHelper() {
        }
        
        /// <summary>
        /// The delegate runs synchronously on the thread that calls this method, and an exception
        /// from it propagates back to that caller.
        /// </summary>
        public void OnViewpointEvent(int eventType, string eventData) {
            if ((m_OnViewpointEventDelegate != null)) {
                m_OnViewpointEventDelegate(eventType, eventData);
            }
        }
        
        public void OnViewpointEvent2(int eventType, string eventData) {
            if ((m_OnViewpointEvent2Delegate != null)) {
                m_OnViewpointEvent2Delegate(eventType, eventData);
            }
        }
        
        public void OnViewpointEvent3(int eventType, string eventData) {
            if ((m_OnViewpointEvent3Delegate != null)) {
                m_OnViewpointEvent3Delegate(eventType, eventData);
            }
        }
        
        public void OnViewpointEvent4(int eventType, string eventData) {
            if ((m_OnViewpointEvent4Delegate != null)) {
                m_OnViewpointEvent4Delegate(eventType, eventData);
            }
        }
        
        public void OnViewpointEvent5(int eventType, string eventData) {
            if ((m_OnViewpointEvent5Delegate != null)) {
                m_OnViewpointEvent5Delegate(eventType, eventData);
            }
        }
    }
}
