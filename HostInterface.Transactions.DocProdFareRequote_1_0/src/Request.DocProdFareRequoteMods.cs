/*
 * Wraps the DocProdFareRequoteMods part of a request's XML, and ID and Dt elements under
 * _UpdateModifiersMods, in typed classes, one per element name, each handing that name to the
 * shared base constructor. String and parameterless constructors pass a fixed true to the base;
 * others take a node list and index, or an existing node plus a read-only flag. Properties
 * navigate downward by building a fresh child wrapper from the parent's Node and IsReadOnly, so
 * mods.FareNumInfo.FareNumAry.FareNum reaches the innermost element. Indexers and typed
 * enumerators wrap _selectedNodeList entries by position, and every wrapper returns its owning
 * XmlDocument or that document's text.
 */
using System;
using System.Xml;

namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
    #region Request
    public partial class Request : HostInterface.Transactions.BaseClasses.Nod
    {
        #region _UpdateModifiersMods
        public partial class _UpdateModifiersMods : HostInterface.Transactions.BaseClasses.Nod
        {
            #region _OtherFOP
            public partial class _OtherFOP : HostInterface.Transactions.BaseClasses.Nod
            {
                #region _AddlDataIDAry
                public partial class _AddlDataIDAry : HostInterface.Transactions.BaseClasses.Nod
                {
                    #region _AddlDataID
                    public partial class _AddlDataID : HostInterface.Transactions.BaseClasses.Nod
                    {
                        #region _ID
                        public partial class _ID : HostInterface.Transactions.BaseClasses.Nod
                        {
                            /// <summary>
                            /// Builds the ID wrapper from a string, with a fixed true as the base's
                            /// third argument.
                            /// </summary>
                            public _ID(string xml) : base("ID", xml, true)
                            {
                            }

                            public _ID() : base("ID", true)
                            {
                            }

                            /// <summary>
                            /// Wraps entry index of nodeList; the indexer and the enumerator's
                            /// Current both build instances this way.
                            /// </summary>
                            public _ID(XmlNodeList nodeList, int index) : base("ID", nodeList, index)
                            {
                            }

                            /// <summary>
                            /// Wraps position index of this wrapper's _selectedNodeList; nothing is
                            /// cached, so reading x[1] twice yields two separate _ID objects.
                            /// </summary>
                            public _ID this[int index]
                            {
                                get { return new _ID(this._selectedNodeList, index); }
                            }

                            /// <summary>
                            /// Returns a new enumerator over _selectedNodeList on each call, so
                            /// nested or repeated foreach loops keep separate currentPosition
                            /// values.
                            /// </summary>
                            public override System.Collections.IEnumerator GetEnumerator()
                            {
                                return new _IDEnum(this._selectedNodeList);
                            }

                            /// <summary>
                            /// Returns the OwnerDocument of _node, the whole document that holds
                            /// this element rather than the ID element alone.
                            /// </summary>
                            public XmlDocument GetXmlDocument()
                            {
                                return this._node.OwnerDocument;
                            }

                            /// <summary>
                            /// Serializes the entire owning document with OuterXml, so the text
                            /// covers every element of that document, not just ID.
                            /// </summary>
                            public string GetXmlDocumentAsString()
                            {
                                return this._node.OwnerDocument.OuterXml;
                            }

                            #region _IDEnum
                            /// <summary>
                            /// Typed enumerator, so foreach over an _ID yields _ID wrappers, one
                            /// per list position, rather than raw XmlNode objects.
                            /// </summary>
                            public class _IDEnum : HostInterface.Transactions.BaseClasses.NodEnum
                            {
                                public _IDEnum(XmlNodeList nodeList) : base(nodeList)
                                {
                                }

                                public override object Current
                                {
                                    get
                                    {
                                        // Builds a new _ID for currentPosition on every read; an
                                        // IndexOutOfRangeException raised while doing so is
                                        // rethrown as InvalidOperationException, the exception
                                        // callers of IEnumerator.Current expect when the
                                        // enumerator is not on an item.
                                        try
                                        {
                                            return new _ID(this._nodeList, this.currentPosition);
                                        }
                                        catch (IndexOutOfRangeException e)
                                        {
                                            // The caught exception is not attached as an inner
                                            // exception, so callers see only
                                            // InvalidOperationException without the index detail.
                                            throw new InvalidOperationException();
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                        #region _Dt
                        /// <summary>
                        /// Wrapper for the Dt element, declared beside _ID inside _AddlDataID and
                        /// built the same way.
                        /// </summary>
                        public class _Dt : HostInterface.Transactions.BaseClasses.Nod
                        {
                            /// <summary>
                            /// Wraps an existing node and forwards the caller's isReadOnly, whereas
                            /// the string and parameterless constructors below pass a fixed true.
                            /// </summary>
                            public _Dt(XmlNode node, bool isReadOnly) : base("Dt", node, isReadOnly)
                            {
                            }

                            public _Dt(string xml) : base("Dt", xml, true)
                            {
                            }

                            public _Dt() : base("Dt", true)
                            {
                            }

                            public _Dt(XmlNodeList nodeList, int index) : base("Dt", nodeList, index)
                            {
                            }

                            /// <summary>
                            /// Example: if _selectedNodeList holds three Dt nodes, this[0] wraps
                            /// the first and this[2] the third; a new _Dt is made on every read.
                            /// </summary>
                            public _Dt this[int index]
                            {
                                get { return new _Dt(this._selectedNodeList, index); }
                            }

                            public override System.Collections.IEnumerator GetEnumerator()
                            {
                                // Each call gives an independent _DtEnum, so two loops over the
                                // same _Dt do not disturb each other's position.
                                return new _DtEnum(this._selectedNodeList);
                            }

                            public XmlDocument GetXmlDocument()
                            {
                                return this._node.OwnerDocument;
                            }

                            /// <summary>
                            /// Returns the text of the whole owning document, not only the Dt
                            /// element.
                            /// </summary>
                            public string GetXmlDocumentAsString()
                            {
                                return this._node.OwnerDocument.OuterXml;
                            }

                            #region _DtEnum
                            public class _DtEnum : HostInterface.Transactions.BaseClasses.NodEnum
                            {
                                public _DtEnum(XmlNodeList nodeList) : base(nodeList)
                                {
                                }

                                public override object Current
                                {
                                    get
                                    {
                                        // As in _IDEnum, a fresh _Dt is built per read and an
                                        // IndexOutOfRangeException becomes
                                        // InvalidOperationException, so reading Current off the
                                        // list fails the way IEnumerator callers expect.
                                        try
                                        {
                                            return new _Dt(this._nodeList, this.currentPosition);
                                        }
                                        catch (IndexOutOfRangeException e)
                                        {
                                            throw new InvalidOperationException();
                                        }
                                    }
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
        #region _DocProdFareRequoteMods
        /// <summary>
        /// Top wrapper of this tree; its FareNumInfo property leads down through FareNumAry to
        /// FareNum, each step handing on this wrapper's IsReadOnly value.
        /// </summary>
        public class _DocProdFareRequoteMods : HostInterface.Transactions.BaseClasses.Nod
        {
            /// <summary>
            /// Wraps an existing node, forwarding the caller's isReadOnly to the base.
            /// </summary>
            public _DocProdFareRequoteMods(XmlNode node, bool isReadOnly) : base("DocProdFareRequoteMods", node, isReadOnly)
            {
            }

            public _DocProdFareRequoteMods(string xml) : base("DocProdFareRequoteMods", xml, true)
            {
            }

            public _DocProdFareRequoteMods() : base("DocProdFareRequoteMods", true)
            {
            }

            public _DocProdFareRequoteMods(XmlNodeList nodeList, int index) : base("DocProdFareRequoteMods", nodeList, index)
            {
            }

            /// <summary>
            /// Indexes _selectedNodeList; with two DocProdFareRequoteMods entries selected, this[1]
            /// wraps the second.
            /// </summary>
            public _DocProdFareRequoteMods this[int index]
            {
                get { return new _DocProdFareRequoteMods(this._selectedNodeList, index); }
            }

            /// <summary>
            /// Hands _selectedNodeList to a new typed enumerator whose Current yields
            /// _DocProdFareRequoteMods objects.
            /// </summary>
            public override System.Collections.IEnumerator GetEnumerator()
            {
                return new _DocProdFareRequoteModsEnum(this._selectedNodeList);
            }

            /// <summary>
            /// Gives the XmlDocument that owns _node, for callers that need the full document
            /// rather than this element.
            /// </summary>
            public XmlDocument GetXmlDocument()
            {
                return this._node.OwnerDocument;
            }

            public string GetXmlDocumentAsString()
            {
                return this._node.OwnerDocument.OuterXml;
            }

            #region _DocProdFareRequoteModsEnum
            public class _DocProdFareRequoteModsEnum : HostInterface.Transactions.BaseClasses.NodEnum
            {
                public _DocProdFareRequoteModsEnum(XmlNodeList nodeList) : base(nodeList)
                {
                }

                public override object Current
                {
                    get
                    {
                        // Wraps the current list position; an IndexOutOfRangeException from that
                        // turns into InvalidOperationException, so foreach and manual MoveNext
                        // loops see the standard enumerator failure.
                        try
                        {
                            return new _DocProdFareRequoteMods(this._nodeList, this.currentPosition);
                        }
                        catch (IndexOutOfRangeException e)
                        {
                            throw new InvalidOperationException();
                        }
                    }
                }
            }
            #endregion

            #region _FareNumInfo
            /// <summary>
            /// Builds a new _FareNumInfo from this wrapper's Node and IsReadOnly on every read, so
            /// the child receives the parent's IsReadOnly value and each access allocates a fresh
            /// object.
            /// </summary>
            public _FareNumInfo FareNumInfo
            {
                get { return new _FareNumInfo(this.Node, this.IsReadOnly); }
            }

            /// <summary>
            /// Wrapper for FareNumInfo, the middle layer between the mods element and FareNumAry.
            /// </summary>
            public class _FareNumInfo : HostInterface.Transactions.BaseClasses.Nod
            {
                public _FareNumInfo(XmlNode node, bool isReadOnly) : base("FareNumInfo", node, isReadOnly)
                {
                }

                public _FareNumInfo(string xml) : base("FareNumInfo", xml, true)
                {
                }

                public _FareNumInfo() : base("FareNumInfo", true)
                {
                }

                public _FareNumInfo(XmlNodeList nodeList, int index) : base("FareNumInfo", nodeList, index)
                {
                }

                /// <summary>
                /// Returns a new wrapper for _selectedNodeList at index; the index goes straight to
                /// the base together with the list, so range handling is left to that constructor.
                /// </summary>
                public _FareNumInfo this[int index]
                {
                    get { return new _FareNumInfo(this._selectedNodeList, index); }
                }

                public override System.Collections.IEnumerator GetEnumerator()
                {
                    return new _FareNumInfoEnum(this._selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    return this._node.OwnerDocument;
                }

                /// <summary>
                /// Returns OuterXml of the owning document, the same text returned from any wrapper
                /// whose node belongs to that document.
                /// </summary>
                public string GetXmlDocumentAsString()
                {
                    return this._node.OwnerDocument.OuterXml;
                }

                #region _FareNumInfoEnum
                public class _FareNumInfoEnum : HostInterface.Transactions.BaseClasses.NodEnum
                {
                    public _FareNumInfoEnum(XmlNodeList nodeList) : base(nodeList)
                    {
                    }

                    public override object Current
                    {
                        get
                        {
                            // Each read of Current wraps currentPosition anew;
                            // IndexOutOfRangeException is reported as InvalidOperationException.
                            try
                            {
                                return new _FareNumInfo(this._nodeList, this.currentPosition);
                            }
                            catch (IndexOutOfRangeException e)
                            {
                                throw new InvalidOperationException();
                            }
                        }
                    }
                }
                #endregion

                #region _FareNumAry
                /// <summary>
                /// Same step one level down: the _FareNumInfo's Node and IsReadOnly seed a fresh
                /// _FareNumAry on each read.
                /// </summary>
                public _FareNumAry FareNumAry
                {
                    get { return new _FareNumAry(this.Node, this.IsReadOnly); }
                }

                /// <summary>
                /// Wrapper for FareNumAry, which sits between FareNumInfo and the FareNum element.
                /// </summary>
                public class _FareNumAry : HostInterface.Transactions.BaseClasses.Nod
                {
                    public _FareNumAry(XmlNode node, bool isReadOnly) : base("FareNumAry", node, isReadOnly)
                    {
                    }

                    public _FareNumAry(string xml) : base("FareNumAry", xml, true)
                    {
                    }

                    public _FareNumAry() : base("FareNumAry", true)
                    {
                    }

                    public _FareNumAry(XmlNodeList nodeList, int index) : base("FareNumAry", nodeList, index)
                    {
                    }

                    /// <summary>
                    /// Example: with four FareNumAry nodes selected, this[3] wraps the last; each
                    /// read builds a new instance.
                    /// </summary>
                    public _FareNumAry this[int index]
                    {
                        get { return new _FareNumAry(this._selectedNodeList, index); }
                    }

                    public override System.Collections.IEnumerator GetEnumerator()
                    {
                        return new _FareNumAryEnum(this._selectedNodeList);
                    }

                    public XmlDocument GetXmlDocument()
                    {
                        return this._node.OwnerDocument;
                    }

                    public string GetXmlDocumentAsString()
                    {
                        return this._node.OwnerDocument.OuterXml;
                    }

                    #region _FareNumAryEnum
                    public class _FareNumAryEnum : HostInterface.Transactions.BaseClasses.NodEnum
                    {
                        public _FareNumAryEnum(XmlNodeList nodeList) : base(nodeList)
                        {
                        }

                        public override object Current
                        {
                            get
                            {
                                // Wraps the current position; IndexOutOfRangeException becomes
                                // InvalidOperationException, as IEnumerator.Current callers
                                // expect.
                                try
                                {
                                    return new _FareNumAry(this._nodeList, this.currentPosition);
                                }
                                catch (IndexOutOfRangeException e)
                                {
                                    throw new InvalidOperationException();
                                }
                            }
                        }
                    }
                    #endregion

                    #region _FareNum
                    /// <summary>
                    /// Deepest step: mods.FareNumInfo.FareNumAry.FareNum builds three wrappers in
                    /// turn, each from its parent's Node, and IsReadOnly is passed on unchanged at
                    /// every step.
                    /// </summary>
                    public _FareNum FareNum
                    {
                        get { return new _FareNum(this.Node, this.IsReadOnly); }
                    }

                    /// <summary>
                    /// Innermost wrapper; it declares no child properties, only the indexer,
                    /// enumerator and document accessors.
                    /// </summary>
                    public class _FareNum : HostInterface.Transactions.BaseClasses.Nod
                    {
                        public _FareNum(XmlNode node, bool isReadOnly) : base("FareNum", node, isReadOnly)
                        {
                        }

                        public _FareNum(string xml) : base("FareNum", xml, true)
                        {
                        }

                        public _FareNum() : base("FareNum", true)
                        {
                        }

                        public _FareNum(XmlNodeList nodeList, int index) : base("FareNum", nodeList, index)
                        {
                        }

                        /// <summary>
                        /// Wraps _selectedNodeList at index; reading x[0] twice gives two separate
                        /// _FareNum objects.
                        /// </summary>
                        public _FareNum this[int index]
                        {
                            get { return new _FareNum(this._selectedNodeList, index); }
                        }

                        /// <summary>
                        /// Returns a fresh _FareNumEnum over _selectedNodeList, so each foreach
                        /// keeps its own position.
                        /// </summary>
                        public override System.Collections.IEnumerator GetEnumerator()
                        {
                            return new _FareNumEnum(this._selectedNodeList);
                        }

                        public XmlDocument GetXmlDocument()
                        {
                            return this._node.OwnerDocument;
                        }

                        /// <summary>
                        /// Serializes the whole owning document, so the returned string also holds
                        /// every element outside FareNum.
                        /// </summary>
                        public string GetXmlDocumentAsString()
                        {
                            return this._node.OwnerDocument.OuterXml;
                        }

                        #region _FareNumEnum
                        public class _FareNumEnum : HostInterface.Transactions.BaseClasses.NodEnum
                        {
                            public _FareNumEnum(XmlNodeList nodeList) : base(nodeList)
                            {
                            }

                            public override object Current
                            {
                                get
                                {
                                    // A new _FareNum is made for currentPosition on every read;
                                    // IndexOutOfRangeException is rethrown as
                                    // InvalidOperationException, and the caught exception is not
                                    // kept as an inner exception.
                                    try
                                    {
                                        return new _FareNum(this._nodeList, this.currentPosition);
                                    }
                                    catch (IndexOutOfRangeException e)
                                    {
                                        throw new InvalidOperationException();
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
