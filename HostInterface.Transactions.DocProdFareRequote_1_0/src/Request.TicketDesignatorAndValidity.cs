/*
 * Typed wrappers over elements of a DocProdFareRequote_1_0 request, nested to follow the element
 * tree under UpdateModifiersMods. Each wrapper hands its element name to Nod together with a node,
 * an XML string, nothing, or a node list and an index. The indexers and enumerators read
 * _selectedNodeList and build a new wrapper for each position, so a repeated element is walked as
 * a sequence of typed objects. _TicketDesignator and _TicketValidity follow the same pattern and
 * differ only in element name.
 */
using System;
using System.Collections;
using System.Xml;
using HostInterface.Transactions.BaseClasses;

namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
    public partial class Request : Nod
    {
        public partial class _UpdateModifiersMods : Nod
        {
            public partial class _PrintRLoc : Nod
            {
                /// <summary>
                /// Binds a _PrintRLoc to a PrintRLoc element, either a given node or the entry at
                /// index in a node list.
                /// </summary>
                public _PrintRLoc(XmlNode node, bool isReadOnly) : base("PrintRLoc", node, isReadOnly)
                {
                }

                public _PrintRLoc(XmlNodeList nodeList, int index) : base("PrintRLoc", nodeList, index)
                {
                }
            }

            public class _TicketDesignator : Nod
            {
                public _TicketDesignator(XmlNode node, bool isReadOnly) : base("TicketDesignator", node, isReadOnly)
                {
                }

                public _TicketDesignator(string xml) : base("TicketDesignator", xml, true)
                {
                }

                public _TicketDesignator() : base("TicketDesignator", true)
                {
                }

                public _TicketDesignator(XmlNodeList nodeList, int index) : base("TicketDesignator", nodeList, index)
                {
                }

                /// <summary>
                /// Builds a new wrapper on every read, over the same _selectedNodeList as this one,
                /// so reading index 0 twice gives two objects; nothing is cached.
                /// </summary>
                public _TicketDesignator this[int index]
                {
                    get
                    {
                        return new _TicketDesignator(_selectedNodeList, index);
                    }
                }

                /// <summary>
                /// Overrides Nod's enumerator so that foreach walks _selectedNodeList as
                /// _TicketDesignator objects.
                /// </summary>
                public override IEnumerator GetEnumerator()
                {
                    return new _TicketDesignatorEnum(_selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    // OwnerDocument is the whole request the element belongs to, not just this
                    // element; for a node that is itself an XmlDocument it is null, and
                    // GetXmlDocumentAsString then throws NullReferenceException.
                    return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString()
                {
                    // OuterXml serialises the entire owning document, not only this element.
                    return _node.OwnerDocument.OuterXml;
                }

                public class _TicketDesignatorEnum : NodEnum
                {
                    public _TicketDesignatorEnum(XmlNodeList nodeList) : base(nodeList)
                    {
                    }

                    public override object Current
                    {
                        get
                        {
                            // Builds the wrapper at the position NodEnum keeps; a position the
                            // constructor rejects with IndexOutOfRangeException surfaces as
                            // InvalidOperationException, the exception callers of
                            // IEnumerator.Current handle.
                            try
                            {
                                return new _TicketDesignator(_nodeList, currentPosition);
                            }
                            catch (IndexOutOfRangeException)
                            {
                                throw new InvalidOperationException();
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Same shape as _TicketDesignator, for the TicketValidity element; its indexer and
            /// enumerator yield _TicketValidity objects.
            /// </summary>
            public class _TicketValidity : Nod
            {
                public _TicketValidity(XmlNode node, bool isReadOnly) : base("TicketValidity", node, isReadOnly)
                {
                }

                public _TicketValidity(string xml) : base("TicketValidity", xml, true)
                {
                }

                public _TicketValidity() : base("TicketValidity", true)
                {
                }

                public _TicketValidity(XmlNodeList nodeList, int index) : base("TicketValidity", nodeList, index)
                {
                }

                public _TicketValidity this[int index]
                {
                    get
                    {
                        return new _TicketValidity(_selectedNodeList, index);
                    }
                }

                public override IEnumerator GetEnumerator()
                {
                    return new _TicketValidityEnum(_selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString()
                {
                    return _node.OwnerDocument.OuterXml;
                }

                public class _TicketValidityEnum : NodEnum
                {
                    public _TicketValidityEnum(XmlNodeList nodeList) : base(nodeList)
                    {
                    }

                    public override object Current
                    {
                        get
                        {
                            try
                            {
                                return new _TicketValidity(_nodeList, currentPosition);
                            }
                            catch (IndexOutOfRangeException)
                            {
                                throw new InvalidOperationException();
                            }
                        }
                    }
                }
            }

            public partial class _BaggageAllowance : Nod
            {
                public partial class _SegNumAry : Nod
                {
                    /// <summary>
                    /// Enumerates a repeated SegNumAry by wrapping each list position in a
                    /// _SegNumAry through its node-list and index constructor, with the same
                    /// exception translation as the other enumerators.
                    /// </summary>
                    public class _SegNumAryEnum : NodEnum
                    {
                        public _SegNumAryEnum(XmlNodeList nodeList) : base(nodeList)
                        {
                        }

                        public override object Current
                        {
                            get
                            {
                                try
                                {
                                    return new _SegNumAry(_nodeList, currentPosition);
                                }
                                catch (IndexOutOfRangeException)
                                {
                                    throw new InvalidOperationException();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
