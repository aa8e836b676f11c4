/*
 * Provides typed wrappers over the DocumentSelect and SatelliteTicketPrinting elements inside the
 * UpdateModifiersMods part of a DocProdFareRequote request, each built on the Nod base class.
 * Every wrapper passes a fixed element name to Nod, together with one of four inputs: an existing
 * node and a read-only flag, an XML string, nothing, or a node list and an index. Parent accessor
 * properties build a new child wrapper on each read from their own Node and IsReadOnly, so a child
 * takes the parent's node and write permission. Repeated elements are reached through each
 * wrapper's indexer over _selectedNodeList, or with foreach through a matching NodEnum subclass
 * whose Current builds a wrapper at currentPosition.
 */
namespace HostInterface.Transactions.DocProdFareRequote_1_0 {
	using System;
	using System.Collections;
	using System.Xml;
	using System.Xml.XPath;

	public partial class Request {
		public partial class _UpdateModifiersMods : HostInterface.Transactions.BaseClasses.Nod {
			public partial class _DocumentSelect : HostInterface.Transactions.BaseClasses.Nod {
				/// <summary>
				/// Like every accessor in this class, it builds a new wrapper on each read instead
				/// of caching one. Two reads therefore return two distinct objects. The child gets
				/// this wrapper's Node and IsReadOnly, so a read-only DocumentSelect hands out
				/// read-only children, and the child passes its element name, DestInd, to Nod.
				/// </summary>
				public DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DestInd DestInd {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DestInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// The child's read-only flag is this wrapper's IsReadOnly at the moment of the
				/// read, not at the moment the DocumentSelect was created.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ForceInd ForceInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ForceInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// The property name matches the element name MIRInd that the returned wrapper
				/// passes to Nod. Every accessor here keeps that pairing.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._MIRInd MIRInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._MIRInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Returns a Locn wrapper built on the same parent node. Nothing is stored on the
				/// DocumentSelect itself.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._Locn Locn  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._Locn(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Builds a fresh PCC wrapper per call. Callers that read several values can hold
				/// the returned object instead of calling the property again.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PCC PCC  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PCC(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Same construction as the other accessors, giving an ItinInd view of this
				/// wrapper's Node.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinInd ItinInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Returns a FaxInd wrapper that inherits this wrapper's read-only state.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._FaxInd FaxInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._FaxInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Builds the ItinOptInd child from this.Node and this.IsReadOnly.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinOptInd ItinOptInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinOptInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Gives a SepInd wrapper over the same node. A write through it is permitted only
				/// when this DocumentSelect was not read-only.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._SepInd SepInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._SepInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Returns a new PocketItinCnt wrapper on each access, using the node-and-flag
				/// constructor.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinCnt PocketItinCnt  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinCnt(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Builds the PocketItinsDestInd child from the parent's node and flag.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinsDestInd PocketItinsDestInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinsDestInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Last of the DocumentSelect accessors. It returns a DeliveryDocsInd wrapper made
				/// the same way as the others.
				/// </summary>
				public  DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DeliveryDocsInd DeliveryDocsInd  {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DeliveryDocsInd(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Typed wrapper for the TkOnlyInd element. Its four constructors differ only in
				/// what they pass to Nod alongside the fixed name. An existing node comes with the
				/// caller's read-only flag, an XML string or no argument forces the flag to true,
				/// and a node list with an index carries no flag at all.
				/// </summary>
				public class _TkOnlyInd : HostInterface.Transactions.BaseClasses.Nod {
					/// <summary>
					/// Form used by parent accessors. The caller's node and read-only flag go to
					/// Nod unchanged.
					/// </summary>
					public _TkOnlyInd(XmlNode node, bool isReadOnly) : base("TkOnlyInd", node, isReadOnly) {}
					/// <summary>
					/// A wrapper built from a raw XML string is always read-only, because true is
					/// passed whatever the caller intends.
					/// </summary>
					public _TkOnlyInd(string xml) : base("TkOnlyInd", xml, true) {}
					/// <summary>
					/// The parameterless form also passes true, so a TkOnlyInd made this way is
					/// read-only.
					/// </summary>
					public _TkOnlyInd() : base("TkOnlyInd", true) {}
					/// <summary>
					/// List-and-index form used by the indexer and by the enumerator's Current.
					/// Those members pass _selectedNodeList or the enumerator's list, together with
					/// a position.
					/// </summary>
					public _TkOnlyInd(XmlNodeList nodeList, int index) : base("TkOnlyInd", nodeList, index) {}
					/// <summary>
					/// `new` hides the base indexer so callers get a _TkOnlyInd rather than the
					/// base type. Each call builds a new wrapper from _selectedNodeList and the
					/// given index.
					/// </summary>
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._TkOnlyInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._TkOnlyInd(this._selectedNodeList, index); }
					}
					/// <summary>
					/// Overrides the base enumerator so that foreach over a _TkOnlyInd yields
					/// _TkOnlyInd objects rather than base-typed items.
					/// </summary>
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._TkOnlyInd._TkOnlyIndEnum(this._selectedNodeList);
					}
					/// <summary>
					/// Returns the document that owns this element. From it, callers reach the
					/// whole request, not just this node.
					/// </summary>
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					/// <summary>
					/// Serializes the entire owning document through OuterXml, not just this
					/// element. The string therefore includes every ancestor and sibling of
					/// TkOnlyInd.
					/// </summary>
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					/// <summary>
					/// Enumerator whose Current is a TkOnlyInd wrapper built at currentPosition
					/// over the list given by GetEnumerator. Moving through the list is left to
					/// NodEnum.
					/// </summary>
					public  class _TkOnlyIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _TkOnlyIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									// A new wrapper is created on every read of Current, so two
									// reads at one position give two separate objects.
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._TkOnlyInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									// Turns an out-of-range position into
									// InvalidOperationException. That is the exception
									// IEnumerator.Current is expected to throw before the first
									// MoveNext or after the end.
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// Same layout as _TkOnlyInd, bound to the ETInd element name. Its indexer,
				/// enumerator and document accessors return ETInd wrappers.
				/// </summary>
				public class _ETInd : HostInterface.Transactions.BaseClasses.Nod {
					public _ETInd(XmlNode node, bool isReadOnly) : base("ETInd", node, isReadOnly) {}
					public _ETInd(string xml) : base("ETInd", xml, true) {}
					public _ETInd() : base("ETInd", true) {}
					public _ETInd(XmlNodeList nodeList, int index) : base("ETInd", nodeList, index) {}
					/// <summary>
					/// Returns an _ETInd, not the base type, so members specific to ETInd stay
					/// reachable after indexing.
					/// </summary>
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ETInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ETInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ETInd._ETIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _ETIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _ETIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									// Builds the ETInd item for the current position. Only an
									// IndexOutOfRangeException from this construction is
									// translated below.
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ETInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// Wraps CouponCnt with the usual four constructors. Nothing here parses or
				/// range-checks the element's value, so any numeric meaning is left to callers and
				/// to Nod.
				/// </summary>
				public class _CouponCnt : HostInterface.Transactions.BaseClasses.Nod {
					public _CouponCnt(XmlNode node, bool isReadOnly) : base("CouponCnt", node, isReadOnly) {}
					public _CouponCnt(string xml) : base("CouponCnt", xml, true) {}
					public _CouponCnt() : base("CouponCnt", true) {}
					public _CouponCnt(XmlNodeList nodeList, int index) : base("CouponCnt", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._CouponCnt this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._CouponCnt(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._CouponCnt._CouponCntEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					/// <summary>
					/// As with every wrapper here, the returned string is the whole owning
					/// document, not the CouponCnt text alone.
					/// </summary>
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _CouponCntEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _CouponCntEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._CouponCnt(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// Type returned by the DestInd accessor above, which uses the node-and-flag
				/// constructor. The string and parameterless constructors let a caller build a
				/// standalone, read-only DestInd.
				/// </summary>
				public class _DestInd : HostInterface.Transactions.BaseClasses.Nod {
					public _DestInd(XmlNode node, bool isReadOnly) : base("DestInd", node, isReadOnly) {}
					public _DestInd(string xml) : base("DestInd", xml, true) {}
					public _DestInd() : base("DestInd", true) {}
					public _DestInd(XmlNodeList nodeList, int index) : base("DestInd", nodeList, index) {}
					/// <summary>
					/// Indexing a DestInd obtained from the accessor works on that wrapper's
					/// _selectedNodeList, which is filled in by the Nod base.
					/// </summary>
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DestInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DestInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DestInd._DestIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _DestIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _DestIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DestInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									// Only IndexOutOfRangeException is translated. Any other
									// exception raised while building the wrapper passes through
									// unchanged.
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// ForceInd wrapper following the same pattern. The accessor above creates it with
				/// the parent's node and read-only flag.
				/// </summary>
				public class _ForceInd : HostInterface.Transactions.BaseClasses.Nod {
					public _ForceInd(XmlNode node, bool isReadOnly) : base("ForceInd", node, isReadOnly) {}
					public _ForceInd(string xml) : base("ForceInd", xml, true) {}
					public _ForceInd() : base("ForceInd", true) {}
					public _ForceInd(XmlNodeList nodeList, int index) : base("ForceInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ForceInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ForceInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						// The enumerator receives this wrapper's _selectedNodeList, so foreach
						// visits the same entries the indexer reaches.
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ForceInd._ForceIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _ForceIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _ForceIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ForceInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// MIRInd wrapper. Its element name string must match the accessor and the nested
				/// enumerator's type for lookups and iteration to line up.
				/// </summary>
				public class _MIRInd : HostInterface.Transactions.BaseClasses.Nod {
					public _MIRInd(XmlNode node, bool isReadOnly) : base("MIRInd", node, isReadOnly) {}
					public _MIRInd(string xml) : base("MIRInd", xml, true) {}
					public _MIRInd() : base("MIRInd", true) {}
					public _MIRInd(XmlNodeList nodeList, int index) : base("MIRInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._MIRInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._MIRInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._MIRInd._MIRIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _MIRIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _MIRIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									// Current yields an _MIRInd for the list entry at
									// currentPosition.
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._MIRInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// Locn wrapper with the standard constructor set, indexer, enumerator and document
				/// accessors.
				/// </summary>
				public class _Locn : HostInterface.Transactions.BaseClasses.Nod {
					public _Locn(XmlNode node, bool isReadOnly) : base("Locn", node, isReadOnly) {}
					public _Locn(string xml) : base("Locn", xml, true) {}
					public _Locn() : base("Locn", true) {}
					public _Locn(XmlNodeList nodeList, int index) : base("Locn", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._Locn this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._Locn(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._Locn._LocnEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						// The returned XmlDocument is the one that owns this Locn node. Edits made
						// through it act on the full request.
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _LocnEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _LocnEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._Locn(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// PCC wrapper. Like the others, a copy built from an XML string cannot be written
				/// through, since its flag is fixed to true.
				/// </summary>
				public class _PCC : HostInterface.Transactions.BaseClasses.Nod {
					public _PCC(XmlNode node, bool isReadOnly) : base("PCC", node, isReadOnly) {}
					public _PCC(string xml) : base("PCC", xml, true) {}
					public _PCC() : base("PCC", true) {}
					public _PCC(XmlNodeList nodeList, int index) : base("PCC", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PCC this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PCC(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PCC._PCCEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _PCCEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _PCCEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									// Builds the PCC item at the enumerator's position over the
									// list passed in at construction.
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PCC(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// ItinInd wrapper in the shared form. It is reached from DocumentSelect through
				/// the ItinInd accessor.
				/// </summary>
				public class _ItinInd : HostInterface.Transactions.BaseClasses.Nod {
					public _ItinInd(XmlNode node, bool isReadOnly) : base("ItinInd", node, isReadOnly) {}
					public _ItinInd(string xml) : base("ItinInd", xml, true) {}
					public _ItinInd() : base("ItinInd", true) {}
					public _ItinInd(XmlNodeList nodeList, int index) : base("ItinInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinInd this[int index] {
						// Indexer result shares nothing with this instance except the node list
						// and index it was built from.
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinInd._ItinIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _ItinIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _ItinIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// FaxInd wrapper following the same pattern as its siblings.
				/// </summary>
				public class _FaxInd : HostInterface.Transactions.BaseClasses.Nod {
					public _FaxInd(XmlNode node, bool isReadOnly) : base("FaxInd", node, isReadOnly) {}
					public _FaxInd(string xml) : base("FaxInd", xml, true) {}
					public _FaxInd() : base("FaxInd", true) {}
					public _FaxInd(XmlNodeList nodeList, int index) : base("FaxInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._FaxInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._FaxInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._FaxInd._FaxIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _FaxIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _FaxIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._FaxInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									// Keeps foreach callers seeing the standard enumerator
									// exception rather than an index error.
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// ItinOptInd wrapper. Its enumerator type is nested inside it, and GetEnumerator
				/// creates that enumerator from _selectedNodeList.
				/// </summary>
				public class _ItinOptInd : HostInterface.Transactions.BaseClasses.Nod {
					public _ItinOptInd(XmlNode node, bool isReadOnly) : base("ItinOptInd", node, isReadOnly) {}
					public _ItinOptInd(string xml) : base("ItinOptInd", xml, true) {}
					public _ItinOptInd() : base("ItinOptInd", true) {}
					public _ItinOptInd(XmlNodeList nodeList, int index) : base("ItinOptInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinOptInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinOptInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinOptInd._ItinOptIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _ItinOptIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _ItinOptIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._ItinOptInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// SepInd wrapper, identical in structure to the other indicator wrappers in
				/// DocumentSelect.
				/// </summary>
				public class _SepInd : HostInterface.Transactions.BaseClasses.Nod {
					public _SepInd(XmlNode node, bool isReadOnly) : base("SepInd", node, isReadOnly) {}
					public _SepInd(string xml) : base("SepInd", xml, true) {}
					public _SepInd() : base("SepInd", true) {}
					public _SepInd(XmlNodeList nodeList, int index) : base("SepInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._SepInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._SepInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._SepInd._SepIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						// Serializes from _node's owning document, so the output is the same
						// whichever SepInd entry the wrapper points at.
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _SepIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _SepIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._SepInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// PocketItinCnt wrapper. As with CouponCnt, no numeric validation happens at this
				/// level.
				/// </summary>
				public class _PocketItinCnt : HostInterface.Transactions.BaseClasses.Nod {
					public _PocketItinCnt(XmlNode node, bool isReadOnly) : base("PocketItinCnt", node, isReadOnly) {}
					public _PocketItinCnt(string xml) : base("PocketItinCnt", xml, true) {}
					public _PocketItinCnt() : base("PocketItinCnt", true) {}
					public _PocketItinCnt(XmlNodeList nodeList, int index) : base("PocketItinCnt", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinCnt this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinCnt(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinCnt._PocketItinCntEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _PocketItinCntEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _PocketItinCntEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									// Builds a PocketItinCnt at currentPosition. An
									// IndexOutOfRangeException here becomes
									// InvalidOperationException below.
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinCnt(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// PocketItinsDestInd wrapper, reached from DocumentSelect through the accessor of
				/// the same name.
				/// </summary>
				public class _PocketItinsDestInd : HostInterface.Transactions.BaseClasses.Nod {
					public _PocketItinsDestInd(XmlNode node, bool isReadOnly) : base("PocketItinsDestInd", node, isReadOnly) {}
					public _PocketItinsDestInd(string xml) : base("PocketItinsDestInd", xml, true) {}
					public _PocketItinsDestInd() : base("PocketItinsDestInd", true) {}
					public _PocketItinsDestInd(XmlNodeList nodeList, int index) : base("PocketItinsDestInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinsDestInd this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinsDestInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinsDestInd._PocketItinsDestIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _PocketItinsDestIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _PocketItinsDestIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._PocketItinsDestInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
				/// <summary>
				/// DeliveryDocsInd wrapper. It is the last of the DocumentSelect children and is
				/// built like the rest.
				/// </summary>
				public class _DeliveryDocsInd : HostInterface.Transactions.BaseClasses.Nod {
					public _DeliveryDocsInd(XmlNode node, bool isReadOnly) : base("DeliveryDocsInd", node, isReadOnly) {}
					public _DeliveryDocsInd(string xml) : base("DeliveryDocsInd", xml, true) {}
					public _DeliveryDocsInd() : base("DeliveryDocsInd", true) {}
					public _DeliveryDocsInd(XmlNodeList nodeList, int index) : base("DeliveryDocsInd", nodeList, index) {}
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DeliveryDocsInd this[int index] {
						// Returns a DeliveryDocsInd for the given index over _selectedNodeList.
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DeliveryDocsInd(this._selectedNodeList, index); }
					}
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DeliveryDocsInd._DeliveryDocsIndEnum(this._selectedNodeList);
					}
					public XmlDocument GetXmlDocument() {
						return this._node.OwnerDocument;
					}
					public string GetXmlDocumentAsString() {
						return this._node.OwnerDocument.OuterXml;
					}
					public  class _DeliveryDocsIndEnum : HostInterface.Transactions.BaseClasses.NodEnum {
						public _DeliveryDocsIndEnum(XmlNodeList nodeList) : base(nodeList) {}
						public override object Current
						{
							get {
								try
								{
									return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._DocumentSelect._DeliveryDocsInd(this._nodeList, currentPosition);
								}
								catch (System.IndexOutOfRangeException) {
									throw new System.InvalidOperationException();
								}
							}
						}
					}
				}
			}
			public partial class _SatelliteTicketPrinting : HostInterface.Transactions.BaseClasses.Nod {
				/// <summary>
				/// SatelliteTicketPrinting is a sibling of DocumentSelect under
				/// UpdateModifiersMods. It uses the same constructor set, and this node-and-flag
				/// form passes both values straight to Nod.
				/// </summary>
				public _SatelliteTicketPrinting(XmlNode node, bool isReadOnly) : base("SatelliteTicketPrinting", node, isReadOnly) {}
				/// <summary>
				/// Building from an XML string gives a read-only SatelliteTicketPrinting, because
				/// true is always passed.
				/// </summary>
				public _SatelliteTicketPrinting(string xml) : base("SatelliteTicketPrinting", xml, true) {}
				public _SatelliteTicketPrinting() : base("SatelliteTicketPrinting", true) {}
				public _SatelliteTicketPrinting(XmlNodeList nodeList, int index) : base("SatelliteTicketPrinting", nodeList, index) {}
				/// <summary>
				/// Hides the base indexer so that indexing yields a _SatelliteTicketPrinting built
				/// from _selectedNodeList and the index.
				/// </summary>
				public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting this[int index] {
					get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting(this._selectedNodeList, index); }
				}
				/// <summary>
				/// Hands _selectedNodeList to the nested enumerator, so foreach yields
				/// SatelliteTicketPrinting wrappers.
				/// </summary>
				public override IEnumerator GetEnumerator() {
					return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._SatelliteTicketPrintingEnum(this._selectedNodeList);
				}
				/// <summary>
				/// Returns the owning document of this SatelliteTicketPrinting node.
				/// </summary>
				public XmlDocument GetXmlDocument() {
					return this._node.OwnerDocument;
				}
				public string GetXmlDocumentAsString() {
					return this._node.OwnerDocument.OuterXml;
				}
				/// <summary>
				/// Child accessors follow the DocumentSelect pattern: each read builds a new
				/// wrapper from this Node and IsReadOnly.
				/// </summary>
				public DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._IATANum IATANum {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._IATANum(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Returns a ChkDigit wrapper built on this node with the same read-only state.
				/// </summary>
				public DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._ChkDigit ChkDigit {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._ChkDigit(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Returns a Pseudo wrapper constructed the same way as IATANum and ChkDigit.
				/// </summary>
				public DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._Pseudo Pseudo {
					get {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._Pseudo(this.Node, this.IsReadOnly);
					}
				}
				/// <summary>
				/// Enumerator for repeated SatelliteTicketPrinting elements. Stepping through the
				/// list comes from NodEnum, and this class only shapes Current.
				/// </summary>
				public class _SatelliteTicketPrintingEnum : HostInterface.Transactions.BaseClasses.NodEnum {
					public _SatelliteTicketPrintingEnum(XmlNodeList nodeList) : base(nodeList) {}
					public override object Current  {
						get {
							try
							{
								// Each read of Current builds a new SatelliteTicketPrinting at
								// currentPosition.
								return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting(this._nodeList, currentPosition);
							}
							catch (System.IndexOutOfRangeException) {
								// Reports an out-of-range position the way IEnumerator.Current is
								// expected to, as InvalidOperationException.
								throw new System.InvalidOperationException();
							}
						}
					}
				}
				public partial class _IATANum : HostInterface.Transactions.BaseClasses.Nod {
					/// <summary>
					/// IATANum wrapper, created by the IATANum accessor with the parent's node and
					/// flag. The class is partial, so more members may be declared elsewhere.
					/// </summary>
					public _IATANum(XmlNode node, bool isReadOnly) : base("IATANum", node, isReadOnly) {}
					public _IATANum(string xml) : base("IATANum", xml, true) {}
					public _IATANum() : base("IATANum", true) {}
					public _IATANum(XmlNodeList nodeList, int index) : base("IATANum", nodeList, index) {}
					/// <summary>
					/// Indexing returns an _IATANum over _selectedNodeList rather than the base
					/// type.
					/// </summary>
					public new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._IATANum this[int index] {
						get { return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._IATANum(this._selectedNodeList, index); }
					}
					/// <summary>
					/// Creates the nested IATANum enumerator over _selectedNodeList for foreach.
					/// </summary>
					public override IEnumerator GetEnumerator() {
						return new DocProdFareRequote_1_0.Request._UpdateModifiersMods._SatelliteTicketPrinting._IATANum._IATANumEnum(this._selectedNodeList);
					}
				}
				
			}
			
		}
	}
}
