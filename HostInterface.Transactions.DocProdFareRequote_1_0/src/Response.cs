/*
 * Wraps one XML reply for the DocProdFareRequote_1_0 transaction in nested classes, one per
 * element name, each deriving from Nod and passing that name to the Nod constructor along with a
 * node, an XML string or a node list and index. Callers start at Response and walk down through
 * properties such as UpdateModifiers, FareNumInfo and ErrText. Every such property builds a new
 * wrapper over the parent's Node and passes on the parent's IsReadOnly value, so the read-only
 * choice made at the top flows downward. Indexers and enumerators reach the other nodes in a
 * wrapper's _selectedNodeList by position. The _UpdateModifiers and _DocProdFareRequote branches
 * each declare their own FareNumInfo, DPOK and ErrText types, and only _DocProdFareRequote adds
 * TextMsg.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using HostInterface.Transactions.BaseClasses;
namespace HostInterface.Transactions.DocProdFareRequote_1_0 {
    /// <summary>
    /// Root wrapper for the reply. Every nested class below has the same shape: four constructors,
    /// an indexer, an enumerator, two document accessors and one property per child element. The
    /// element name each class hands to Nod is the only thing that sets one class apart from
    /// another at this level.
    /// </summary>
    public class Response : Nod {
        /// <summary>
        /// Wraps an existing node with a read-only flag chosen by the caller. Child properties
        /// later pass this wrapper's Node and IsReadOnly through the same kind of constructor on
        /// each child class.
        /// </summary>
        public Response(XmlNode node, bool isReadOnly) : base("DocProdFareRequote_1_0", node, isReadOnly) {}
        /// <summary>
        /// Parses from raw XML text and passes true for read-only, so callers who need an editable
        /// tree must use the node constructor instead.
        /// </summary>
        public Response(string xml) : base("DocProdFareRequote_1_0", xml, true) {}
        /// <summary>
        /// Parameterless form. Only the element name and true reach Nod; the caller supplies no
        /// node or text.
        /// </summary>
        public Response() : base("DocProdFareRequote_1_0", true) {}
        /// <summary>
        /// Positions the wrapper on one entry of a node list. The indexer and the enumerator both
        /// come through here. No read-only flag is passed, so that value is left entirely to Nod.
        /// </summary>
        public Response(XmlNodeList nodeList, int index) : base("DocProdFareRequote_1_0", nodeList, index) {}
        /// <summary>
        /// Builds a new Response for the entry at index in _selectedNodeList instead of returning a
        /// view of this object. For example, r[0] and r[1] are two separate instances over one
        /// shared selection, and two reads of r[0] give two distinct objects. An index outside the
        /// list is handled by the list constructor, not here.
        /// </summary>
        public Response this[int index] {
            get { return new Response(_selectedNodeList, index); }
        }
        /// <summary>
        /// Walks _selectedNodeList, the same list the indexer reads, so foreach and an index loop
        /// cover the same set of nodes.
        /// </summary>
        public override IEnumerator GetEnumerator() {
            return new _DocProdFareRequote_1_0Enum(_selectedNodeList);
        }
        /// <summary>
        /// Returns the document that owns the wrapped node, not just this element, so any change
        /// made through the returned document affects the whole reply.
        /// </summary>
        public XmlDocument GetXmlDocument() {
            return _node.OwnerDocument;
        }
        /// <summary>
        /// Serialises the entire owning document with OuterXml. Called on any wrapper in the tree,
        /// it yields the full reply, not only that element's fragment.
        /// </summary>
        public string GetXmlDocumentAsString() {
            return _node.OwnerDocument.OuterXml;
        }
        /// <summary>
        /// Builds a new _UpdateModifiers over this wrapper's own Node and IsReadOnly on every read.
        /// Because of that, two reads are never the same object, and identity checks must compare
        /// nodes, not wrappers.
        /// </summary>
        public _UpdateModifiers UpdateModifiers {
            get {
                return new _UpdateModifiers(this.Node, this.IsReadOnly);
            }
        }
        /// <summary>
        /// Same pattern for the second branch. This property and UpdateModifiers start from the
        /// identical parent Node and differ only in the class built and the element name it hands
        /// to Nod.
        /// </summary>
        public _DocProdFareRequote DocProdFareRequote {
            get {
                return new _DocProdFareRequote(this.Node, this.IsReadOnly);
            }
        }
        /// <summary>
        /// Enumerator used by Response.GetEnumerator. It overrides only Current and leaves moving
        /// through _nodeList and tracking currentPosition to NodEnum.
        /// </summary>
        public class _DocProdFareRequote_1_0Enum : NodEnum {
            public _DocProdFareRequote_1_0Enum(XmlNodeList nodeList) : base(nodeList) {}
            /// <summary>
            /// Builds a fresh wrapper at currentPosition on each read, so reading Current twice
            /// without moving yields two objects over one node.
            /// </summary>
            public override object Current {
                get {
                    // If currentPosition lies outside the list and the list constructor throws
                    // IndexOutOfRangeException, the catch turns it into InvalidOperationException.
                    // That is the exception IEnumerator.Current is expected to throw before the
                    // first MoveNext or after the end; with a two-node list, a position of 2 would
                    // surface this way.
                    try {
                        return new Response(_nodeList, currentPosition);
                    }
                    catch(System.IndexOutOfRangeException) {
                        throw new System.InvalidOperationException();
                    }
                }
            }
        }
        /// <summary>
        /// Wrapper for the UpdateModifiers element, with FareNumInfo, DPOK and ErrText children.
        /// Its nested types belong to it alone and are distinct from the same-named types under
        /// _DocProdFareRequote. A member added to one set does not appear in the other, and
        /// instances of one cannot be assigned to the other.
        /// </summary>
        public class _UpdateModifiers : Nod {
            /// <summary>
            /// Response.UpdateModifiers calls this overload, handing over the root's Node and
            /// IsReadOnly.
            /// </summary>
            public _UpdateModifiers(XmlNode node, bool isReadOnly) : base("UpdateModifiers", node, isReadOnly) {}
            /// <summary>
            /// Text form, read-only like every string constructor in this file.
            /// </summary>
            public _UpdateModifiers(string xml) : base("UpdateModifiers", xml, true) {}
            public _UpdateModifiers() : base("UpdateModifiers", true) {}
            /// <summary>
            /// Entry point for the indexer and for _UpdateModifiersEnum, both of which supply
            /// _selectedNodeList and a position.
            /// </summary>
            public _UpdateModifiers(XmlNodeList nodeList, int index) : base("UpdateModifiers", nodeList, index) {}
            /// <summary>
            /// u[2] wraps the third entry of this wrapper's selection. The parent Response is not
            /// consulted, so the result depends only on what Nod placed in _selectedNodeList.
            /// </summary>
            public _UpdateModifiers this[int index] {
                get { return new _UpdateModifiers(_selectedNodeList, index); }
            }
            /// <summary>
            /// Returns an _UpdateModifiersEnum rather than the root enumerator, so foreach yields
            /// _UpdateModifiers objects typed as object.
            /// </summary>
            public override IEnumerator GetEnumerator() {
                return new _UpdateModifiersEnum(_selectedNodeList);
            }
            /// <summary>
            /// Same owner document as every other wrapper built from this tree, since children are
            /// built over the parent's Node.
            /// </summary>
            public XmlDocument GetXmlDocument() {
                return _node.OwnerDocument;
            }
            public string GetXmlDocumentAsString() {
                return _node.OwnerDocument.OuterXml;
            }
            /// <summary>
            /// Opens the fare-number chain FareNumInfo, FareNumAry, FareNum. Each step is rebuilt
            /// from the previous wrapper's Node, so holding an intermediate wrapper saves nothing
            /// but the allocation.
            /// </summary>
            public _FareNumInfo FareNumInfo {
                get {
                    return new _FareNumInfo(this.Node, this.IsReadOnly);
                }
            }
            /// <summary>
            /// DPOK declares no child properties of its own, so this branch ends here.
            /// </summary>
            public _DPOK DPOK {
                get {
                    return new _DPOK(this.Node, this.IsReadOnly);
                }
            }
            /// <summary>
            /// ErrText groups four pieces: Err, KlrInErr, InsertedTextAry and Text. All four are
            /// reached through this one property.
            /// </summary>
            public _ErrText ErrText {
                get {
                    return new _ErrText(this.Node, this.IsReadOnly);
                }
            }
            /// <summary>
            /// Typed enumerator for _UpdateModifiers. Apart from the class it builds, it is the
            /// same as the root enumerator.
            /// </summary>
            public class _UpdateModifiersEnum : NodEnum {
                public _UpdateModifiersEnum(XmlNodeList nodeList) : base(nodeList) {}
                public override object Current {
                    get {
                        try {
                            // Wraps the entry at currentPosition of the list handed to the
                            // constructor; no other state is read.
                            return new _UpdateModifiers(_nodeList, currentPosition);
                        }
                        catch(System.IndexOutOfRangeException) {
                            throw new System.InvalidOperationException();
                        }
                    }
                }
            }
            /// <summary>
            /// Link between UpdateModifiers and FareNumAry, with FareNumAry as its only child
            /// property.
            /// </summary>
            public class _FareNumInfo : Nod {
                public _FareNumInfo(XmlNode node, bool isReadOnly) : base("FareNumInfo", node, isReadOnly) {}
                public _FareNumInfo(string xml) : base("FareNumInfo", xml, true) {}
                public _FareNumInfo() : base("FareNumInfo", true) {}
                /// <summary>
                /// List constructor shared by the indexer below and _FareNumInfoEnum.
                /// </summary>
                public _FareNumInfo(XmlNodeList nodeList, int index) : base("FareNumInfo", nodeList, index) {}
                /// <summary>
                /// Indexes this wrapper's own selection, not the parent's, so f[0] on a FareNumInfo
                /// wrapper refers to whatever Nod selected for it.
                /// </summary>
                public _FareNumInfo this[int index] {
                    get { return new _FareNumInfo(_selectedNodeList, index); }
                }
                public override IEnumerator GetEnumerator() {
                    return new _FareNumInfoEnum(_selectedNodeList);
                }
                /// <summary>
                /// Returns the owner document of _node, which is the same document the root
                /// Response wraps.
                /// </summary>
                public XmlDocument GetXmlDocument() {
                    return _node.OwnerDocument;
                }
                public string GetXmlDocumentAsString() {
                    return _node.OwnerDocument.OuterXml;
                }
                /// <summary>
                /// Builds the _FareNumAry nested in this class, passing this Node and IsReadOnly
                /// unchanged.
                /// </summary>
                public _FareNumAry FareNumAry {
                    get {
                        return new _FareNumAry(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Enumerator for FareNumInfo lists. An index outside the list at Current is
                /// reported the same way as at the root.
                /// </summary>
                public class _FareNumInfoEnum : NodEnum {
                    public _FareNumInfoEnum(XmlNodeList nodeList) : base(nodeList) {}
                    public override object Current {
                        get {
                            try {
                                return new _FareNumInfo(_nodeList, currentPosition);
                            }
                            catch(System.IndexOutOfRangeException) {
                                throw new System.InvalidOperationException();
                            }
                        }
                    }
                }
                /// <summary>
                /// Holds the FareNum entries. To visit them, read FareNum once and then iterate or
                /// index that wrapper, rather than indexing FareNumAry itself.
                /// </summary>
                public class _FareNumAry : Nod {
                    public _FareNumAry(XmlNode node, bool isReadOnly) : base("FareNumAry", node, isReadOnly) {}
                    public _FareNumAry(string xml) : base("FareNumAry", xml, true) {}
                    public _FareNumAry() : base("FareNumAry", true) {}
                    public _FareNumAry(XmlNodeList nodeList, int index) : base("FareNumAry", nodeList, index) {}
                    /// <summary>
                    /// Positions among FareNumAry entries, not among FareNum entries. a[1].FareNum
                    /// and a.FareNum[1] therefore select through different lists.
                    /// </summary>
                    public _FareNumAry this[int index] {
                        get { return new _FareNumAry(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _FareNumAryEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Single step down to FareNum. Like every child property, it keeps the
                    /// read-only flag of the wrapper it starts from.
                    /// </summary>
                    public _FareNum FareNum {
                        get {
                            return new _FareNum(this.Node, this.IsReadOnly);
                        }
                    }
                    /// <summary>
                    /// Enumerator over FareNumAry selections, converting an out-of-range Current
                    /// into InvalidOperationException.
                    /// </summary>
                    public class _FareNumAryEnum : NodEnum {
                        public _FareNumAryEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _FareNumAry(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// Leaf of the fare-number chain. It has no child properties, so its content
                    /// can only be reached through members Nod provides or through its node.
                    /// </summary>
                    public class _FareNum : Nod {
                        public _FareNum(XmlNode node, bool isReadOnly) : base("FareNum", node, isReadOnly) {}
                        public _FareNum(string xml) : base("FareNum", xml, true) {}
                        public _FareNum() : base("FareNum", true) {}
                        /// <summary>
                        /// Used when stepping through several FareNum entries by index or with
                        /// foreach.
                        /// </summary>
                        public _FareNum(XmlNodeList nodeList, int index) : base("FareNum", nodeList, index) {}
                        /// <summary>
                        /// n[i] builds a new _FareNum for entry i. With three entries, i ranges
                        /// over 0, 1 and 2, and anything else is left to the list constructor to
                        /// reject.
                        /// </summary>
                        public _FareNum this[int index] {
                            get { return new _FareNum(_selectedNodeList, index); }
                        }
                        /// <summary>
                        /// Each foreach over a FareNum wrapper yields _FareNum items created one at
                        /// a time as Current is read.
                        /// </summary>
                        public override IEnumerator GetEnumerator() {
                            return new _FareNumEnum(_selectedNodeList);
                        }
                        public XmlDocument GetXmlDocument() {
                            return _node.OwnerDocument;
                        }
                        /// <summary>
                        /// Returns the whole reply's XML even from this leaf, which is useful for
                        /// logging context around one fare number.
                        /// </summary>
                        public string GetXmlDocumentAsString() {
                            return _node.OwnerDocument.OuterXml;
                        }
                        /// <summary>
                        /// Enumerator for FareNum lists, the deepest enumerator in this branch.
                        /// </summary>
                        public class _FareNumEnum : NodEnum {
                            public _FareNumEnum(XmlNodeList nodeList) : base(nodeList) {}
                            public override object Current {
                                get {
                                    try {
                                        return new _FareNum(_nodeList, currentPosition);
                                    }
                                    catch(System.IndexOutOfRangeException) {
                                        throw new System.InvalidOperationException();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Leaf wrapper for DPOK under UpdateModifiers. It has no child accessors, and the
            /// element name it passes is DPOK.
            /// </summary>
            public class _DPOK : Nod {
                public _DPOK(XmlNode node, bool isReadOnly) : base("DPOK", node, isReadOnly) {}
                public _DPOK(string xml) : base("DPOK", xml, true) {}
                public _DPOK() : base("DPOK", true) {}
                /// <summary>
                /// List form, used by the DPOK indexer and enumerator.
                /// </summary>
                public _DPOK(XmlNodeList nodeList, int index) : base("DPOK", nodeList, index) {}
                /// <summary>
                /// Wraps entry index of the DPOK selection in a new object each call.
                /// </summary>
                public _DPOK this[int index] {
                    get { return new _DPOK(_selectedNodeList, index); }
                }
                public override IEnumerator GetEnumerator() {
                    return new _DPOKEnum(_selectedNodeList);
                }
                /// <summary>
                /// Same owner document as its parent UpdateModifiers wrapper.
                /// </summary>
                public XmlDocument GetXmlDocument() {
                    return _node.OwnerDocument;
                }
                public string GetXmlDocumentAsString() {
                    return _node.OwnerDocument.OuterXml;
                }
                /// <summary>
                /// Enumerator for DPOK lists. Reading Current past the end yields
                /// InvalidOperationException rather than an index error.
                /// </summary>
                public class _DPOKEnum : NodEnum {
                    public _DPOKEnum(XmlNodeList nodeList) : base(nodeList) {}
                    public override object Current {
                        get {
                            try {
                                return new _DPOK(_nodeList, currentPosition);
                            }
                            catch(System.IndexOutOfRangeException) {
                                throw new System.InvalidOperationException();
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Error block under UpdateModifiers. Its four child properties each build a new
            /// wrapper from this same Node, so they are independent of one another and can be read
            /// in any order.
            /// </summary>
            public class _ErrText : Nod {
                public _ErrText(XmlNode node, bool isReadOnly) : base("ErrText", node, isReadOnly) {}
                public _ErrText(string xml) : base("ErrText", xml, true) {}
                public _ErrText() : base("ErrText", true) {}
                /// <summary>
                /// List constructor for stepping through several ErrText entries.
                /// </summary>
                public _ErrText(XmlNodeList nodeList, int index) : base("ErrText", nodeList, index) {}
                /// <summary>
                /// Each call wraps the chosen ErrText entry afresh. Callers that read several
                /// children of one entry should keep the returned wrapper rather than index twice.
                /// </summary>
                public _ErrText this[int index] {
                    get { return new _ErrText(_selectedNodeList, index); }
                }
                public override IEnumerator GetEnumerator() {
                    return new _ErrTextEnum(_selectedNodeList);
                }
                /// <summary>
                /// Owner document of this error block's node, shared by the whole reply.
                /// </summary>
                public XmlDocument GetXmlDocument() {
                    return _node.OwnerDocument;
                }
                public string GetXmlDocumentAsString() {
                    return _node.OwnerDocument.OuterXml;
                }
                /// <summary>
                /// Err leaf, built with this wrapper's Node and read-only flag.
                /// </summary>
                public _Err Err {
                    get {
                        return new _Err(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// KlrInErr leaf, another direct child with no further children in this file.
                /// </summary>
                public _KlrInErr KlrInErr {
                    get {
                        return new _KlrInErr(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Entry into the inserted-text chain InsertedTextAry, InsertedText, then Offset
                /// and Len.
                /// </summary>
                public _InsertedTextAry InsertedTextAry {
                    get {
                        return new _InsertedTextAry(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Text leaf, the last of the four error parts.
                /// </summary>
                public _Text Text {
                    get {
                        return new _Text(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Enumerator over ErrText selections.
                /// </summary>
                public class _ErrTextEnum : NodEnum {
                    public _ErrTextEnum(XmlNodeList nodeList) : base(nodeList) {}
                    public override object Current {
                        get {
                            try {
                                return new _ErrText(_nodeList, currentPosition);
                            }
                            catch(System.IndexOutOfRangeException) {
                                throw new System.InvalidOperationException();
                            }
                        }
                    }
                }
                /// <summary>
                /// Err leaf under ErrText, with no child properties declared.
                /// </summary>
                public class _Err : Nod {
                    public _Err(XmlNode node, bool isReadOnly) : base("Err", node, isReadOnly) {}
                    public _Err(string xml) : base("Err", xml, true) {}
                    public _Err() : base("Err", true) {}
                    /// <summary>
                    /// Reached by the Err indexer and enumerator with a list and position.
                    /// </summary>
                    public _Err(XmlNodeList nodeList, int index) : base("Err", nodeList, index) {}
                    public _Err this[int index] {
                        get { return new _Err(_selectedNodeList, index); }
                    }
                    /// <summary>
                    /// Enumerates the Err selection, one new _Err per Current read.
                    /// </summary>
                    public override IEnumerator GetEnumerator() {
                        return new _ErrEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Typed enumerator for Err. Its out-of-range handling matches every other
                    /// enumerator in this file.
                    /// </summary>
                    public class _ErrEnum : NodEnum {
                        public _ErrEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _Err(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// KlrInErr leaf under ErrText. The name is passed to Nod exactly as written, and
                /// there are no child properties.
                /// </summary>
                public class _KlrInErr : Nod {
                    public _KlrInErr(XmlNode node, bool isReadOnly) : base("KlrInErr", node, isReadOnly) {}
                    public _KlrInErr(string xml) : base("KlrInErr", xml, true) {}
                    public _KlrInErr() : base("KlrInErr", true) {}
                    public _KlrInErr(XmlNodeList nodeList, int index) : base("KlrInErr", nodeList, index) {}
                    /// <summary>
                    /// k[i] wraps entry i of the KlrInErr selection in a new instance.
                    /// </summary>
                    public _KlrInErr this[int index] {
                        get { return new _KlrInErr(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _KlrInErrEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    /// <summary>
                    /// Full reply XML from the KlrInErr position.
                    /// </summary>
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Enumerator for KlrInErr lists.
                    /// </summary>
                    public class _KlrInErrEnum : NodEnum {
                        public _KlrInErrEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _KlrInErr(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// Container for InsertedText entries within an error block. Its single child
                /// property leads to the Offset and Len pair.
                /// </summary>
                public class _InsertedTextAry : Nod {
                    public _InsertedTextAry(XmlNode node, bool isReadOnly) : base("InsertedTextAry", node, isReadOnly) {}
                    public _InsertedTextAry(string xml) : base("InsertedTextAry", xml, true) {}
                    public _InsertedTextAry() : base("InsertedTextAry", true) {}
                    /// <summary>
                    /// List form used by the indexer and _InsertedTextAryEnum.
                    /// </summary>
                    public _InsertedTextAry(XmlNodeList nodeList, int index) : base("InsertedTextAry", nodeList, index) {}
                    /// <summary>
                    /// Positions among InsertedTextAry entries. For a particular InsertedText, go
                    /// through the InsertedText property first.
                    /// </summary>
                    public _InsertedTextAry this[int index] {
                        get { return new _InsertedTextAry(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _InsertedTextAryEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Builds _InsertedText from this Node, carrying the read-only flag another
                    /// level down.
                    /// </summary>
                    public _InsertedText InsertedText {
                        get {
                            return new _InsertedText(this.Node, this.IsReadOnly);
                        }
                    }
                    /// <summary>
                    /// Enumerator for InsertedTextAry selections.
                    /// </summary>
                    public class _InsertedTextAryEnum : NodEnum {
                        public _InsertedTextAryEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _InsertedTextAry(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// One inserted-text entry with two leaf children, Offset and Len. Both are
                    /// built from this same Node, so reading one does not change what the other
                    /// returns.
                    /// </summary>
                    public class _InsertedText : Nod {
                        public _InsertedText(XmlNode node, bool isReadOnly) : base("InsertedText", node, isReadOnly) {}
                        public _InsertedText(string xml) : base("InsertedText", xml, true) {}
                        public _InsertedText() : base("InsertedText", true) {}
                        /// <summary>
                        /// Used when walking several InsertedText entries.
                        /// </summary>
                        public _InsertedText(XmlNodeList nodeList, int index) : base("InsertedText", nodeList, index) {}
                        /// <summary>
                        /// t[1] is a new wrapper for the second InsertedText in this selection,
                        /// separate from any other t[1] result.
                        /// </summary>
                        public _InsertedText this[int index] {
                            get { return new _InsertedText(_selectedNodeList, index); }
                        }
                        public override IEnumerator GetEnumerator() {
                            return new _InsertedTextEnum(_selectedNodeList);
                        }
                        public XmlDocument GetXmlDocument() {
                            return _node.OwnerDocument;
                        }
                        public string GetXmlDocumentAsString() {
                            return _node.OwnerDocument.OuterXml;
                        }
                        /// <summary>
                        /// Offset leaf, built from this entry's Node with IsReadOnly passed
                        /// through.
                        /// </summary>
                        public _Offset Offset {
                            get {
                                return new _Offset(this.Node, this.IsReadOnly);
                            }
                        }
                        /// <summary>
                        /// Len leaf, the sibling of Offset, built the same way.
                        /// </summary>
                        public _Len Len {
                            get {
                                return new _Len(this.Node, this.IsReadOnly);
                            }
                        }
                        /// <summary>
                        /// Enumerator over InsertedText selections.
                        /// </summary>
                        public class _InsertedTextEnum : NodEnum {
                            public _InsertedTextEnum(XmlNodeList nodeList) : base(nodeList) {}
                            public override object Current {
                                get {
                                    try {
                                        return new _InsertedText(_nodeList, currentPosition);
                                    }
                                    catch(System.IndexOutOfRangeException) {
                                        throw new System.InvalidOperationException();
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Offset leaf. It has no children here, so its value is read through Nod.
                        /// </summary>
                        public class _Offset : Nod {
                            public _Offset(XmlNode node, bool isReadOnly) : base("Offset", node, isReadOnly) {}
                            public _Offset(string xml) : base("Offset", xml, true) {}
                            public _Offset() : base("Offset", true) {}
                            public _Offset(XmlNodeList nodeList, int index) : base("Offset", nodeList, index) {}
                            /// <summary>
                            /// Indexes the Offset selection. The result is a new _Offset each time.
                            /// </summary>
                            public _Offset this[int index] {
                                get { return new _Offset(_selectedNodeList, index); }
                            }
                            public override IEnumerator GetEnumerator() {
                                return new _OffsetEnum(_selectedNodeList);
                            }
                            public XmlDocument GetXmlDocument() {
                                return _node.OwnerDocument;
                            }
                            public string GetXmlDocumentAsString() {
                                return _node.OwnerDocument.OuterXml;
                            }
                            /// <summary>
                            /// Enumerator for Offset lists. An out-of-range Current becomes
                            /// InvalidOperationException.
                            /// </summary>
                            public class _OffsetEnum : NodEnum {
                                public _OffsetEnum(XmlNodeList nodeList) : base(nodeList) {}
                                public override object Current {
                                    get {
                                        try {
                                            return new _Offset(_nodeList, currentPosition);
                                        }
                                        catch(System.IndexOutOfRangeException) {
                                            throw new System.InvalidOperationException();
                                        }
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Len leaf, paired with Offset inside one InsertedText entry.
                        /// </summary>
                        public class _Len : Nod {
                            public _Len(XmlNode node, bool isReadOnly) : base("Len", node, isReadOnly) {}
                            public _Len(string xml) : base("Len", xml, true) {}
                            public _Len() : base("Len", true) {}
                            public _Len(XmlNodeList nodeList, int index) : base("Len", nodeList, index) {}
                            /// <summary>
                            /// l[i] wraps entry i of the Len selection.
                            /// </summary>
                            public _Len this[int index] {
                                get { return new _Len(_selectedNodeList, index); }
                            }
                            public override IEnumerator GetEnumerator() {
                                return new _LenEnum(_selectedNodeList);
                            }
                            public XmlDocument GetXmlDocument() {
                                return _node.OwnerDocument;
                            }
                            public string GetXmlDocumentAsString() {
                                return _node.OwnerDocument.OuterXml;
                            }
                            /// <summary>
                            /// Enumerator for Len lists, the deepest point of the ErrText subtree
                            /// under UpdateModifiers.
                            /// </summary>
                            public class _LenEnum : NodEnum {
                                public _LenEnum(XmlNodeList nodeList) : base(nodeList) {}
                                public override object Current {
                                    get {
                                        try {
                                            return new _Len(_nodeList, currentPosition);
                                        }
                                        catch(System.IndexOutOfRangeException) {
                                            throw new System.InvalidOperationException();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// Text leaf of ErrText under UpdateModifiers. It is distinct from
                /// _DocProdFareRequote._ErrText._Text even though the code is the same.
                /// </summary>
                public class _Text : Nod {
                    public _Text(XmlNode node, bool isReadOnly) : base("Text", node, isReadOnly) {}
                    public _Text(string xml) : base("Text", xml, true) {}
                    public _Text() : base("Text", true) {}
                    /// <summary>
                    /// List form for the Text indexer and enumerator.
                    /// </summary>
                    public _Text(XmlNodeList nodeList, int index) : base("Text", nodeList, index) {}
                    public _Text this[int index] {
                        get { return new _Text(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _TextEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Enumerator for Text lists.
                    /// </summary>
                    public class _TextEnum : NodEnum {
                        public _TextEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _Text(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Second top-level branch. It repeats FareNumInfo, DPOK and ErrText as its own nested
        /// types and adds TextMsg, so code written against UpdateModifiers types will not compile
        /// against these without changing the type names.
        /// </summary>
        public class _DocProdFareRequote : Nod {
            /// <summary>
            /// Called by Response.DocProdFareRequote with the root's Node and IsReadOnly.
            /// </summary>
            public _DocProdFareRequote(XmlNode node, bool isReadOnly) : base("DocProdFareRequote", node, isReadOnly) {}
            public _DocProdFareRequote(string xml) : base("DocProdFareRequote", xml, true) {}
            public _DocProdFareRequote() : base("DocProdFareRequote", true) {}
            public _DocProdFareRequote(XmlNodeList nodeList, int index) : base("DocProdFareRequote", nodeList, index) {}
            /// <summary>
            /// Positions among DocProdFareRequote entries in this wrapper's selection.
            /// </summary>
            public _DocProdFareRequote this[int index] {
                get { return new _DocProdFareRequote(_selectedNodeList, index); }
            }
            /// <summary>
            /// Yields _DocProdFareRequote items one new object per Current read.
            /// </summary>
            public override IEnumerator GetEnumerator() {
                return new _DocProdFareRequoteEnum(_selectedNodeList);
            }
            public XmlDocument GetXmlDocument() {
                return _node.OwnerDocument;
            }
            public string GetXmlDocumentAsString() {
                return _node.OwnerDocument.OuterXml;
            }
            /// <summary>
            /// Same fare-number chain as under UpdateModifiers, but built from this branch's nested
            /// _FareNumInfo type.
            /// </summary>
            public _FareNumInfo FareNumInfo {
                get {
                    return new _FareNumInfo(this.Node, this.IsReadOnly);
                }
            }
            /// <summary>
            /// DPOK leaf of this branch.
            /// </summary>
            public _DPOK DPOK {
                get {
                    return new _DPOK(this.Node, this.IsReadOnly);
                }
            }
            /// <summary>
            /// Error block of this branch, with the same four parts as under UpdateModifiers.
            /// </summary>
            public _ErrText ErrText {
                get {
                    return new _ErrText(this.Node, this.IsReadOnly);
                }
            }
            /// <summary>
            /// TextMsg exists only on this branch and leads to a single Txt leaf.
            /// </summary>
            public _TextMsg TextMsg {
                get {
                    return new _TextMsg(this.Node, this.IsReadOnly);
                }
            }
            /// <summary>
            /// Enumerator for DocProdFareRequote lists.
            /// </summary>
            public class _DocProdFareRequoteEnum : NodEnum {
                public _DocProdFareRequoteEnum(XmlNodeList nodeList) : base(nodeList) {}
                public override object Current {
                    get {
                        try {
                            return new _DocProdFareRequote(_nodeList, currentPosition);
                        }
                        catch(System.IndexOutOfRangeException) {
                            throw new System.InvalidOperationException();
                        }
                    }
                }
            }
            /// <summary>
            /// FareNumInfo under DocProdFareRequote. It has the same shape as its UpdateModifiers
            /// counterpart but is a separate type.
            /// </summary>
            public class _FareNumInfo : Nod {
                public _FareNumInfo(XmlNode node, bool isReadOnly) : base("FareNumInfo", node, isReadOnly) {}
                public _FareNumInfo(string xml) : base("FareNumInfo", xml, true) {}
                public _FareNumInfo() : base("FareNumInfo", true) {}
                public _FareNumInfo(XmlNodeList nodeList, int index) : base("FareNumInfo", nodeList, index) {}
                /// <summary>
                /// Wraps the chosen FareNumInfo entry of this branch's selection.
                /// </summary>
                public _FareNumInfo this[int index] {
                    get { return new _FareNumInfo(_selectedNodeList, index); }
                }
                public override IEnumerator GetEnumerator() {
                    return new _FareNumInfoEnum(_selectedNodeList);
                }
                public XmlDocument GetXmlDocument() {
                    return _node.OwnerDocument;
                }
                public string GetXmlDocumentAsString() {
                    return _node.OwnerDocument.OuterXml;
                }
                /// <summary>
                /// Steps to this branch's _FareNumAry, carrying Node and IsReadOnly.
                /// </summary>
                public _FareNumAry FareNumAry {
                    get {
                        return new _FareNumAry(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Enumerator for FareNumInfo lists in this branch.
                /// </summary>
                public class _FareNumInfoEnum : NodEnum {
                    public _FareNumInfoEnum(XmlNodeList nodeList) : base(nodeList) {}
                    public override object Current {
                        get {
                            try {
                                return new _FareNumInfo(_nodeList, currentPosition);
                            }
                            catch(System.IndexOutOfRangeException) {
                                throw new System.InvalidOperationException();
                            }
                        }
                    }
                }
                /// <summary>
                /// FareNumAry under DocProdFareRequote, holding FareNum entries reached through its
                /// FareNum property.
                /// </summary>
                public class _FareNumAry : Nod {
                    public _FareNumAry(XmlNode node, bool isReadOnly) : base("FareNumAry", node, isReadOnly) {}
                    public _FareNumAry(string xml) : base("FareNumAry", xml, true) {}
                    public _FareNumAry() : base("FareNumAry", true) {}
                    public _FareNumAry(XmlNodeList nodeList, int index) : base("FareNumAry", nodeList, index) {}
                    /// <summary>
                    /// Positions among FareNumAry entries, not among their FareNum children.
                    /// </summary>
                    public _FareNumAry this[int index] {
                        get { return new _FareNumAry(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _FareNumAryEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Builds this branch's _FareNum from the array wrapper's Node.
                    /// </summary>
                    public _FareNum FareNum {
                        get {
                            return new _FareNum(this.Node, this.IsReadOnly);
                        }
                    }
                    /// <summary>
                    /// Enumerator over this branch's FareNumAry selections.
                    /// </summary>
                    public class _FareNumAryEnum : NodEnum {
                        public _FareNumAryEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _FareNumAry(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// FareNum leaf of this branch, with no child properties.
                    /// </summary>
                    public class _FareNum : Nod {
                        public _FareNum(XmlNode node, bool isReadOnly) : base("FareNum", node, isReadOnly) {}
                        public _FareNum(string xml) : base("FareNum", xml, true) {}
                        public _FareNum() : base("FareNum", true) {}
                        public _FareNum(XmlNodeList nodeList, int index) : base("FareNum", nodeList, index) {}
                        /// <summary>
                        /// Wraps FareNum entry index in a new object. Out-of-range indexes are left
                        /// to the list constructor.
                        /// </summary>
                        public _FareNum this[int index] {
                            get { return new _FareNum(_selectedNodeList, index); }
                        }
                        public override IEnumerator GetEnumerator() {
                            return new _FareNumEnum(_selectedNodeList);
                        }
                        public XmlDocument GetXmlDocument() {
                            return _node.OwnerDocument;
                        }
                        public string GetXmlDocumentAsString() {
                            return _node.OwnerDocument.OuterXml;
                        }
                        /// <summary>
                        /// Enumerator for this branch's FareNum lists.
                        /// </summary>
                        public class _FareNumEnum : NodEnum {
                            public _FareNumEnum(XmlNodeList nodeList) : base(nodeList) {}
                            public override object Current {
                                get {
                                    try {
                                        return new _FareNum(_nodeList, currentPosition);
                                    }
                                    catch(System.IndexOutOfRangeException) {
                                        throw new System.InvalidOperationException();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// DPOK leaf under DocProdFareRequote.
            /// </summary>
            public class _DPOK : Nod {
                public _DPOK(XmlNode node, bool isReadOnly) : base("DPOK", node, isReadOnly) {}
                public _DPOK(string xml) : base("DPOK", xml, true) {}
                public _DPOK() : base("DPOK", true) {}
                public _DPOK(XmlNodeList nodeList, int index) : base("DPOK", nodeList, index) {}
                /// <summary>
                /// Wraps DPOK entry index of this selection.
                /// </summary>
                public _DPOK this[int index] {
                    get { return new _DPOK(_selectedNodeList, index); }
                }
                public override IEnumerator GetEnumerator() {
                    return new _DPOKEnum(_selectedNodeList);
                }
                public XmlDocument GetXmlDocument() {
                    return _node.OwnerDocument;
                }
                public string GetXmlDocumentAsString() {
                    return _node.OwnerDocument.OuterXml;
                }
                /// <summary>
                /// Enumerator for this branch's DPOK lists.
                /// </summary>
                public class _DPOKEnum : NodEnum {
                    public _DPOKEnum(XmlNodeList nodeList) : base(nodeList) {}
                    public override object Current {
                        get {
                            try {
                                return new _DPOK(_nodeList, currentPosition);
                            }
                            catch(System.IndexOutOfRangeException) {
                                throw new System.InvalidOperationException();
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// Error block under DocProdFareRequote, offering Err, KlrInErr, InsertedTextAry and
            /// Text as independent children of one Node.
            /// </summary>
            public class _ErrText : Nod {
                public _ErrText(XmlNode node, bool isReadOnly) : base("ErrText", node, isReadOnly) {}
                public _ErrText(string xml) : base("ErrText", xml, true) {}
                public _ErrText() : base("ErrText", true) {}
                public _ErrText(XmlNodeList nodeList, int index) : base("ErrText", nodeList, index) {}
                /// <summary>
                /// Each call builds a new ErrText wrapper for the chosen entry.
                /// </summary>
                public _ErrText this[int index] {
                    get { return new _ErrText(_selectedNodeList, index); }
                }
                public override IEnumerator GetEnumerator() {
                    return new _ErrTextEnum(_selectedNodeList);
                }
                public XmlDocument GetXmlDocument() {
                    return _node.OwnerDocument;
                }
                public string GetXmlDocumentAsString() {
                    return _node.OwnerDocument.OuterXml;
                }
                /// <summary>
                /// Err leaf of this branch's error block.
                /// </summary>
                public _Err Err {
                    get {
                        return new _Err(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// KlrInErr leaf of this branch's error block.
                /// </summary>
                public _KlrInErr KlrInErr {
                    get {
                        return new _KlrInErr(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Entry into this branch's inserted-text chain.
                /// </summary>
                public _InsertedTextAry InsertedTextAry {
                    get {
                        return new _InsertedTextAry(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Text leaf of this branch's error block.
                /// </summary>
                public _Text Text {
                    get {
                        return new _Text(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Enumerator for this branch's ErrText lists.
                /// </summary>
                public class _ErrTextEnum : NodEnum {
                    public _ErrTextEnum(XmlNodeList nodeList) : base(nodeList) {}
                    public override object Current {
                        get {
                            try {
                                return new _ErrText(_nodeList, currentPosition);
                            }
                            catch(System.IndexOutOfRangeException) {
                                throw new System.InvalidOperationException();
                            }
                        }
                    }
                }
                /// <summary>
                /// Err leaf, separate from the type of the same name under UpdateModifiers.
                /// </summary>
                public class _Err : Nod {
                    public _Err(XmlNode node, bool isReadOnly) : base("Err", node, isReadOnly) {}
                    public _Err(string xml) : base("Err", xml, true) {}
                    public _Err() : base("Err", true) {}
                    public _Err(XmlNodeList nodeList, int index) : base("Err", nodeList, index) {}
                    /// <summary>
                    /// Wraps Err entry index in a new instance.
                    /// </summary>
                    public _Err this[int index] {
                        get { return new _Err(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _ErrEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Enumerator for this branch's Err lists.
                    /// </summary>
                    public class _ErrEnum : NodEnum {
                        public _ErrEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _Err(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// KlrInErr leaf of this branch, with the name passed to Nod as written.
                /// </summary>
                public class _KlrInErr : Nod {
                    public _KlrInErr(XmlNode node, bool isReadOnly) : base("KlrInErr", node, isReadOnly) {}
                    public _KlrInErr(string xml) : base("KlrInErr", xml, true) {}
                    public _KlrInErr() : base("KlrInErr", true) {}
                    public _KlrInErr(XmlNodeList nodeList, int index) : base("KlrInErr", nodeList, index) {}
                    /// <summary>
                    /// Wraps KlrInErr entry index.
                    /// </summary>
                    public _KlrInErr this[int index] {
                        get { return new _KlrInErr(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _KlrInErrEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Enumerator for this branch's KlrInErr lists.
                    /// </summary>
                    public class _KlrInErrEnum : NodEnum {
                        public _KlrInErrEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _KlrInErr(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// Container for this branch's InsertedText entries.
                /// </summary>
                public class _InsertedTextAry : Nod {
                    public _InsertedTextAry(XmlNode node, bool isReadOnly) : base("InsertedTextAry", node, isReadOnly) {}
                    public _InsertedTextAry(string xml) : base("InsertedTextAry", xml, true) {}
                    public _InsertedTextAry() : base("InsertedTextAry", true) {}
                    public _InsertedTextAry(XmlNodeList nodeList, int index) : base("InsertedTextAry", nodeList, index) {}
                    /// <summary>
                    /// Positions among InsertedTextAry entries of this selection.
                    /// </summary>
                    public _InsertedTextAry this[int index] {
                        get { return new _InsertedTextAry(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _InsertedTextAryEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Builds this branch's _InsertedText, keeping the read-only flag.
                    /// </summary>
                    public _InsertedText InsertedText {
                        get {
                            return new _InsertedText(this.Node, this.IsReadOnly);
                        }
                    }
                    /// <summary>
                    /// Enumerator over this branch's InsertedTextAry selections.
                    /// </summary>
                    public class _InsertedTextAryEnum : NodEnum {
                        public _InsertedTextAryEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _InsertedTextAry(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                    /// <summary>
                    /// One inserted-text entry of this branch, exposing Offset and Len built from
                    /// the same Node.
                    /// </summary>
                    public class _InsertedText : Nod {
                        public _InsertedText(XmlNode node, bool isReadOnly) : base("InsertedText", node, isReadOnly) {}
                        public _InsertedText(string xml) : base("InsertedText", xml, true) {}
                        public _InsertedText() : base("InsertedText", true) {}
                        public _InsertedText(XmlNodeList nodeList, int index) : base("InsertedText", nodeList, index) {}
                        /// <summary>
                        /// Wraps InsertedText entry index in a new object.
                        /// </summary>
                        public _InsertedText this[int index] {
                            get { return new _InsertedText(_selectedNodeList, index); }
                        }
                        public override IEnumerator GetEnumerator() {
                            return new _InsertedTextEnum(_selectedNodeList);
                        }
                        public XmlDocument GetXmlDocument() {
                            return _node.OwnerDocument;
                        }
                        public string GetXmlDocumentAsString() {
                            return _node.OwnerDocument.OuterXml;
                        }
                        /// <summary>
                        /// Offset leaf of this branch.
                        /// </summary>
                        public _Offset Offset {
                            get {
                                return new _Offset(this.Node, this.IsReadOnly);
                            }
                        }
                        /// <summary>
                        /// Len leaf of this branch.
                        /// </summary>
                        public _Len Len {
                            get {
                                return new _Len(this.Node, this.IsReadOnly);
                            }
                        }
                        /// <summary>
                        /// Enumerator over this branch's InsertedText selections.
                        /// </summary>
                        public class _InsertedTextEnum : NodEnum {
                            public _InsertedTextEnum(XmlNodeList nodeList) : base(nodeList) {}
                            public override object Current {
                                get {
                                    try {
                                        return new _InsertedText(_nodeList, currentPosition);
                                    }
                                    catch(System.IndexOutOfRangeException) {
                                        throw new System.InvalidOperationException();
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Offset leaf under DocProdFareRequote, read through Nod.
                        /// </summary>
                        public class _Offset : Nod {
                            public _Offset(XmlNode node, bool isReadOnly) : base("Offset", node, isReadOnly) {}
                            public _Offset(string xml) : base("Offset", xml, true) {}
                            public _Offset() : base("Offset", true) {}
                            public _Offset(XmlNodeList nodeList, int index) : base("Offset", nodeList, index) {}
                            /// <summary>
                            /// Wraps Offset entry index.
                            /// </summary>
                            public _Offset this[int index] {
                                get { return new _Offset(_selectedNodeList, index); }
                            }
                            public override IEnumerator GetEnumerator() {
                                return new _OffsetEnum(_selectedNodeList);
                            }
                            public XmlDocument GetXmlDocument() {
                                return _node.OwnerDocument;
                            }
                            public string GetXmlDocumentAsString() {
                                return _node.OwnerDocument.OuterXml;
                            }
                            /// <summary>
                            /// Enumerator for this branch's Offset lists.
                            /// </summary>
                            public class _OffsetEnum : NodEnum {
                                public _OffsetEnum(XmlNodeList nodeList) : base(nodeList) {}
                                public override object Current {
                                    get {
                                        try {
                                            return new _Offset(_nodeList, currentPosition);
                                        }
                                        catch(System.IndexOutOfRangeException) {
                                            throw new System.InvalidOperationException();
                                        }
                                    }
                                }
                            }
                        }
                        /// <summary>
                        /// Len leaf under DocProdFareRequote.
                        /// </summary>
                        public class _Len : Nod {
                            public _Len(XmlNode node, bool isReadOnly) : base("Len", node, isReadOnly) {}
                            public _Len(string xml) : base("Len", xml, true) {}
                            public _Len() : base("Len", true) {}
                            public _Len(XmlNodeList nodeList, int index) : base("Len", nodeList, index) {}
                            /// <summary>
                            /// Wraps Len entry index.
                            /// </summary>
                            public _Len this[int index] {
                                get { return new _Len(_selectedNodeList, index); }
                            }
                            public override IEnumerator GetEnumerator() {
                                return new _LenEnum(_selectedNodeList);
                            }
                            public XmlDocument GetXmlDocument() {
                                return _node.OwnerDocument;
                            }
                            public string GetXmlDocumentAsString() {
                                return _node.OwnerDocument.OuterXml;
                            }
                            /// <summary>
                            /// Enumerator for this branch's Len lists.
                            /// </summary>
                            public class _LenEnum : NodEnum {
                                public _LenEnum(XmlNodeList nodeList) : base(nodeList) {}
                                public override object Current {
                                    get {
                                        try {
                                            return new _Len(_nodeList, currentPosition);
                                        }
                                        catch(System.IndexOutOfRangeException) {
                                            throw new System.InvalidOperationException();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                /// <summary>
                /// Text leaf of this branch's error block.
                /// </summary>
                public class _Text : Nod {
                    public _Text(XmlNode node, bool isReadOnly) : base("Text", node, isReadOnly) {}
                    public _Text(string xml) : base("Text", xml, true) {}
                    public _Text() : base("Text", true) {}
                    public _Text(XmlNodeList nodeList, int index) : base("Text", nodeList, index) {}
                    /// <summary>
                    /// Wraps Text entry index.
                    /// </summary>
                    public _Text this[int index] {
                        get { return new _Text(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _TextEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Enumerator for this branch's Text lists.
                    /// </summary>
                    public class _TextEnum : NodEnum {
                        public _TextEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _Text(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                }
            }
            /// <summary>
            /// TextMsg wrapper, found only under DocProdFareRequote, with Txt as its one child.
            /// </summary>
            public class _TextMsg : Nod {
                public _TextMsg(XmlNode node, bool isReadOnly) : base("TextMsg", node, isReadOnly) {}
                public _TextMsg(string xml) : base("TextMsg", xml, true) {}
                public _TextMsg() : base("TextMsg", true) {}
                /// <summary>
                /// List form for the TextMsg indexer and enumerator.
                /// </summary>
                public _TextMsg(XmlNodeList nodeList, int index) : base("TextMsg", nodeList, index) {}
                /// <summary>
                /// Wraps TextMsg entry index. To reach several Txt entries, read Txt once and
                /// iterate that wrapper instead.
                /// </summary>
                public _TextMsg this[int index] {
                    get { return new _TextMsg(_selectedNodeList, index); }
                }
                public override IEnumerator GetEnumerator() {
                    return new _TextMsgEnum(_selectedNodeList);
                }
                public XmlDocument GetXmlDocument() {
                    return _node.OwnerDocument;
                }
                public string GetXmlDocumentAsString() {
                    return _node.OwnerDocument.OuterXml;
                }
                /// <summary>
                /// Builds _Txt from this TextMsg's Node with the same read-only flag.
                /// </summary>
                public _Txt Txt {
                    get {
                        return new _Txt(this.Node, this.IsReadOnly);
                    }
                }
                /// <summary>
                /// Enumerator for TextMsg lists.
                /// </summary>
                public class _TextMsgEnum : NodEnum {
                    public _TextMsgEnum(XmlNodeList nodeList) : base(nodeList) {}
                    public override object Current {
                        get {
                            try {
                                return new _TextMsg(_nodeList, currentPosition);
                            }
                            catch(System.IndexOutOfRangeException) {
                                throw new System.InvalidOperationException();
                            }
                        }
                    }
                }
                /// <summary>
                /// Txt leaf, the last element class in the file, with no child properties.
                /// </summary>
                public class _Txt : Nod {
                    public _Txt(XmlNode node, bool isReadOnly) : base("Txt", node, isReadOnly) {}
                    public _Txt(string xml) : base("Txt", xml, true) {}
                    public _Txt() : base("Txt", true) {}
                    public _Txt(XmlNodeList nodeList, int index) : base("Txt", nodeList, index) {}
                    /// <summary>
                    /// t[i] wraps entry i of the Txt selection in a new instance.
                    /// </summary>
                    public _Txt this[int index] {
                        get { return new _Txt(_selectedNodeList, index); }
                    }
                    public override IEnumerator GetEnumerator() {
                        return new _TxtEnum(_selectedNodeList);
                    }
                    public XmlDocument GetXmlDocument() {
                        return _node.OwnerDocument;
                    }
                    /// <summary>
                    /// Full reply XML from the Txt position.
                    /// </summary>
                    public string GetXmlDocumentAsString() {
                        return _node.OwnerDocument.OuterXml;
                    }
                    /// <summary>
                    /// Enumerator for Txt lists. Like every enumerator here, it reports an
                    /// out-of-range Current as InvalidOperationException.
                    /// </summary>
                    public class _TxtEnum : NodEnum {
                        public _TxtEnum(XmlNodeList nodeList) : base(nodeList) {}
                        public override object Current {
                            get {
                                try {
                                    return new _Txt(_nodeList, currentPosition);
                                }
                                catch(System.IndexOutOfRangeException) {
                                    throw new System.InvalidOperationException();
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
