namespace HostInterface.Transactions.BaseClasses {
    using System;
    using System.Xml;
    using System.Collections;


    /// <summary>
    /// NodEnum class.  Wrapper to genericize access to various kinds of node sets
    /// unavailable via standard DOM API.
    /// </summary>
    public class NodEnum : IEnumerator {
        protected XmlNodeList _nodeList;

        /// <summary>
        /// Starts before the first node; MoveNext must be called once before the first node is at
        /// index 0, and Reset returns here.
        /// </summary>
        protected int currentPosition = -1;
        /// <summary>
        /// Count is read once here, so nodes added to or removed from the list later do not change
        /// where enumeration stops.
        /// </summary>
        protected int max = -1;

        /// <summary>
        /// A null list is treated as empty, so MoveNext returns false at once instead of failing on
        /// Count.
        /// </summary>
        public NodEnum(XmlNodeList nodeList) {
            _nodeList = nodeList;
            if (null == nodeList)
                max = 0;
            else
                max = _nodeList.Count;
        }

        /// <summary>
        /// The position keeps rising past the end on repeated calls, so MoveNext stays false until
        /// Reset.
        /// </summary>
        public bool MoveNext() {
            currentPosition++;
            if (currentPosition < max)
                return true;
            else
                return false;
        }
        public void Reset() {
            currentPosition = -1;
        }
        /// <summary>
        /// Always null here; subclasses override this to return the node at currentPosition in a
        /// typed form.
        /// </summary>
        public virtual Object Current {
            get {
                return null;
            }
        }
    }

    /// <summary>
    /// NodNameMismatchException class.    Thrown when the expected name is incompatible
    /// with the name of the XML node received.
    /// </summary>
    public class NodNameMismatchException:Exception {
        private String _expectedName;
        private String _receivedName;
        private String _xml;

        public NodNameMismatchException(String message, String expectedName, String receivedName, String xml) : base(message) {
            _expectedName = expectedName;
            _receivedName = receivedName;
            _xml = xml;
        }

        public String ExpectedName {
            get {
                return _expectedName;
            }
        }
        public String ReceivedName {
            get {
                return _receivedName;
            }
        }
        public String Xml {
            get {
                return _xml;
            }
        }
    }

    /// <summary>
    /// NodReadOnlyNodeException class..    Generated when an attempt is made to write 
    /// XML data into a node that has been parsed and is designated read-only.
    /// </summary>
    public class NodReadOnlyNodeException:Exception {
        public NodReadOnlyNodeException(String message) : base(message) { }
    }
}
