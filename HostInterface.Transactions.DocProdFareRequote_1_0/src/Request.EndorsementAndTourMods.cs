using System;
using System.Xml;
using HostInterface.Transactions.BaseClasses;
namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
	/// <summary>
	/// The <b>DocProdFareRequote_1_0.Request</b> transaction element.
	/// </summary>
	public partial class Request : Nod
	{
		/// <summary>
		/// The <b>UpdateModifiersMods</b> transaction element.
		/// </summary>
		public partial class _UpdateModifiersMods : Nod
		{
			/// <summary>
			/// The <b>PrintRLoc</b> transaction element.
			/// </summary>
			public partial class _PrintRLoc : Nod
			{
				/// <summary>
				/// The <b>Vnd</b> transaction element.
				/// </summary>
				public _Vnd Vnd
				{
					// Each read builds a new wrapper over this element's node, so two reads never
					// return the same instance. The child inherits this wrapper's read-only
					// setting.
					get 
					{
						return new _Vnd(Node, IsReadOnly);
					}
				}
				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._PrintRLoc"/> elements.
				/// </summary>
				public class _PrintRLocEnum : NodEnum
				{
					public _PrintRLocEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}

					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._PrintRLoc"/> at the current <see cref="Request._UpdateModifiersMods._PrintRLoc._PrintRLocEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Each Current read builds a new wrapper from the list and the
								// cursor position rather than caching one.
								return new _PrintRLoc(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// Reading Current before the first MoveNext or after the last item
								// surfaces here as an index error. It is rethrown as
								// InvalidOperationException, which is what IEnumerator callers
								// expect. The original exception is not kept.
								throw new InvalidOperationException();							
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>RLoc</b> transaction element.
				/// </summary>
				public class _RLoc : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _RLoc(XmlNode node, bool isReadOnly) : base ("RLoc", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc"/> instance using an Xml string.
					/// </summary>
					public _RLoc (string xml) : base ("RLoc", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc"/> instance.
					/// </summary> 
					public _RLoc () : base ("RLoc", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _RLoc (XmlNodeList nodeList, int index) : base ("RLoc", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _RLoc this[int index]
					{
						get 
						{
							// Returns a new wrapper for the given position in the selected list.
							// Whether an index outside the list is accepted is decided by the base
							// constructor.
							return new _RLoc(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// The enumerator walks the same selected list the indexer reads, so index
						// order and enumeration order match.
						return new _RLocEnum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the document that owns this node, which is the whole request and
						// not just this element. Edits made through it show up in every wrapper
						// over the same document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the whole owning document, not only this element.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc"/> elements.
					/// </summary>
					public class _RLocEnum : NodEnum
					{
						public _RLocEnum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc"/> at the current <see cref="Request._UpdateModifiersMods._PrintRLoc._RLoc._RLocEnum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper per read, as the other enumerators
									// do.
									return new _RLoc(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// Turns an out-of-range cursor into the
									// InvalidOperationException the enumerator contract calls for.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>Vnd</b> transaction element.
				/// </summary>
				public class _Vnd : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _Vnd(XmlNode node, bool isReadOnly) : base ("Vnd", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd"/> instance using an Xml string.
					/// </summary>
					public _Vnd (string xml) : base ("Vnd", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd"/> instance.
					/// </summary> 
					public _Vnd () : base ("Vnd", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _Vnd (XmlNodeList nodeList, int index) : base ("Vnd", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _Vnd this[int index]
					{
						get 
						{
							// Returns a new wrapper at the given position in the selected list on
							// every call.
							return new _Vnd(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// The enumeration order is the order of the selected node list.
						return new _VndEnum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning request document. Changes to it affect all
						// wrappers that share it.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the entire request, not only this element.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd"/> elements.
					/// </summary>
					public class _VndEnum : NodEnum
					{
						public _VndEnum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd"/> at the current <see cref="Request._UpdateModifiersMods._PrintRLoc._Vnd._VndEnum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a new wrapper from the list and the current position.
									return new _Vnd(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An index error from a cursor out of range becomes
									// InvalidOperationException, and the original exception is
									// dropped.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>PsgrReceiptOverride</b> transaction element.
			/// </summary>
			public class _PsgrReceiptOverride : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _PsgrReceiptOverride(XmlNode node, bool isReadOnly) : base ("PsgrReceiptOverride", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride"/> instance using an Xml string.
				/// </summary>
				public _PsgrReceiptOverride (string xml) : base ("PsgrReceiptOverride", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride"/> instance.
				/// </summary> 
				public _PsgrReceiptOverride () : base ("PsgrReceiptOverride", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _PsgrReceiptOverride (XmlNodeList nodeList, int index) : base ("PsgrReceiptOverride", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _PsgrReceiptOverride this[int index]
				{
					get 
					{
						// Returns a new wrapper per call; bounds handling is left to the base
						// constructor.
						return new _PsgrReceiptOverride(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// The enumerator covers the same list the indexer reads.
					return new _PsgrReceiptOverrideEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the owning document of the full request.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the full request document.
					return _node.OwnerDocument.OuterXml;
				}


				/// <summary>
				/// The <b>Gtid</b> transaction element.
				/// </summary>
				public _Gtid Gtid
				{
					get 
					{
						// Gives a new wrapper over this element's node each time and passes the
						// read-only flag down.
						return new _Gtid(Node, IsReadOnly);
					}
				}
				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride"/> elements.
				/// </summary>
				public class _PsgrReceiptOverrideEnum : NodEnum
				{
					public _PsgrReceiptOverrideEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}

					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride"/> at the current <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._PsgrReceiptOverrideEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _PsgrReceiptOverride(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// Maps an out-of-range cursor to InvalidOperationException, as
								// IEnumerator callers expect.
								throw new InvalidOperationException();							
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>Gtid</b> transaction element.
				/// </summary>
				public class _Gtid : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _Gtid(XmlNode node, bool isReadOnly) : base ("Gtid", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid"/> instance using an Xml string.
					/// </summary>
					public _Gtid (string xml) : base ("Gtid", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid"/> instance.
					/// </summary> 
					public _Gtid () : base ("Gtid", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _Gtid (XmlNodeList nodeList, int index) : base ("Gtid", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _Gtid this[int index]
					{
						get 
						{
							// Returns a new wrapper at the given index of the selected list.
							return new _Gtid(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the same selected list the indexer uses.
						return new _GtidEnum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document, not this element alone.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full owning document.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid"/> elements.
					/// </summary>
					public class _GtidEnum : NodEnum
					{
						public _GtidEnum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid"/> at the current <see cref="Request._UpdateModifiersMods._PsgrReceiptOverride._Gtid._GtidEnum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _Gtid(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor surfaces as
									// InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>EndorsementBox</b> transaction element.
			/// </summary>
			public class _EndorsementBox : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _EndorsementBox(XmlNode node, bool isReadOnly) : base ("EndorsementBox", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox"/> instance using an Xml string.
				/// </summary>
				public _EndorsementBox (string xml) : base ("EndorsementBox", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox"/> instance.
				/// </summary> 
				public _EndorsementBox () : base ("EndorsementBox", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _EndorsementBox (XmlNodeList nodeList, int index) : base ("EndorsementBox", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._EndorsementBox"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _EndorsementBox this[int index]
				{
					get 
					{
						// Returns a new wrapper per call over the selected list.
						return new _EndorsementBox(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// The enumeration order matches the indexer's positions.
					return new _EndorsementBoxEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the owning request document that all sibling wrappers share.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the entire request.
					return _node.OwnerDocument.OuterXml;
				}



				/// <summary>
				/// The <b>Endors1</b> transaction element.
				/// </summary>
				public _Endors1 Endors1
				{
					get 
					{
						// Endors1, Endors2 and Endors3 are separate wrapper types, each over this
						// same node. Every read creates a new instance that carries this wrapper's
						// read-only flag.
						return new _Endors1(Node, IsReadOnly);
					}
				}


				/// <summary>
				/// The <b>Endors2</b> transaction element.
				/// </summary>
				public _Endors2 Endors2
				{
					get 
					{
						// Builds a new wrapper on each access, as Endors1 does.
						return new _Endors2(Node, IsReadOnly);
					}
				}


				/// <summary>
				/// The <b>Endors3</b> transaction element.
				/// </summary>
				public _Endors3 Endors3
				{
					get 
					{
						// Builds a new wrapper on each access, as Endors1 does.
						return new _Endors3(Node, IsReadOnly);
					}
				}
				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._EndorsementBox"/> elements.
				/// </summary>
				public class _EndorsementBoxEnum : NodEnum
				{
					public _EndorsementBoxEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}

					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._EndorsementBox"/> at the current <see cref="Request._UpdateModifiersMods._EndorsementBox._EndorsementBoxEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _EndorsementBox(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// An out-of-range cursor becomes InvalidOperationException.
								throw new InvalidOperationException();							
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>Endors1</b> transaction element.
				/// </summary>
				public class _Endors1 : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _Endors1(XmlNode node, bool isReadOnly) : base ("Endors1", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1"/> instance using an Xml string.
					/// </summary>
					public _Endors1 (string xml) : base ("Endors1", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1"/> instance.
					/// </summary> 
					public _Endors1 () : base ("Endors1", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _Endors1 (XmlNodeList nodeList, int index) : base ("Endors1", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _Endors1 this[int index]
					{
						get 
						{
							// Returns a new wrapper at the given index of the selected list.
							return new _Endors1(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the same list the indexer reads.
						return new _Endors1Enum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full request document.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1"/> elements.
					/// </summary>
					public class _Endors1Enum : NodEnum
					{
						public _Endors1Enum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1"/> at the current <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors1._Endors1Enum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _Endors1(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor becomes InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>Endors2</b> transaction element.
				/// </summary>
				public class _Endors2 : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _Endors2(XmlNode node, bool isReadOnly) : base ("Endors2", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2"/> instance using an Xml string.
					/// </summary>
					public _Endors2 (string xml) : base ("Endors2", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2"/> instance.
					/// </summary> 
					public _Endors2 () : base ("Endors2", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _Endors2 (XmlNodeList nodeList, int index) : base ("Endors2", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _Endors2 this[int index]
					{
						get 
						{
							// Returns a new wrapper per call.
							return new _Endors2(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the selected list in its own order.
						return new _Endors2Enum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full request document.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2"/> elements.
					/// </summary>
					public class _Endors2Enum : NodEnum
					{
						public _Endors2Enum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2"/> at the current <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors2._Endors2Enum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _Endors2(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor becomes InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>Endors3</b> transaction element.
				/// </summary>
				public class _Endors3 : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _Endors3(XmlNode node, bool isReadOnly) : base ("Endors3", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3"/> instance using an Xml string.
					/// </summary>
					public _Endors3 (string xml) : base ("Endors3", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3"/> instance.
					/// </summary> 
					public _Endors3 () : base ("Endors3", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _Endors3 (XmlNodeList nodeList, int index) : base ("Endors3", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _Endors3 this[int index]
					{
						get 
						{
							// Returns a new wrapper per call.
							return new _Endors3(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the selected list in its own order.
						return new _Endors3Enum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full request document.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3"/> elements.
					/// </summary>
					public class _Endors3Enum : NodEnum
					{
						public _Endors3Enum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3"/> at the current <see cref="Request._UpdateModifiersMods._EndorsementBox._Endors3._Endors3Enum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _Endors3(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor becomes InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>BulkTicket</b> transaction element.
			/// </summary>
			public class _BulkTicket : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _BulkTicket(XmlNode node, bool isReadOnly) : base ("BulkTicket", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket"/> instance using an Xml string.
				/// </summary>
				public _BulkTicket (string xml) : base ("BulkTicket", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket"/> instance.
				/// </summary> 
				public _BulkTicket () : base ("BulkTicket", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _BulkTicket (XmlNodeList nodeList, int index) : base ("BulkTicket", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._BulkTicket"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _BulkTicket this[int index]
				{
					get 
					{
						// Returns a new wrapper per call over the selected list.
						return new _BulkTicket(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// The enumeration order matches the indexer's positions.
					return new _BulkTicketEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the owning request document.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the entire request.
					return _node.OwnerDocument.OuterXml;
				}


				/// <summary>
				/// The <b>FareConstructInd</b> transaction element.
				/// </summary>
				public _FareConstructInd FareConstructInd
				{
					get 
					{
						// This is the BulkTicket-nested FareConstructInd type. It is a different
						// type from the one under GroupTour, so the two cannot be assigned to each
						// other.
						return new _FareConstructInd(Node, IsReadOnly);
					}
				}
				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._BulkTicket"/> elements.
				/// </summary>
				public class _BulkTicketEnum : NodEnum
				{
					public _BulkTicketEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}

					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._BulkTicket"/> at the current <see cref="Request._UpdateModifiersMods._BulkTicket._BulkTicketEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _BulkTicket(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// An out-of-range cursor becomes InvalidOperationException.
								throw new InvalidOperationException();							
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>FareConstructInd</b> transaction element.
				/// </summary>
				public class _FareConstructInd : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _FareConstructInd(XmlNode node, bool isReadOnly) : base ("FareConstructInd", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd"/> instance using an Xml string.
					/// </summary>
					public _FareConstructInd (string xml) : base ("FareConstructInd", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd"/> instance.
					/// </summary> 
					public _FareConstructInd () : base ("FareConstructInd", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _FareConstructInd (XmlNodeList nodeList, int index) : base ("FareConstructInd", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _FareConstructInd this[int index]
					{
						get 
						{
							// Returns a new wrapper at the given index.
							return new _FareConstructInd(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the same list the indexer reads.
						return new _FareConstructIndEnum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full request document.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd"/> elements.
					/// </summary>
					public class _FareConstructIndEnum : NodEnum
					{
						public _FareConstructIndEnum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd"/> at the current <see cref="Request._UpdateModifiersMods._BulkTicket._FareConstructInd._FareConstructIndEnum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _FareConstructInd(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor becomes InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>NonRefundBulkTicket</b> transaction element.
			/// </summary>
			public class _NonRefundBulkTicket : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _NonRefundBulkTicket(XmlNode node, bool isReadOnly) : base ("NonRefundBulkTicket", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket"/> instance using an Xml string.
				/// </summary>
				public _NonRefundBulkTicket (string xml) : base ("NonRefundBulkTicket", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket"/> instance.
				/// </summary> 
				public _NonRefundBulkTicket () : base ("NonRefundBulkTicket", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _NonRefundBulkTicket (XmlNodeList nodeList, int index) : base ("NonRefundBulkTicket", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _NonRefundBulkTicket this[int index]
				{
					get 
					{
						// Returns a new wrapper per call. This element exposes no child accessors.
						return new _NonRefundBulkTicket(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// Enumerates the selected list in its own order.
					return new _NonRefundBulkTicketEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the whole owning document.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the full request document.
					return _node.OwnerDocument.OuterXml;
				}

				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket"/> elements.
				/// </summary>
				public class _NonRefundBulkTicketEnum : NodEnum
				{
					public _NonRefundBulkTicketEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}
		
					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket"/> at the current <see cref="Request._UpdateModifiersMods._NonRefundBulkTicket._NonRefundBulkTicketEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _NonRefundBulkTicket(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// An out-of-range cursor becomes InvalidOperationException.
								throw new InvalidOperationException();							
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>FreeFormTicket</b> transaction element.
			/// </summary>
			public class _FreeFormTicket : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _FreeFormTicket(XmlNode node, bool isReadOnly) : base ("FreeFormTicket", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket"/> instance using an Xml string.
				/// </summary>
				public _FreeFormTicket (string xml) : base ("FreeFormTicket", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket"/> instance.
				/// </summary> 
				public _FreeFormTicket () : base ("FreeFormTicket", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _FreeFormTicket (XmlNodeList nodeList, int index) : base ("FreeFormTicket", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._FreeFormTicket"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _FreeFormTicket this[int index]
				{
					get 
					{
						// Returns a new wrapper per call.
						return new _FreeFormTicket(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// Enumerates the selected list in its own order.
					return new _FreeFormTicketEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the whole owning document.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the full request document.
					return _node.OwnerDocument.OuterXml;
				}


				/// <summary>
				/// The <b>Text</b> transaction element.
				/// </summary>
				public _Text Text
				{
					get 
					{
						// Gives a new Text wrapper over this node on each read and keeps the
						// read-only flag.
						return new _Text(Node, IsReadOnly);
					}
				}
				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._FreeFormTicket"/> elements.
				/// </summary>
				public class _FreeFormTicketEnum : NodEnum
				{
					public _FreeFormTicketEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}

					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._FreeFormTicket"/> at the current <see cref="Request._UpdateModifiersMods._FreeFormTicket._FreeFormTicketEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _FreeFormTicket(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// An out-of-range cursor becomes InvalidOperationException.
								throw new InvalidOperationException();							
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>Text</b> transaction element.
				/// </summary>
				public class _Text : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _Text(XmlNode node, bool isReadOnly) : base ("Text", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text"/> instance using an Xml string.
					/// </summary>
					public _Text (string xml) : base ("Text", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text"/> instance.
					/// </summary> 
					public _Text () : base ("Text", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _Text (XmlNodeList nodeList, int index) : base ("Text", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _Text this[int index]
					{
						get 
						{
							// Returns a new wrapper per call.
							return new _Text(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the selected list in its own order.
						return new _TextEnum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full request document.
						return _node.OwnerDocument.OuterXml;
					}

					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text"/> elements.
					/// </summary>
					public class _TextEnum : NodEnum
					{
						public _TextEnum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text"/> at the current <see cref="Request._UpdateModifiersMods._FreeFormTicket._Text._TextEnum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _Text(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor becomes InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>GroupTour</b> transaction element.
			/// </summary>
			public class _GroupTour : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._GroupTour"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _GroupTour(XmlNode node, bool isReadOnly) : base ("GroupTour", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._GroupTour"/> instance using an Xml string.
				/// </summary>
				public _GroupTour (string xml) : base ("GroupTour", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._GroupTour"/> instance.
				/// </summary> 
				public _GroupTour () : base ("GroupTour", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._GroupTour"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _GroupTour (XmlNodeList nodeList, int index) : base ("GroupTour", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._GroupTour"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _GroupTour this[int index]
				{
					get 
					{
						// Returns a new wrapper per call.
						return new _GroupTour(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// Enumerates the selected list in its own order.
					return new _GroupTourEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the whole owning document.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the full request document.
					return _node.OwnerDocument.OuterXml;
				}


				/// <summary>
				/// The <b>FareConstructInd</b> transaction element.
				/// </summary>
				public _FareConstructInd FareConstructInd
				{
					get 
					{
						// This is the GroupTour-nested FareConstructInd type, distinct from the
						// BulkTicket one even though the element name is the same.
						return new _FareConstructInd(Node, IsReadOnly);
					}
				}
				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._GroupTour"/> elements.
				/// </summary>
				public class _GroupTourEnum : NodEnum
				{
					public _GroupTourEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}

					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._GroupTour"/> at the current <see cref="Request._UpdateModifiersMods._GroupTour._GroupTourEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _GroupTour(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// An out-of-range cursor becomes InvalidOperationException.
								throw new InvalidOperationException();							
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>FareConstructInd</b> transaction element.
				/// </summary>
				public class _FareConstructInd : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _FareConstructInd(XmlNode node, bool isReadOnly) : base ("FareConstructInd", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd"/> instance using an Xml string.
					/// </summary>
					public _FareConstructInd (string xml) : base ("FareConstructInd", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd"/> instance.
					/// </summary> 
					public _FareConstructInd () : base ("FareConstructInd", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _FareConstructInd (XmlNodeList nodeList, int index) : base ("FareConstructInd", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _FareConstructInd this[int index]
					{
						get 
						{
							// Returns a new wrapper per call.
							return new _FareConstructInd(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the selected list in its own order.
						return new _FareConstructIndEnum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full request document.
						return _node.OwnerDocument.OuterXml;
					}
					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd"/> elements.
					/// </summary>
					public class _FareConstructIndEnum : NodEnum
					{
						public _FareConstructIndEnum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd"/> at the current <see cref="Request._UpdateModifiersMods._GroupTour._FareConstructInd._FareConstructIndEnum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _FareConstructInd(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor becomes InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>FreeTicket</b> transaction element.
			/// </summary>
			public class _FreeTicket : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._FreeTicket"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _FreeTicket(XmlNode node, bool isReadOnly) : base ("FreeTicket", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._FreeTicket"/> instance using an Xml string.
				/// </summary>
				public _FreeTicket (string xml) : base ("FreeTicket", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._FreeTicket"/> instance.
				/// </summary> 
				public _FreeTicket () : base ("FreeTicket", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._FreeTicket"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _FreeTicket (XmlNodeList nodeList, int index) : base ("FreeTicket", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._FreeTicket"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _FreeTicket this[int index]
				{
					get 
					{
						// Returns a new wrapper per call. This element exposes no child accessors.
						return new _FreeTicket(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// Enumerates the selected list in its own order.
					return new _FreeTicketEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the whole owning document.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the full request document.
					return _node.OwnerDocument.OuterXml;
				}

				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._FreeTicket"/> elements.
				/// </summary>
				public class _FreeTicketEnum : NodEnum
				{
					public _FreeTicketEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}
		
					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._FreeTicket"/> at the current <see cref="Request._UpdateModifiersMods._FreeTicket._FreeTicketEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _FreeTicket(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// An out-of-range cursor becomes InvalidOperationException.
								throw new InvalidOperationException();							
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>TourCode</b> transaction element.
			/// </summary>
			public class _TourCode : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._TourCode"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _TourCode(XmlNode node, bool isReadOnly) : base ("TourCode", node, isReadOnly)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._TourCode"/> instance using an Xml string.
				/// </summary>
				public _TourCode (string xml) : base ("TourCode", xml, true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._TourCode"/> instance.
				/// </summary> 
				public _TourCode () : base ("TourCode", true)
				{
				}

				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._TourCode"/> using an <b>XmlNodeList</b> object.
				/// </summary> 
				public _TourCode (XmlNodeList nodeList, int index) : base ("TourCode", nodeList, index)
				{
				}
				
				/// <summary>
				/// Indexer for the <see cref="Request._UpdateModifiersMods._TourCode"/> and transaction element. Will default to non-listed index 
				/// values and will not error.
				/// </summary>
				public _TourCode this[int index]
				{
					get 
					{
						// Returns a new wrapper per call.
						return new _TourCode(_selectedNodeList, index);
					}
				}
				
				public override System.Collections.IEnumerator GetEnumerator() 
				{
					// Enumerates the selected list in its own order.
					return new _TourCodeEnum(_selectedNodeList);
				}
		
				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public XmlDocument GetXmlDocument()
				{	
					// Returns the whole owning document.
					return _node.OwnerDocument;						
				}

				/// <summary>
				/// Returns the complete Xml for transaction.
				/// </summary>
				public string GetXmlDocumentAsString()
				{	
					// Serializes the full request document.
					return _node.OwnerDocument.OuterXml;
				}


				/// <summary>
				/// The <b>Rules</b> transaction element.
				/// </summary>
				public _Rules Rules
				{
					get 
					{
						// Gives a new Rules wrapper over this node on each read and keeps the
						// read-only flag.
						return new _Rules(Node, IsReadOnly);
					}
				}
				/// <summary>
				///  Represents a sequence of <see cref="Request._UpdateModifiersMods._TourCode"/> elements.
				/// </summary>
				public class _TourCodeEnum : NodEnum
				{
					public _TourCodeEnum(XmlNodeList nodeList) : base(nodeList)
					{
					}

					/// <summary>
					/// Returns the <see cref="Request._UpdateModifiersMods._TourCode"/> at the current <see cref="Request._UpdateModifiersMods._TourCode._TourCodeEnum"/> position.
					/// </summary>
					public override object Current
					{
						get 
						{
							try 
							{
								// Builds a fresh wrapper for the current cursor position.
								return new _TourCode(_nodeList, currentPosition);
							} 
							catch (IndexOutOfRangeException e) 
							{
								// An out-of-range cursor becomes InvalidOperationException.
								throw new InvalidOperationException();							
							}
						}
					}
				}
				/// <summary>
				/// Represents the <b>Rules</b> transaction element.
				/// </summary>
				public class _Rules : Nod
				{
					/// <summary>
					///  Creates a new <see cref="Request._UpdateModifiersMods._TourCode._Rules"/> instance using another <b>XmlNode</b> object.
					/// </summary>
					public _Rules(XmlNode node, bool isReadOnly) : base ("Rules", node, isReadOnly)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._TourCode._Rules"/> instance using an Xml string.
					/// </summary>
					public _Rules (string xml) : base ("Rules", xml, true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._TourCode._Rules"/> instance.
					/// </summary> 
					public _Rules () : base ("Rules", true)
					{
					}

					/// <summary>
					/// Creates a new <see cref="Request._UpdateModifiersMods._TourCode._Rules"/> using an <b>XmlNodeList</b> object.
					/// </summary> 
					public _Rules (XmlNodeList nodeList, int index) : base ("Rules", nodeList, index)
					{
					}
					
					/// <summary>
					/// Indexer for the <see cref="Request._UpdateModifiersMods._TourCode._Rules"/> and transaction element. Will default to non-listed index 
					/// values and will not error.
					/// </summary>
					public _Rules this[int index]
					{
						get 
						{
							// Returns a new wrapper per call.
							return new _Rules(_selectedNodeList, index);
						}
					}
					
					public override System.Collections.IEnumerator GetEnumerator() 
					{
						// Enumerates the selected list in its own order.
						return new _RulesEnum(_selectedNodeList);
					}
			
					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public XmlDocument GetXmlDocument()
					{	
						// Returns the whole owning document.
						return _node.OwnerDocument;						
					}

					/// <summary>
					/// Returns the complete Xml for transaction.
					/// </summary>
					public string GetXmlDocumentAsString()
					{	
						// Serializes the full request document.
						return _node.OwnerDocument.OuterXml;
					}

					/// <summary>
					///  Represents a sequence of <see cref="Request._UpdateModifiersMods._TourCode._Rules"/> elements.
					/// </summary>
					public class _RulesEnum : NodEnum
					{
						public _RulesEnum(XmlNodeList nodeList) : base(nodeList)
						{
						}
			
						/// <summary>
						/// Returns the <see cref="Request._UpdateModifiersMods._TourCode._Rules"/> at the current <see cref="Request._UpdateModifiersMods._TourCode._Rules._RulesEnum"/> position.
						/// </summary>
						public override object Current
						{
							get 
							{
								try 
								{
									// Builds a fresh wrapper for the current cursor position.
									return new _Rules(_nodeList, currentPosition);
								} 
								catch (IndexOutOfRangeException e) 
								{
									// An out-of-range cursor becomes InvalidOperationException.
									throw new InvalidOperationException();							
								}
							}
						}
					}
				}
			}
			/// <summary>
			/// Represents the <b>NetRemitOverride</b> transaction element.
			/// </summary>
			public partial class _NetRemitOverride : Nod
			{
				/// <summary>
				///  Creates a new <see cref="Request._UpdateModifiersMods._NetRemitOverride"/> instance using another <b>XmlNode</b> object.
				/// </summary>
				public _NetRemitOverride(XmlNode node, bool isReadOnly) : base ("NetRemitOverride", node, isReadOnly)
				{
				}
				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._NetRemitOverride"/> instance using an xml string.
				/// </summary>
				public _NetRemitOverride(string xml) : base ("NetRemitOverride", xml, true)
				{
				}
				/// <summary>
				/// Creates a new <see cref="Request._UpdateModifiersMods._NetRemitOverride"/> instance.
				/// </summary> 
				public _NetRemitOverride() : base ("NetRemitOverride", true)
				{
				}
			}
		}
	}
}
