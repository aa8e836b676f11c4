/*
 * Typed wrappers over the elements of a request's update-modifier section, with the credit-card
 * form-of-payment block and its children as nested classes. Each class ties one fixed element name
 * to the Nod base and offers four constructors and an indexer; most also add an enumerator and
 * access to the owning XmlDocument. Parent properties such as ID or Amt build a fresh child
 * wrapper from the parent's own Node and IsReadOnly, so navigation runs from _CreditCardFOP down
 * through _AdditionalInfoAry and _AdditionalInfo to _ID and _Dt. Enumerators hand out a new
 * wrapper for each position of the node list they were given.
 */
using System;
using System.Xml;
using System.Collections;
using HostInterface.Transactions.BaseClasses;

namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
	public partial class Request : Nod
	{
	
		public partial class _UpdateModifiersMods:Nod
		{
		public partial class _FareNumInfo:Nod
			{
				public partial class _FareNumAry:Nod
				{

				public partial class _FareNumAryEnum:NodEnum
					{
						/// <summary>
						/// Current builds a new _FareNumAry from _nodeList and the enumerator's
						/// current position on every read rather than returning a stored object, so
						/// two reads at the same position give two distinct objects built from the
						/// same list and index.
						/// </summary>
						public override object Current
						{
							get
							{
								try
								{
									return new _FareNumAry(_nodeList, currentPosition);
								}
								catch(IndexOutOfRangeException)
								{
									// An IndexOutOfRangeException raised while building the
									// wrapper is turned into InvalidOperationException, the
									// exception IEnumerator.Current is expected to raise when the
									// enumerator sits before the first element or past the last.
									throw new InvalidOperationException();
								}
							}
						}
					}
				/// <summary>
				/// Wrapper whose four constructors all pass the fixed name "FareNum" to Nod as
				/// their first argument; changing that string changes the name handed to the base
				/// for every instance of this class.
				/// </summary>
				public class _FareNum:Nod
				{
				/// <summary>
				/// Wraps an existing XmlNode and forwards the caller's isReadOnly flag unchanged,
				/// which is how parent properties pass their own read-only setting down.
				/// </summary>
				public _FareNum(XmlNode node, bool isReadOnly):base("FareNum", node, isReadOnly)
						{
						}
					
				/// <summary>
				/// Builds from an XML string; unlike the node overload, the final base argument is
				/// fixed at true and cannot be chosen by the caller.
				/// </summary>
				public _FareNum(string xml):base("FareNum", xml, true)
						{
						}
					
				/// <summary>
				/// The no-argument form also fixes the final base argument at true.
				/// </summary>
				public _FareNum():base("FareNum", true)
						{
						}
					
				/// <summary>
				/// Positional form: the base receives the node list and index, the pair the indexer
				/// and _FareNumEnum.Current use to make one wrapper per list entry.
				/// </summary>
				public _FareNum(XmlNodeList nodeList, int index):base("FareNum", nodeList, index)
						{
						}
					
				/// <summary>
				/// Creates a new _FareNum from _selectedNodeList at the given index on each access,
				/// with no caching; reading item[2] twice yields two separate objects, both built
				/// from the same list and index 2.
				/// </summary>
				public _FareNum this[int index]
						{
							get
							{
								return new _FareNum(_selectedNodeList, index);
							}
						}
					
				/// <summary>
				/// The enumerator is given _selectedNodeList, the same list the indexer reads, so
				/// foreach and indexed access draw from one source.
				/// </summary>
				public override System.Collections.IEnumerator GetEnumerator()
						{
							return new _FareNumEnum(_selectedNodeList);
						}
					
				/// <summary>
				/// Returns the XmlDocument that owns the wrapped node, a shared reference rather
				/// than a copy, so every wrapper over nodes of one document returns the same
				/// object.
				/// </summary>
				public System.Xml.XmlDocument GetXmlDocument()
						{
							return _node.OwnerDocument;
						}
					
				/// <summary>
				/// OuterXml is read from the owner document, so the result is the markup of the
				/// whole document, not just this element, and the full document is serialized again
				/// on each call.
				/// </summary>
				public string GetXmlDocumentAsString()
						{
							return _node.OwnerDocument.OuterXml;
						}
					

				/// <summary>
				/// Enumerator for _FareNum; the constructor only hands the list to NodEnum, and
				/// currentPosition read by Current comes from that base.
				/// </summary>
				public class _FareNumEnum:NodEnum
						{
							public _FareNumEnum(XmlNodeList nodeList):base(nodeList)
							{}

						public override object Current
							{
								get
								{
									try
									{
										return new _FareNum(_nodeList, currentPosition);
									}
									catch(IndexOutOfRangeException)
									{
										// Same translation of IndexOutOfRangeException into
										// InvalidOperationException as in the array enumerator,
										// keeping the IEnumerator contract for positions outside
										// the list.
										throw new InvalidOperationException();
									}
								}
							}
						}
				}
				}
			}
		public partial class _CreditCardFOP:Nod
			{
			/// <summary>
			/// Wrapper for the "CreditCardFOP" element; its properties from ID through
			/// AdditionalInfoAry each return a new child built from this instance's Node and
			/// IsReadOnly, so a child taken from a read-only parent carries the same flag.
			/// </summary>
			public _CreditCardFOP(XmlNode node, bool isReadOnly):base("CreditCardFOP", node, isReadOnly)
				{
				}
					
			/// <summary>
			/// String form: the final base argument is fixed at true here, whereas the node form
			/// above lets the caller pick the flag.
			/// </summary>
			public _CreditCardFOP(string xml):base("CreditCardFOP", xml, true)
				{
				}
					
			public _CreditCardFOP():base("CreditCardFOP", true)
				{
				}
					
			/// <summary>
			/// Positional form used by the indexer and by _CreditCardFOPEnum to wrap one entry of a
			/// node list.
			/// </summary>
			public _CreditCardFOP(XmlNodeList nodeList, int index):base("CreditCardFOP", nodeList, index)
				{
				}
					
			/// <summary>
			/// Each access creates a new _CreditCardFOP over _selectedNodeList at the given index;
			/// the index is passed through unchanged and is not checked here.
			/// </summary>
			public _CreditCardFOP this[int index]
				{
					get
					{
						return new _CreditCardFOP(_selectedNodeList, index);
					}
				}
					
			/// <summary>
			/// Hands _selectedNodeList to _CreditCardFOPEnum, so foreach over a card wrapper yields
			/// _CreditCardFOP objects, one per list position.
			/// </summary>
			public override System.Collections.IEnumerator GetEnumerator()
				{
					return new _CreditCardFOPEnum(_selectedNodeList);
				}
					
			public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}
					
			/// <summary>
			/// Serializes the entire owning document, not only this card element.
			/// </summary>
			public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
					
			/// <summary>
			/// Each read constructs a new _ID from base.Node and base.IsReadOnly, so the child
			/// inherits the card's read-only setting; nothing is cached between reads, so two reads
			/// give two distinct objects.
			/// </summary>
			public _ID ID{
				get
				{
					return new _ID(base.Node, base.IsReadOnly);
				}
				}
					
			public _Type Type{
				get
				{
					return new _Type(base.Node, base.IsReadOnly);
				}
				}
					
			/// <summary>
			/// Same pass-down as ID: a fresh _Currency sharing the card's node and flag on every
			/// read.
			/// </summary>
			public _Currency Currency{
				get
				{
					return new _Currency(base.Node, base.IsReadOnly);
				}
				}
					
			/// <summary>
			/// A fresh _Amt per read; store the returned object when using it several times to
			/// avoid building a new wrapper each time.
			/// </summary>
			public _Amt Amt{
				get
				{
					return new _Amt(base.Node, base.IsReadOnly);
				}
				}
					
			/// <summary>
			/// Returns a new _ExpDt built from the card's node and read-only flag.
			/// </summary>
			public _ExpDt ExpDt{
				get
				{
					return new _ExpDt(base.Node, base.IsReadOnly);
				}
				}
					
			public _TransType TransType{
				get
				{
					return new _TransType(base.Node, base.IsReadOnly);
				}
				}
					
			/// <summary>
			/// Returns a new _ApprovalInd from the same node and flag, following the pattern of the
			/// other child properties.
			/// </summary>
			public _ApprovalInd ApprovalInd{
				get
				{
					return new _ApprovalInd(base.Node, base.IsReadOnly);
				}
				}
					
			public _AcceptOverride AcceptOverride{
				get
				{
					return new _AcceptOverride(base.Node, base.IsReadOnly);
				}
				}
					
			public _ValidationBypassReq ValidationBypassReq{
				get
				{
					return new _ValidationBypassReq(base.Node, base.IsReadOnly);
				}
				}
					
			/// <summary>
			/// A fresh _Vnd wrapper on every read, sharing the card's node and flag.
			/// </summary>
			public _Vnd Vnd{
				get
				{
					return new _Vnd(base.Node, base.IsReadOnly);
				}
				}
					
			public _Acct Acct{
				get
				{
					return new _Acct(base.Node, base.IsReadOnly);
				}
				}
					
			/// <summary>
			/// Entry point to the nested array wrapper; from it, AdditionalInfo and then ID or Dt
			/// are reached by the same hand-down of node and read-only flag.
			/// </summary>
			public _AdditionalInfoAry AdditionalInfoAry{
				get
				{
					return new _AdditionalInfoAry(base.Node, base.IsReadOnly);
				}
				}
					

			/// <summary>
			/// Enumerator for _CreditCardFOP; the list passed in is kept by NodEnum, which also
			/// supplies currentPosition.
			/// </summary>
			public class _CreditCardFOPEnum:NodEnum
				{
					public _CreditCardFOPEnum(XmlNodeList nodeList):base(nodeList)
					{}

				public override object Current
					{
						get
						{
							try
							{
								return new _CreditCardFOP(_nodeList, currentPosition);
							}
							catch(IndexOutOfRangeException)
							{
								// Translates an out-of-range position into
								// InvalidOperationException, as IEnumerator.Current is expected to
								// do before the first MoveNext or after the end.
								throw new InvalidOperationException();
							}
						}
					}
				}
			/// <summary>
			/// This _ID belongs to _CreditCardFOP; _AdditionalInfo declares its own _ID further
			/// down, and each ID property resolves to the _ID nested nearest to it.
			/// </summary>
			public class _ID:Nod
					{
					public _ID(XmlNode node, bool isReadOnly):base("ID", node, isReadOnly)
							{
							}
						
					public _ID(string xml):base("ID", xml, true)
							{
							}
						
					public _ID():base("ID", true)
							{
							}
						
					/// <summary>
					/// Positional form, used by this class's indexer and by _IDEnum.
					/// </summary>
					public _ID(XmlNodeList nodeList, int index):base("ID", nodeList, index)
							{
							}
						
					public _ID this[int index]
							{
								get
								{
									// Returns a new _ID for the given index of _selectedNodeList
									// on each access.
									return new _ID(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _IDEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _IDEnum:NodEnum
							{
								public _IDEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											// Yields a new card-level _ID for the enumerator's
											// current position.
											return new _ID(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _Type:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "Type", built the same way as _ID; _TypeEnum
					/// yields _Type objects.
					/// </summary>
					public _Type(XmlNode node, bool isReadOnly):base("Type", node, isReadOnly)
							{
							}
						
					public _Type(string xml):base("Type", xml, true)
							{
							}
						
					public _Type():base("Type", true)
							{
							}
						
					public _Type(XmlNodeList nodeList, int index):base("Type", nodeList, index)
							{
							}
						
					public _Type this[int index]
							{
								get
								{
									// Builds a _Type from _selectedNodeList at the requested
									// index, creating a new object each time.
									return new _Type(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _TypeEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _TypeEnum:NodEnum
							{
								public _TypeEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _Type(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _Currency:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "Currency"; reached through
					/// _CreditCardFOP.Currency, which hands over the card's node and read-only
					/// flag.
					/// </summary>
					public _Currency(XmlNode node, bool isReadOnly):base("Currency", node, isReadOnly)
							{
							}
						
					/// <summary>
					/// The string form fixes the final base argument at true, as in every sibling
					/// class.
					/// </summary>
					public _Currency(string xml):base("Currency", xml, true)
							{
							}
						
					public _Currency():base("Currency", true)
							{
							}
						
					public _Currency(XmlNodeList nodeList, int index):base("Currency", nodeList, index)
							{
							}
						
					public _Currency this[int index]
							{
								get
								{
									return new _Currency(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _CurrencyEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _CurrencyEnum:NodEnum
							{
								public _CurrencyEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _Currency(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _Amt:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "Amt"; its indexer and _AmtEnum both build new
					/// _Amt objects from a node list and index.
					/// </summary>
					public _Amt(XmlNode node, bool isReadOnly):base("Amt", node, isReadOnly)
							{
							}
						
					public _Amt(string xml):base("Amt", xml, true)
							{
							}
						
					public _Amt():base("Amt", true)
							{
							}
						
					public _Amt(XmlNodeList nodeList, int index):base("Amt", nodeList, index)
							{
							}
						
					public _Amt this[int index]
							{
								get
								{
									return new _Amt(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								// Enumerates _selectedNodeList as _Amt objects through _AmtEnum.
								return new _AmtEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _AmtEnum:NodEnum
							{
								public _AmtEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _Amt(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _ExpDt:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "ExpDt"; created by _CreditCardFOP.ExpDt with the
					/// parent's node and flag.
					/// </summary>
					public _ExpDt(XmlNode node, bool isReadOnly):base("ExpDt", node, isReadOnly)
							{
							}
						
					public _ExpDt(string xml):base("ExpDt", xml, true)
							{
							}
						
					public _ExpDt():base("ExpDt", true)
							{
							}
						
					public _ExpDt(XmlNodeList nodeList, int index):base("ExpDt", nodeList, index)
							{
							}
						
					public _ExpDt this[int index]
							{
								get
								{
									return new _ExpDt(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _ExpDtEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _ExpDtEnum:NodEnum
							{
								public _ExpDtEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											// Builds an _ExpDt for the current position; an
											// out-of-range position surfaces as
											// InvalidOperationException.
											return new _ExpDt(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _TransType:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "TransType", following the same constructor set as
					/// its siblings.
					/// </summary>
					public _TransType(XmlNode node, bool isReadOnly):base("TransType", node, isReadOnly)
							{
							}
						
					public _TransType(string xml):base("TransType", xml, true)
							{
							}
						
					public _TransType():base("TransType", true)
							{
							}
						
					public _TransType(XmlNodeList nodeList, int index):base("TransType", nodeList, index)
							{
							}
						
					public _TransType this[int index]
							{
								get
								{
									return new _TransType(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _TransTypeEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								// Returns the whole owning document's markup, the same string any
								// sibling wrapper over that document would give.
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _TransTypeEnum:NodEnum
							{
								public _TransTypeEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _TransType(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _ApprovalInd:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "ApprovalInd"; node form forwards the caller's
					/// read-only flag.
					/// </summary>
					public _ApprovalInd(XmlNode node, bool isReadOnly):base("ApprovalInd", node, isReadOnly)
							{
							}
						
					public _ApprovalInd(string xml):base("ApprovalInd", xml, true)
							{
							}
						
					public _ApprovalInd():base("ApprovalInd", true)
							{
							}
						
					public _ApprovalInd(XmlNodeList nodeList, int index):base("ApprovalInd", nodeList, index)
							{
							}
						
					public _ApprovalInd this[int index]
							{
								get
								{
									return new _ApprovalInd(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _ApprovalIndEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _ApprovalIndEnum:NodEnum
							{
								public _ApprovalIndEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _ApprovalInd(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _AcceptOverride:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "AcceptOverride"; the name string is the only
					/// difference from the other child wrappers.
					/// </summary>
					public _AcceptOverride(XmlNode node, bool isReadOnly):base("AcceptOverride", node, isReadOnly)
							{
							}
						
					public _AcceptOverride(string xml):base("AcceptOverride", xml, true)
							{
							}
						
					public _AcceptOverride():base("AcceptOverride", true)
							{
							}
						
					public _AcceptOverride(XmlNodeList nodeList, int index):base("AcceptOverride", nodeList, index)
							{
							}
						
					public _AcceptOverride this[int index]
							{
								get
								{
									// New _AcceptOverride per access, built from _selectedNodeList
									// at the given index.
									return new _AcceptOverride(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _AcceptOverrideEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _AcceptOverrideEnum:NodEnum
							{
								public _AcceptOverrideEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _AcceptOverride(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _ValidationBypassReq:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "ValidationBypassReq"; reached via the card's
					/// ValidationBypassReq property.
					/// </summary>
					public _ValidationBypassReq(XmlNode node, bool isReadOnly):base("ValidationBypassReq", node, isReadOnly)
							{
							}
						
					public _ValidationBypassReq(string xml):base("ValidationBypassReq", xml, true)
							{
							}
						
					public _ValidationBypassReq():base("ValidationBypassReq", true)
							{
							}
						
					public _ValidationBypassReq(XmlNodeList nodeList, int index):base("ValidationBypassReq", nodeList, index)
							{
							}
						
					public _ValidationBypassReq this[int index]
							{
								get
								{
									return new _ValidationBypassReq(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _ValidationBypassReqEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _ValidationBypassReqEnum:NodEnum
							{
								public _ValidationBypassReqEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											// Builds a _ValidationBypassReq for the current
											// position of the enumerator's list.
											return new _ValidationBypassReq(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _Vnd:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "Vnd"; constructors mirror those of the other
					/// children of the card.
					/// </summary>
					public _Vnd(XmlNode node, bool isReadOnly):base("Vnd", node, isReadOnly)
							{
							}
						
					public _Vnd(string xml):base("Vnd", xml, true)
							{
							}
						
					public _Vnd():base("Vnd", true)
							{
							}
						
					public _Vnd(XmlNodeList nodeList, int index):base("Vnd", nodeList, index)
							{
							}
						
					public _Vnd this[int index]
							{
								get
								{
									return new _Vnd(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _VndEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _VndEnum:NodEnum
							{
								public _VndEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _Vnd(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public class _Acct:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "Acct"; obtained from _CreditCardFOP.Acct with the
					/// card's node and flag.
					/// </summary>
					public _Acct(XmlNode node, bool isReadOnly):base("Acct", node, isReadOnly)
							{
							}
						
					public _Acct(string xml):base("Acct", xml, true)
							{
							}
						
					public _Acct():base("Acct", true)
							{
							}
						
					public _Acct(XmlNodeList nodeList, int index):base("Acct", nodeList, index)
							{
							}
						
					public _Acct this[int index]
							{
								get
								{
									return new _Acct(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _AcctEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						

					public class _AcctEnum:NodEnum
							{
								public _AcctEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											// Yields a new _Acct for the enumerator's current
											// position.
											return new _Acct(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											throw new InvalidOperationException();
										}
									}
								}
							}
					}
			public partial class _AdditionalInfoAry:Nod
					{
					/// <summary>
					/// Wrapper bound to the name "AdditionalInfoAry"; unlike the leaf wrappers it
					/// also exposes an AdditionalInfo property, so it sits between the card and the
					/// _AdditionalInfo entries.
					/// </summary>
					public _AdditionalInfoAry(XmlNode node, bool isReadOnly):base("AdditionalInfoAry", node, isReadOnly)
							{
							}
						
					public _AdditionalInfoAry(string xml):base("AdditionalInfoAry", xml, true)
							{
							}
						
					public _AdditionalInfoAry():base("AdditionalInfoAry", true)
							{
							}
						
					public _AdditionalInfoAry(XmlNodeList nodeList, int index):base("AdditionalInfoAry", nodeList, index)
							{
							}
						
					public _AdditionalInfoAry this[int index]
							{
								get
								{
									// Returns a new _AdditionalInfoAry for the given index of
									// _selectedNodeList.
									return new _AdditionalInfoAry(_selectedNodeList, index);
								}
							}
						
					public override System.Collections.IEnumerator GetEnumerator()
							{
								return new _AdditionalInfoAryEnum(_selectedNodeList);
							}
						
					public System.Xml.XmlDocument GetXmlDocument()
							{
								return _node.OwnerDocument;
							}
						
					public string GetXmlDocumentAsString()
							{
								return _node.OwnerDocument.OuterXml;
							}
						
					/// <summary>
					/// Builds a new _AdditionalInfo from this wrapper's node and read-only flag on
					/// every read, continuing the hand-down from the card.
					/// </summary>
					public _AdditionalInfo AdditionalInfo{
						get
						{
							return new _AdditionalInfo(base.Node, base.IsReadOnly);
						}
						}
						

					public class _AdditionalInfoAryEnum:NodEnum
							{
								public _AdditionalInfoAryEnum(XmlNodeList nodeList):base(nodeList)
								{}

							public override object Current
								{
									get
									{
										try
										{
											return new _AdditionalInfoAry(_nodeList, currentPosition);
										}
										catch(IndexOutOfRangeException)
										{
											// Out-of-range positions become
											// InvalidOperationException here as in every
											// enumerator in this hierarchy.
											throw new InvalidOperationException();
										}
									}
								}
							}
				public partial class _AdditionalInfo:Nod
							{
							/// <summary>
							/// Wrapper bound to the name "AdditionalInfo", with ID and Dt children
							/// and its own enumerator.
							/// </summary>
							public _AdditionalInfo(XmlNode node, bool isReadOnly):base("AdditionalInfo", node, isReadOnly)
									{
									}
								
							public _AdditionalInfo(string xml):base("AdditionalInfo", xml, true)
									{
									}
								
							public _AdditionalInfo():base("AdditionalInfo", true)
									{
									}
								
							public _AdditionalInfo(XmlNodeList nodeList, int index):base("AdditionalInfo", nodeList, index)
									{
									}
								
							public _AdditionalInfo this[int index]
									{
										get
										{
											// New _AdditionalInfo per access from
											// _selectedNodeList at the given index.
											return new _AdditionalInfo(_selectedNodeList, index);
										}
									}
								
							public override System.Collections.IEnumerator GetEnumerator()
									{
										return new _AdditionalInfoEnum(_selectedNodeList);
									}
								
							public System.Xml.XmlDocument GetXmlDocument()
									{
										return _node.OwnerDocument;
									}
								
							public string GetXmlDocumentAsString()
									{
										return _node.OwnerDocument.OuterXml;
									}
								
							/// <summary>
							/// Resolves to _AdditionalInfo._ID, not _CreditCardFOP._ID, because C#
							/// name lookup picks the nested type closest to the property; both are
							/// bound to the name "ID" but are different types.
							/// </summary>
							public _ID ID{
								get
								{
									return new _ID(base.Node, base.IsReadOnly);
								}
								}
								
							/// <summary>
							/// Returns a new _Dt from this entry's node and read-only flag on every
							/// read.
							/// </summary>
							public _Dt Dt{
								get
								{
									return new _Dt(base.Node, base.IsReadOnly);
								}
								}
								

							public class _AdditionalInfoEnum:NodEnum
									{
										public _AdditionalInfoEnum(XmlNodeList nodeList):base(nodeList)
										{}

									public override object Current
										{
											get
											{
												try
												{
													// Builds a new _AdditionalInfo for the enumerator's
													// current position.
													return new _AdditionalInfo(_nodeList, currentPosition);
												}
												catch(IndexOutOfRangeException)
												{
													throw new InvalidOperationException();
												}
											}
										}
									}
							/// <summary>
							/// Second _ID type, nested under _AdditionalInfo; it is not
							/// interchangeable with the card-level _ID even though both pass "ID"
							/// to the base.
							/// </summary>
							public class _ID:Nod
									{
									public _ID(XmlNode node, bool isReadOnly):base("ID", node, isReadOnly)
											{
											}
										
									public _ID(string xml):base("ID", xml, true)
											{
											}
										
									public _ID():base("ID", true)
											{
											}
										
									public _ID(XmlNodeList nodeList, int index):base("ID", nodeList, index)
											{
											}
										
									public _ID this[int index]
											{
												get
												{
													return new _ID(_selectedNodeList, index);
												}
											}
										
									public override System.Collections.IEnumerator GetEnumerator()
											{
												// Its _IDEnum is also the nested one, so enumeration
												// yields _AdditionalInfo._ID objects.
												return new _IDEnum(_selectedNodeList);
											}
										
									public System.Xml.XmlDocument GetXmlDocument()
											{
												return _node.OwnerDocument;
											}
										
									public string GetXmlDocumentAsString()
											{
												return _node.OwnerDocument.OuterXml;
											}
										

									public class _IDEnum:NodEnum
											{
												public _IDEnum(XmlNodeList nodeList):base(nodeList)
												{}

											public override object Current
												{
													get
													{
														try
														{
															return new _ID(_nodeList, currentPosition);
														}
														catch(IndexOutOfRangeException)
														{
															throw new InvalidOperationException();
														}
													}
												}
											}
									}
							public partial class _Dt:Nod
									{
									/// <summary>
									/// Wrapper bound to the name "Dt", reached through
									/// _AdditionalInfo.Dt with the parent's node and read-only
									/// flag.
									/// </summary>
									public _Dt(XmlNode node, bool isReadOnly):base("Dt", node, isReadOnly)
											{
											}
										
									/// <summary>
									/// String form with the final base argument fixed at true,
									/// matching the other wrappers.
									/// </summary>
									public _Dt(string xml):base("Dt", xml, true)
											{
											}
										
									public _Dt():base("Dt", true)
											{
											}
										
									public _Dt(XmlNodeList nodeList, int index):base("Dt", nodeList, index)
											{
											}
										
									public _Dt this[int index]
											{
												get
												{
													// Builds a new _Dt from _selectedNodeList at the
													// given index on each access, with no caching.
													return new _Dt(_selectedNodeList, index);
												}
											}
									}
							}
					}
			}
		}
	}
}
