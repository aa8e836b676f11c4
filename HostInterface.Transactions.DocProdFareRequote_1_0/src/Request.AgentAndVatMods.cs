/*
 * Wraps parts of a request XML tree in typed classes, one per element name, nested to match the
 * element nesting: EncargosFinanceiros holds EF, OriginalAgentDetail holds ExchangeNum, Pt, Dt,
 * IATANum and ChkDigit, VAT holds VATAmt and Type, and FareNumInfo holds FareNumAry, which exposes
 * FareNum. Each wrapper passes its element name to the Nod base, together with an XmlNode, an XML
 * string, nothing, or a node list plus an index. Parent accessors build child wrappers from the
 * parent's Node and IsReadOnly, so a child works on the same tree with the same flag. Repeated
 * elements are reached through the indexer or through foreach, whose enumerator builds a wrapper
 * for each position in the selected node list.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using HostInterface.Transactions.BaseClasses;

namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
    public partial class Request: Nod
    {
        public partial class _UpdateModifiersMods : Nod
        {
            public partial class _BackOfficeInfo : Nod
            {
                public partial class _PrintDelivery : Nod
                {
                  public partial class _PrintDeliveryEnum : NodEnum
                  {
                    /// <summary>
                    /// Current builds a new _PrintDelivery each time it is read, from the
                    /// enumerator's node list and currentPosition, so two reads at the same
                    /// position return distinct objects over the same node.
                    /// </summary>
                    public override object Current {
                      get {
                        try {
                          // The list-and-index constructor does the lookup; a position outside the
                          // list surfaces here as IndexOutOfRangeException.
                          return new _PrintDelivery(_nodeList, currentPosition);
                        }
                        catch (IndexOutOfRangeException) {
                          // The index error is turned into InvalidOperationException, which is the
                          // exception IEnumerator callers expect from Current at an invalid
                          // position; the original exception is not kept as an inner exception.
                          throw new InvalidOperationException();
                        }
                      }
                    }
                }
                }
                /// <summary>
                /// Wraps a ClientFile element and exposes no child wrappers of its own, only
                /// indexing, enumeration and access to the owning document.
                /// </summary>
                public class _ClientFile : Nod
                {
                /// <summary>
                /// Wraps an existing node with the chosen read-only flag; this is the only
                /// constructor here that lets the caller pick the flag.
                /// </summary>
                public _ClientFile(XmlNode node, bool isReadOnly) :base("ClientFile", node, isReadOnly) {}
                /// <summary>
                /// Builds from an XML string and always passes true as the read-only flag, so an
                /// editable wrapper has to come from the node constructor instead.
                /// </summary>
                public _ClientFile(string xml) :base("ClientFile", xml, true) {}
                /// <summary>
                /// The no-argument form also always passes true as the read-only flag.
                /// </summary>
                public _ClientFile() :base("ClientFile", true) {}
                /// <summary>
                /// Selects one item from a node list by position; the indexer and the enumerator
                /// both create instances this way.
                /// </summary>
                public _ClientFile(XmlNodeList nodeList, int index) : base("ClientFile", nodeList, index) {}

                /// <summary>
                /// The index is passed unchanged, with this wrapper's _selectedNodeList, to the
                /// list-and-index constructor; range checking is left to that constructor.
                /// </summary>
                public _ClientFile this[int index] {
                  get { return new _ClientFile(_selectedNodeList, index); }
                }

                /// <summary>
                /// foreach over this wrapper walks _selectedNodeList and yields one new _ClientFile
                /// per node in it.
                /// </summary>
                public override IEnumerator GetEnumerator() {
                  return new _ClientFileEnum(_selectedNodeList);
                }

                /// <summary>
                /// Returns the document that owns the wrapped node, which is the whole tree and not
                /// only this element.
                /// </summary>
                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                /// <summary>
                /// OuterXml is taken from the owning document, so the string holds the entire tree,
                /// including elements outside ClientFile.
                /// </summary>
                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                /// <summary>
                /// The enumerator keeps the node list and position in NodEnum; this subclass only
                /// fixes the wrapper type that Current returns.
                /// </summary>
                public class _ClientFileEnum : NodEnum
                {
                  public _ClientFileEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// Any index failure while building the item is reported as
                  /// InvalidOperationException, not IndexOutOfRangeException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _ClientFile(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
            }
            /// <summary>
            /// Wraps an EncargosFinanceiros element; its single child accessor, EF, gives the
            /// nested EF element.
            /// </summary>
            public class _EncargosFinanceiros : Nod
            {
            public _EncargosFinanceiros(XmlNode node, bool isReadOnly) :base("EncargosFinanceiros", node, isReadOnly) {}
            /// <summary>
            /// Parsing from a string always yields a read-only wrapper, and an EF child taken from
            /// it inherits that flag.
            /// </summary>
            public _EncargosFinanceiros(string xml) :base("EncargosFinanceiros", xml, true) {}
            public _EncargosFinanceiros() :base("EncargosFinanceiros", true) {}
            /// <summary>
            /// Used by the indexer and by _EncargosFinanceirosEnum to reach one item of a repeated
            /// element.
            /// </summary>
            public _EncargosFinanceiros(XmlNodeList nodeList, int index) : base("EncargosFinanceiros", nodeList, index) {}

            /// <summary>
            /// Each access creates a new wrapper; no item object is cached between calls with the
            /// same index.
            /// </summary>
            public _EncargosFinanceiros this[int index] {
              get { return new _EncargosFinanceiros(_selectedNodeList, index); }
            }

            /// <summary>
            /// Enumeration runs over the same _selectedNodeList that the indexer reads, so both see
            /// the same items in the same order.
            /// </summary>
            public override IEnumerator GetEnumerator() {
              return new _EncargosFinanceirosEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            /// <summary>
            /// Serialises the whole owning document, not just this element.
            /// </summary>
            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            /// <summary>
            /// Each read builds a new _EF from this wrapper's Node and IsReadOnly, so a read-only
            /// parent yields a read-only child and nothing is cached.
            /// </summary>
            public _EF EF
                {
                  get { return new _EF(Node, IsReadOnly); }
                }
            public class _EncargosFinanceirosEnum : NodEnum
            {
              public _EncargosFinanceirosEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// Wraps the item at currentPosition, and changes an out-of-range position into
              /// InvalidOperationException.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _EncargosFinanceiros(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
                /// <summary>
                /// Wraps an EF element nested under EncargosFinanceiros, with the same four
                /// construction forms as its parent.
                /// </summary>
                public class _EF : Nod
                {
                public _EF(XmlNode node, bool isReadOnly) :base("EF", node, isReadOnly) {}
                public _EF(string xml) :base("EF", xml, true) {}
                public _EF() :base("EF", true) {}
                /// <summary>
                /// Reached through the indexer and through _EFEnum to pick one EF node out of a
                /// list.
                /// </summary>
                public _EF(XmlNodeList nodeList, int index) : base("EF", nodeList, index) {}

                /// <summary>
                /// Index goes straight to the list-and-index constructor together with this
                /// instance's _selectedNodeList.
                /// </summary>
                public _EF this[int index] {
                  get { return new _EF(_selectedNodeList, index); }
                }

                public override IEnumerator GetEnumerator() {
                  return new _EFEnum(_selectedNodeList);
                }

                /// <summary>
                /// Gives the document that owns the node, shared with the parent
                /// EncargosFinanceiros wrapper when EF came from the EF accessor.
                /// </summary>
                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _EFEnum : NodEnum
                {
                  public _EFEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// A new _EF is made for every read of Current; an IndexOutOfRangeException
                  /// becomes InvalidOperationException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _EF(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
            }
            /// <summary>
            /// Wraps a SysGenItinNumbers element; it declares no child accessors, only indexing,
            /// enumeration and document access.
            /// </summary>
            public class _SysGenItinNumbers : Nod
            {
            public _SysGenItinNumbers(XmlNode node, bool isReadOnly) :base("SysGenItinNumbers", node, isReadOnly) {}
            /// <summary>
            /// The string form always passes true as the read-only flag.
            /// </summary>
            public _SysGenItinNumbers(string xml) :base("SysGenItinNumbers", xml, true) {}
            public _SysGenItinNumbers() :base("SysGenItinNumbers", true) {}
            public _SysGenItinNumbers(XmlNodeList nodeList, int index) : base("SysGenItinNumbers", nodeList, index) {}

            /// <summary>
            /// Builds one SysGenItinNumbers wrapper for the given position in _selectedNodeList.
            /// </summary>
            public _SysGenItinNumbers this[int index] {
              get { return new _SysGenItinNumbers(_selectedNodeList, index); }
            }

            /// <summary>
            /// Yields one fresh wrapper per node of _selectedNodeList.
            /// </summary>
            public override IEnumerator GetEnumerator() {
              return new _SysGenItinNumbersEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            /// <summary>
            /// The returned text covers the entire owning document.
            /// </summary>
            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            public class _SysGenItinNumbersEnum : NodEnum
            {
              public _SysGenItinNumbersEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// An out-of-range position is rethrown as InvalidOperationException, as
              /// IEnumerator.Current callers expect.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _SysGenItinNumbers(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
            }
            /// <summary>
            /// Wraps an OriginalAgentDetail element and exposes its five children, ExchangeNum, Pt,
            /// Dt, IATANum and ChkDigit, each built on demand from this node.
            /// </summary>
            public class _OriginalAgentDetail : Nod
            {
            public _OriginalAgentDetail(XmlNode node, bool isReadOnly) :base("OriginalAgentDetail", node, isReadOnly) {}
            public _OriginalAgentDetail(string xml) :base("OriginalAgentDetail", xml, true) {}
            public _OriginalAgentDetail() :base("OriginalAgentDetail", true) {}
            /// <summary>
            /// The list-and-index form is what the indexer and the enumerator call.
            /// </summary>
            public _OriginalAgentDetail(XmlNodeList nodeList, int index) : base("OriginalAgentDetail", nodeList, index) {}

            /// <summary>
            /// Passes index and _selectedNodeList straight through, with no range check at this
            /// level.
            /// </summary>
            public _OriginalAgentDetail this[int index] {
              get { return new _OriginalAgentDetail(_selectedNodeList, index); }
            }

            /// <summary>
            /// Walks _selectedNodeList, creating a new OriginalAgentDetail wrapper per node.
            /// </summary>
            public override IEnumerator GetEnumerator() {
              return new _OriginalAgentDetailEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            /// <summary>
            /// Serialises the whole owning document, not just this element.
            /// </summary>
            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            /// <summary>
            /// All five child accessors follow one rule: a new wrapper over this Node, carrying
            /// this IsReadOnly flag, on every read.
            /// </summary>
            public _ExchangeNum ExchangeNum
                {
                  get { return new _ExchangeNum(Node, IsReadOnly); }
                }
            /// <summary>
            /// Reading Pt twice gives two separate _Pt objects over the same node.
            /// </summary>
            public _Pt Pt
                {
                  get { return new _Pt(Node, IsReadOnly); }
                }
            /// <summary>
            /// Dt shares this wrapper's node and read-only flag.
            /// </summary>
            public _Dt Dt
                {
                  get { return new _Dt(Node, IsReadOnly); }
                }
            /// <summary>
            /// IATANum is built the same way, from Node and IsReadOnly.
            /// </summary>
            public _IATANum IATANum
                {
                  get { return new _IATANum(Node, IsReadOnly); }
                }
            /// <summary>
            /// ChkDigit is the last child accessor and follows the same pattern.
            /// </summary>
            public _ChkDigit ChkDigit
                {
                  get { return new _ChkDigit(Node, IsReadOnly); }
                }
            public class _OriginalAgentDetailEnum : NodEnum
            {
              public _OriginalAgentDetailEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// Current wraps the item at currentPosition and changes an index error into
              /// InvalidOperationException.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _OriginalAgentDetail(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
                /// <summary>
                /// Wraps an ExchangeNum element inside OriginalAgentDetail; it declares no children
                /// of its own.
                /// </summary>
                public class _ExchangeNum : Nod
                {
                public _ExchangeNum(XmlNode node, bool isReadOnly) :base("ExchangeNum", node, isReadOnly) {}
                public _ExchangeNum(string xml) :base("ExchangeNum", xml, true) {}
                public _ExchangeNum() :base("ExchangeNum", true) {}
                public _ExchangeNum(XmlNodeList nodeList, int index) : base("ExchangeNum", nodeList, index) {}

                /// <summary>
                /// Each indexer read makes a new wrapper from _selectedNodeList at the given index.
                /// </summary>
                public _ExchangeNum this[int index] {
                  get { return new _ExchangeNum(_selectedNodeList, index); }
                }

                public override IEnumerator GetEnumerator() {
                  return new _ExchangeNumEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                /// <summary>
                /// Serialises the whole document that owns this node.
                /// </summary>
                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _ExchangeNumEnum : NodEnum
                {
                  public _ExchangeNumEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// Index errors while building the item come out as InvalidOperationException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _ExchangeNum(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
                /// <summary>
                /// Wraps a Pt element; it declares no children here and supports indexing and
                /// enumeration like its siblings.
                /// </summary>
                public class _Pt : Nod
                {
                public _Pt(XmlNode node, bool isReadOnly) :base("Pt", node, isReadOnly) {}
                /// <summary>
                /// The string form always passes true as the read-only flag.
                /// </summary>
                public _Pt(string xml) :base("Pt", xml, true) {}
                public _Pt() :base("Pt", true) {}
                public _Pt(XmlNodeList nodeList, int index) : base("Pt", nodeList, index) {}

                public _Pt this[int index] {
                  get { return new _Pt(_selectedNodeList, index); }
                }

                /// <summary>
                /// Enumerates _selectedNodeList, one new _Pt per node.
                /// </summary>
                public override IEnumerator GetEnumerator() {
                  return new _PtEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _PtEnum : NodEnum
                {
                  public _PtEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// Rethrows an IndexOutOfRangeException as InvalidOperationException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _Pt(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
                /// <summary>
                /// Wraps a Dt element, with the same four construction forms and no child
                /// accessors.
                /// </summary>
                public class _Dt : Nod
                {
                public _Dt(XmlNode node, bool isReadOnly) :base("Dt", node, isReadOnly) {}
                public _Dt(string xml) :base("Dt", xml, true) {}
                public _Dt() :base("Dt", true) {}
                public _Dt(XmlNodeList nodeList, int index) : base("Dt", nodeList, index) {}

                /// <summary>
                /// The index goes straight to the list-and-index constructor.
                /// </summary>
                public _Dt this[int index] {
                  get { return new _Dt(_selectedNodeList, index); }
                }

                public override IEnumerator GetEnumerator() {
                  return new _DtEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                /// <summary>
                /// Serialises the full owning document.
                /// </summary>
                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _DtEnum : NodEnum
                {
                  public _DtEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// Current builds a new _Dt per read; an invalid position gives
                  /// InvalidOperationException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _Dt(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
                /// <summary>
                /// Wraps an IATANum element under OriginalAgentDetail.
                /// </summary>
                public class _IATANum : Nod
                {
                public _IATANum(XmlNode node, bool isReadOnly) :base("IATANum", node, isReadOnly) {}
                public _IATANum(string xml) :base("IATANum", xml, true) {}
                public _IATANum() :base("IATANum", true) {}
                /// <summary>
                /// The list-and-index form selects one node for the indexer and the enumerator.
                /// </summary>
                public _IATANum(XmlNodeList nodeList, int index) : base("IATANum", nodeList, index) {}

                public _IATANum this[int index] {
                  get { return new _IATANum(_selectedNodeList, index); }
                }

                public override IEnumerator GetEnumerator() {
                  return new _IATANumEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                /// <summary>
                /// Text of the whole owning document, not just this element.
                /// </summary>
                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _IATANumEnum : NodEnum
                {
                  public _IATANumEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// A position outside the list surfaces as InvalidOperationException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _IATANum(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
                /// <summary>
                /// Wraps a ChkDigit element, the last child type of OriginalAgentDetail.
                /// </summary>
                public class _ChkDigit : Nod
                {
                public _ChkDigit(XmlNode node, bool isReadOnly) :base("ChkDigit", node, isReadOnly) {}
                public _ChkDigit(string xml) :base("ChkDigit", xml, true) {}
                public _ChkDigit() :base("ChkDigit", true) {}
                public _ChkDigit(XmlNodeList nodeList, int index) : base("ChkDigit", nodeList, index) {}

                /// <summary>
                /// Makes a new wrapper for each indexed read.
                /// </summary>
                public _ChkDigit this[int index] {
                  get { return new _ChkDigit(_selectedNodeList, index); }
                }

                public override IEnumerator GetEnumerator() {
                  return new _ChkDigitEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _ChkDigitEnum : NodEnum
                {
                  public _ChkDigitEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// Index errors become InvalidOperationException, matching the other enumerators
                  /// in this file.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _ChkDigit(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
            }
            /// <summary>
            /// Wraps a VAT element and exposes two children, VATAmt and Type, each built on demand
            /// from this node.
            /// </summary>
            public class _VAT : Nod
            {
            public _VAT(XmlNode node, bool isReadOnly) :base("VAT", node, isReadOnly) {}
            /// <summary>
            /// Parsing from a string always gives a read-only wrapper, and the VATAmt and Type
            /// children inherit that flag.
            /// </summary>
            public _VAT(string xml) :base("VAT", xml, true) {}
            public _VAT() :base("VAT", true) {}
            public _VAT(XmlNodeList nodeList, int index) : base("VAT", nodeList, index) {}

            /// <summary>
            /// Indexing goes over _selectedNodeList through the list-and-index constructor.
            /// </summary>
            public _VAT this[int index] {
              get { return new _VAT(_selectedNodeList, index); }
            }

            public override IEnumerator GetEnumerator() {
              return new _VATEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            /// <summary>
            /// Serialises the whole owning document.
            /// </summary>
            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            /// <summary>
            /// Each read builds a new _VATAmt from this Node and IsReadOnly; nothing is cached.
            /// </summary>
            public _VATAmt VATAmt
                {
                  get { return new _VATAmt(Node, IsReadOnly); }
                }
            /// <summary>
            /// The property named Type returns a _Type wrapper over this node, not a System.Type.
            /// </summary>
            public _Type Type
                {
                  get { return new _Type(Node, IsReadOnly); }
                }
            public class _VATEnum : NodEnum
            {
              public _VATEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// Current wraps the item at currentPosition and changes an index error into
              /// InvalidOperationException.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _VAT(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
                /// <summary>
                /// Wraps a VATAmt element; it declares no children of its own.
                /// </summary>
                public class _VATAmt : Nod
                {
                public _VATAmt(XmlNode node, bool isReadOnly) :base("VATAmt", node, isReadOnly) {}
                public _VATAmt(string xml) :base("VATAmt", xml, true) {}
                public _VATAmt() :base("VATAmt", true) {}
                public _VATAmt(XmlNodeList nodeList, int index) : base("VATAmt", nodeList, index) {}

                /// <summary>
                /// Each indexed read makes a fresh wrapper.
                /// </summary>
                public _VATAmt this[int index] {
                  get { return new _VATAmt(_selectedNodeList, index); }
                }

                public override IEnumerator GetEnumerator() {
                  return new _VATAmtEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _VATAmtEnum : NodEnum
                {
                  public _VATAmtEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// Out-of-range positions are reported as InvalidOperationException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _VATAmt(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
                /// <summary>
                /// Wraps a Type element under VAT, with the same construction and enumeration
                /// pattern.
                /// </summary>
                public class _Type : Nod
                {
                public _Type(XmlNode node, bool isReadOnly) :base("Type", node, isReadOnly) {}
                public _Type(string xml) :base("Type", xml, true) {}
                public _Type() :base("Type", true) {}
                public _Type(XmlNodeList nodeList, int index) : base("Type", nodeList, index) {}

                public _Type this[int index] {
                  get { return new _Type(_selectedNodeList, index); }
                }

                /// <summary>
                /// One new _Type per node of _selectedNodeList.
                /// </summary>
                public override IEnumerator GetEnumerator() {
                  return new _TypeEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                public class _TypeEnum : NodEnum
                {
                  public _TypeEnum(XmlNodeList nodeList) : base(nodeList) {}

                  /// <summary>
                  /// Index errors are rethrown as InvalidOperationException.
                  /// </summary>
                  public override object Current {
                    get {
                      try {
                        return new _Type(_nodeList, currentPosition);
                      }
                      catch (IndexOutOfRangeException) {
                        throw new InvalidOperationException();
                      }
                    }
                  }
                }
                }
            }
            /// <summary>
            /// Wraps a VATExempt element; it has no child accessors here.
            /// </summary>
            public class _VATExempt : Nod
            {
            public _VATExempt(XmlNode node, bool isReadOnly) :base("VATExempt", node, isReadOnly) {}
            /// <summary>
            /// The string form always passes true as the read-only flag.
            /// </summary>
            public _VATExempt(string xml) :base("VATExempt", xml, true) {}
            public _VATExempt() :base("VATExempt", true) {}
            public _VATExempt(XmlNodeList nodeList, int index) : base("VATExempt", nodeList, index) {}

            public _VATExempt this[int index] {
              get { return new _VATExempt(_selectedNodeList, index); }
            }

            /// <summary>
            /// Enumerates the same list the indexer reads.
            /// </summary>
            public override IEnumerator GetEnumerator() {
              return new _VATExemptEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            public class _VATExemptEnum : NodEnum
            {
              public _VATExemptEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// Current converts IndexOutOfRangeException into InvalidOperationException.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _VATExempt(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
            }
            /// <summary>
            /// Wraps a NonNegotiableCharge element, with indexing, enumeration and document access
            /// only.
            /// </summary>
            public class _NonNegotiableCharge : Nod
            {
            public _NonNegotiableCharge(XmlNode node, bool isReadOnly) :base("NonNegotiableCharge", node, isReadOnly) {}
            public _NonNegotiableCharge(string xml) :base("NonNegotiableCharge", xml, true) {}
            public _NonNegotiableCharge() :base("NonNegotiableCharge", true) {}
            public _NonNegotiableCharge(XmlNodeList nodeList, int index) : base("NonNegotiableCharge", nodeList, index) {}

            /// <summary>
            /// A new wrapper for each position read through the indexer.
            /// </summary>
            public _NonNegotiableCharge this[int index] {
              get { return new _NonNegotiableCharge(_selectedNodeList, index); }
            }

            public override IEnumerator GetEnumerator() {
              return new _NonNegotiableChargeEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            public class _NonNegotiableChargeEnum : NodEnum
            {
              public _NonNegotiableChargeEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// Invalid positions give InvalidOperationException, not an index error.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _NonNegotiableCharge(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
            }
            /// <summary>
            /// Wraps a PrintTableOverride element; it declares no children here.
            /// </summary>
            public class _PrintTableOverride : Nod
            {
            public _PrintTableOverride(XmlNode node, bool isReadOnly) :base("PrintTableOverride", node, isReadOnly) {}
            public _PrintTableOverride(string xml) :base("PrintTableOverride", xml, true) {}
            public _PrintTableOverride() :base("PrintTableOverride", true) {}
            public _PrintTableOverride(XmlNodeList nodeList, int index) : base("PrintTableOverride", nodeList, index) {}

            /// <summary>
            /// The index goes unchanged to the list-and-index constructor.
            /// </summary>
            public _PrintTableOverride this[int index] {
              get { return new _PrintTableOverride(_selectedNodeList, index); }
            }

            public override IEnumerator GetEnumerator() {
              return new _PrintTableOverrideEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            /// <summary>
            /// Serialises the whole document that owns this node.
            /// </summary>
            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            public class _PrintTableOverrideEnum : NodEnum
            {
              public _PrintTableOverrideEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// A new wrapper per read; index errors become InvalidOperationException.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _PrintTableOverride(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
            }
            public partial class _FareNumInfo : Nod
            {
            /// <summary>
            /// Wraps a FareNumInfo element, whose single child accessor FareNumAry leads one level
            /// further down to FareNum.
            /// </summary>
            public _FareNumInfo(XmlNode node, bool isReadOnly) :base("FareNumInfo", node, isReadOnly) {}
            public _FareNumInfo(string xml) :base("FareNumInfo", xml, true) {}
            public _FareNumInfo() :base("FareNumInfo", true) {}
            public _FareNumInfo(XmlNodeList nodeList, int index) : base("FareNumInfo", nodeList, index) {}

            /// <summary>
            /// Indexing over _selectedNodeList returns a new FareNumInfo wrapper each time.
            /// </summary>
            public _FareNumInfo this[int index] {
              get { return new _FareNumInfo(_selectedNodeList, index); }
            }

            public override IEnumerator GetEnumerator() {
              return new _FareNumInfoEnum(_selectedNodeList);
            }

            public System.Xml.XmlDocument GetXmlDocument() {
              return _node.OwnerDocument;
            }

            /// <summary>
            /// Serialises the entire owning document.
            /// </summary>
            public string GetXmlDocumentAsString() {
              return _node.OwnerDocument.OuterXml;
            }
            /// <summary>
            /// Builds a new _FareNumAry from this Node and IsReadOnly on each read, so
            /// FareNumInfo.FareNumAry.FareNum reaches the innermost element with the same flag at
            /// every level.
            /// </summary>
            public _FareNumAry FareNumAry
                {
                  get { return new _FareNumAry(Node, IsReadOnly); }
                }
            public class _FareNumInfoEnum : NodEnum
            {
              public _FareNumInfoEnum(XmlNodeList nodeList) : base(nodeList) {}

              /// <summary>
              /// Current rethrows an out-of-range position as InvalidOperationException.
              /// </summary>
              public override object Current {
                get {
                  try {
                    return new _FareNumInfo(_nodeList, currentPosition);
                  }
                  catch (IndexOutOfRangeException) {
                    throw new InvalidOperationException();
                  }
                }
              }
            }
                public partial class _FareNumAry : Nod
                {
                /// <summary>
                /// Wraps a FareNumAry element with the usual four construction forms.
                /// </summary>
                public _FareNumAry(XmlNode node, bool isReadOnly) :base("FareNumAry", node, isReadOnly) {}
                public _FareNumAry(string xml) :base("FareNumAry", xml, true) {}
                public _FareNumAry() :base("FareNumAry", true) {}
                public _FareNumAry(XmlNodeList nodeList, int index) : base("FareNumAry", nodeList, index) {}

                /// <summary>
                /// Each indexed read makes a fresh FareNumAry over _selectedNodeList.
                /// </summary>
                public _FareNumAry this[int index] {
                  get { return new _FareNumAry(_selectedNodeList, index); }
                }

                /// <summary>
                /// foreach over FareNumAry uses _FareNumAryEnum across _selectedNodeList.
                /// </summary>
                public override IEnumerator GetEnumerator() {
                  return new _FareNumAryEnum(_selectedNodeList);
                }

                public System.Xml.XmlDocument GetXmlDocument() {
                  return _node.OwnerDocument;
                }

                /// <summary>
                /// Returns the whole owning document as text.
                /// </summary>
                public string GetXmlDocumentAsString() {
                  return _node.OwnerDocument.OuterXml;
                }

                /// <summary>
                /// FareNum is created from this Node and IsReadOnly each time it is read, as the
                /// other child accessors do.
                /// </summary>
                public _FareNum FareNum
                {
                  get { return new _FareNum(Node, IsReadOnly); }
                }

                public partial class _FareNumAryEnum : NodEnum
                {
                  /// <summary>
                  /// Passes the node list to NodEnum, which holds the list and the position.
                  /// </summary>
                  public _FareNumAryEnum(XmlNodeList nodeList) : base(nodeList) {}
                }
            }
            }
        }
    }

}
