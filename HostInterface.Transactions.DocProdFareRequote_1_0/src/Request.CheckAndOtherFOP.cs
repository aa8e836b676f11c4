/*
 * Typed wrapper classes over the XML of a Request. Each nested class derives from Nod, hands the
 * base its own element name, and exposes child elements as properties. Each of those properties
 * builds a new wrapper from the parent wrapper's Node and IsReadOnly. Callers walk down the tree
 * through these properties, for example CheckFOP, then AdditionalInfoAry, then AdditionalInfo,
 * then Dt. Repeated elements are reached through an indexer or foreach, and both read the base's
 * _selectedNodeList. The classes declare no fields of their own, so any number of wrappers can
 * view one node, and GetXmlDocument always returns the whole owning document.
 */
namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
	public partial class Request : HostInterface.Transactions.BaseClasses.Nod
	{
	public partial class _UpdateModifiersMods : HostInterface.Transactions.BaseClasses.Nod
	{
		public partial class _CreditCardFOP : HostInterface.Transactions.BaseClasses.Nod
		{
			public partial class _AdditionalInfoAry : HostInterface.Transactions.BaseClasses.Nod
			{
			public partial class _AdditionalInfo : HostInterface.Transactions.BaseClasses.Nod
			{
				public partial class _Dt : HostInterface.Transactions.BaseClasses.Nod
				{
					/// <summary>
					/// The enumerator walks the base's _selectedNodeList rather than the child
					/// nodes of _node, so foreach visits the same entries the selection holds.
					/// </summary>
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new Request._UpdateModifiersMods._CreditCardFOP._AdditionalInfoAry._AdditionalInfo._Dt._DtEnum(_selectedNodeList);
					}

					/// <summary>
					/// This returns the document that owns _node, which is the entire request tree
					/// and not a fragment rooted at this Dt element.
					/// </summary>
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;
					}

					/// <summary>
					/// OuterXml of the owner document serializes every element in the request, so
					/// the string is the same whichever wrapper in the tree it is called on.
					/// </summary>
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}
	
				/// <summary>
				/// This adapts NodEnum so that foreach over a Dt selection yields Dt wrappers
				/// instead of raw XmlNode objects; the list and the position both come from the
				/// base.
				/// </summary>
				public class _DtEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _DtEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
					public override object Current
					{
						get
						{
							try
							{
								// Each read of Current allocates a new wrapper at currentPosition,
								// so two reads at one position give two distinct objects over the
								// same node.
								return new Request._UpdateModifiersMods._CreditCardFOP._AdditionalInfoAry._AdditionalInfo._Dt(_nodeList, currentPosition);
							}
							catch(System.IndexOutOfRangeException e)
							{
								// A position outside the list surfaces as IndexOutOfRangeException
								// from the constructor and is rethrown as
								// InvalidOperationException, which is the exception IEnumerator
								// callers expect from Current when it is not on an element.
								throw new System.InvalidOperationException();
							}
						}
					}
	
				}
		}
	}
			}
		}
		/// <summary>
		/// This class wraps a CheckFOP element and is the entry point for its ID, Type, Currency,
		/// Amt and AdditionalInfoAry children, each of which has its own nested wrapper type.
		/// </summary>
		public class _CheckFOP : HostInterface.Transactions.BaseClasses.Nod
		{
			/// <summary>
			/// Wraps an existing node and keeps the caller's read-only flag; the child properties
			/// pass this same flag down to every wrapper they create.
			/// </summary>
			public _CheckFOP(System.Xml.XmlNode node, bool isReadOnly) : base("CheckFOP", node, isReadOnly){}
			/// <summary>
			/// Builds from an XML string and always passes a fixed true as the last argument,
			/// whatever the string contains.
			/// </summary>
			public _CheckFOP(string xml) : base("CheckFOP", xml, true){}
			/// <summary>
			/// With no node or XML supplied, only the element name and a fixed true go to the base.
			/// </summary>
			public _CheckFOP() : base("CheckFOP", true){}
			/// <summary>
			/// The indexers and the enumerator use this overload to wrap one entry of a node list;
			/// the index is passed through unchanged.
			/// </summary>
			public _CheckFOP(System.Xml.XmlNodeList nodeList, int index) : base("CheckFOP", nodeList, index){}

			/// <summary>
			/// Wraps entry index of _selectedNodeList instead of a child of this element; for
			/// example, this[2] hands 2 and that list to the (nodeList, index) overload, and the
			/// base decides what a bad index does.
			/// </summary>
			public Request._UpdateModifiersMods._CheckFOP this[int index]
			{
				get
				{
					return new Request._UpdateModifiersMods._CheckFOP(_selectedNodeList, index);
				}
			}

			/// <summary>
			/// Nested CheckFOP wrappers come from _CheckFOPEnum over the current selection, so
			/// foreach works on a CheckFOP wrapper itself.
			/// </summary>
			public override System.Collections.IEnumerator GetEnumerator()
			{
				return new Request._UpdateModifiersMods._CheckFOP._CheckFOPEnum(_selectedNodeList);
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
		/// A fresh _ID wrapper is built on every get, from this element's Node and IsReadOnly, and
		/// nothing is cached between calls.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._ID ID
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._ID(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// This returns the CheckFOP-level _Type. It is a different type from _OtherFOP._Type, even
		/// though both wrap elements named Type.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._Type Type
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._Type(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// Like the other child properties, this passes the parent Node, and the _Currency
		/// constructor supplies the element name Currency to the base.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._Currency Currency
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._Currency(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// Resolves to _CheckFOP._Amt, not _OtherFOP._Amt; the two are separate classes with
		/// identical bodies.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._Amt Amt
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._Amt(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// This is the first step toward AdditionalInfo and Dt: read AdditionalInfoAry, then its
		/// AdditionalInfo property, then that object's ID or Dt.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry AdditionalInfoAry
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry(base.Node, base.IsReadOnly);
			}
		}
	
			/// <summary>
			/// Current casts nothing itself; callers receive object and must cast it to _CheckFOP.
			/// </summary>
			public class _CheckFOPEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _CheckFOPEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							// The list and position come from NodEnum, so moving through the list
							// is handled entirely by the base enumerator.
							return new Request._UpdateModifiersMods._CheckFOP(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							// Rethrowing here keeps IndexOutOfRangeException from the wrapper
							// constructor from reaching foreach callers.
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
			/// <summary>
			/// This ID directly under CheckFOP is a distinct type from the ID under AdditionalInfo
			/// and the ID under AddlDataID, which is why every reference to it is written out in
			/// full.
			/// </summary>
			public class _ID : HostInterface.Transactions.BaseClasses.Nod
			{
				public _ID(System.Xml.XmlNode node, bool isReadOnly) : base("ID", node, isReadOnly){}
				public _ID(string xml) : base("ID", xml, true){}
				public _ID() : base("ID", true){}
				public _ID(System.Xml.XmlNodeList nodeList, int index) : base("ID", nodeList, index){}

				/// <summary>
				/// Indexing an ID wrapper yields another ID wrapper over _selectedNodeList, so
				/// repeated ID elements are reached this way or through foreach.
				/// </summary>
				public Request._UpdateModifiersMods._CheckFOP._ID this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._CheckFOP._ID(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._CheckFOP._ID._IDEnum(_selectedNodeList);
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
			/// This mirrors the other enumerators: a new _ID is built at currentPosition, and
			/// IndexOutOfRangeException is mapped to InvalidOperationException.
			/// </summary>
			public class _IDEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _IDEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._CheckFOP._ID(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			/// <summary>
			/// This wrapper for the Type child has no child properties; it offers only
			/// construction, indexing, enumeration and access to the document.
			/// </summary>
			public class _Type : HostInterface.Transactions.BaseClasses.Nod
			{
				public _Type(System.Xml.XmlNode node, bool isReadOnly) : base("Type", node, isReadOnly){}
				public _Type(string xml) : base("Type", xml, true){}
				public _Type() : base("Type", true){}
				public _Type(System.Xml.XmlNodeList nodeList, int index) : base("Type", nodeList, index){}

				public Request._UpdateModifiersMods._CheckFOP._Type this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._CheckFOP._Type(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._CheckFOP._Type._TypeEnum(_selectedNodeList);
				}

				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}

				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
	
			public class _TypeEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _TypeEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._CheckFOP._Type(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			/// <summary>
			/// This wrapper for the Currency child has the same four constructors as its siblings,
			/// each passing the name Currency to the base.
			/// </summary>
			public class _Currency : HostInterface.Transactions.BaseClasses.Nod
			{
				public _Currency(System.Xml.XmlNode node, bool isReadOnly) : base("Currency", node, isReadOnly){}
				public _Currency(string xml) : base("Currency", xml, true){}
				public _Currency() : base("Currency", true){}
				public _Currency(System.Xml.XmlNodeList nodeList, int index) : base("Currency", nodeList, index){}

				public Request._UpdateModifiersMods._CheckFOP._Currency this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._CheckFOP._Currency(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._CheckFOP._Currency._CurrencyEnum(_selectedNodeList);
				}

				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}

				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
	
			public class _CurrencyEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _CurrencyEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._CheckFOP._Currency(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			/// <summary>
			/// The CheckFOP Amt wrapper is built by the Amt property above from the CheckFOP node.
			/// </summary>
			public class _Amt : HostInterface.Transactions.BaseClasses.Nod
			{
				public _Amt(System.Xml.XmlNode node, bool isReadOnly) : base("Amt", node, isReadOnly){}
				public _Amt(string xml) : base("Amt", xml, true){}
				public _Amt() : base("Amt", true){}
				public _Amt(System.Xml.XmlNodeList nodeList, int index) : base("Amt", nodeList, index){}

				public Request._UpdateModifiersMods._CheckFOP._Amt this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._CheckFOP._Amt(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._CheckFOP._Amt._AmtEnum(_selectedNodeList);
				}

				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}

				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
	
			public class _AmtEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _AmtEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._CheckFOP._Amt(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			/// <summary>
			/// This array wrapper sits between CheckFOP and its repeated AdditionalInfo entries;
			/// the single AdditionalInfo property is the way down.
			/// </summary>
			public class _AdditionalInfoAry : HostInterface.Transactions.BaseClasses.Nod
			{
				public _AdditionalInfoAry(System.Xml.XmlNode node, bool isReadOnly) : base("AdditionalInfoAry", node, isReadOnly){}
				public _AdditionalInfoAry(string xml) : base("AdditionalInfoAry", xml, true){}
				public _AdditionalInfoAry() : base("AdditionalInfoAry", true){}
				public _AdditionalInfoAry(System.Xml.XmlNodeList nodeList, int index) : base("AdditionalInfoAry", nodeList, index){}

				public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfoAryEnum(_selectedNodeList);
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
		/// The property builds one AdditionalInfo wrapper from this array's Node. To reach more
		/// than one entry, index or enumerate the returned wrapper.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo AdditionalInfo
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo(base.Node, base.IsReadOnly);
			}
		}
	
			/// <summary>
			/// Foreach over an AdditionalInfoAry selection yields AdditionalInfoAry wrappers, not
			/// their AdditionalInfo children.
			/// </summary>
			public class _AdditionalInfoAryEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _AdditionalInfoAryEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
			/// <summary>
			/// This wraps one AdditionalInfo entry under CheckFOP and exposes its ID and Dt
			/// children.
			/// </summary>
			public class _AdditionalInfo : HostInterface.Transactions.BaseClasses.Nod
			{
				public _AdditionalInfo(System.Xml.XmlNode node, bool isReadOnly) : base("AdditionalInfo", node, isReadOnly){}
				public _AdditionalInfo(string xml) : base("AdditionalInfo", xml, true){}
				public _AdditionalInfo() : base("AdditionalInfo", true){}
				public _AdditionalInfo(System.Xml.XmlNodeList nodeList, int index) : base("AdditionalInfo", nodeList, index){}

				public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._AdditionalInfoEnum(_selectedNodeList);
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
		/// The returned type is AdditionalInfo._ID, so code switching between this and CheckFOP.ID
		/// gets different classes back.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._ID ID
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._ID(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// A new Dt wrapper is built from this AdditionalInfo node on every read, following the
		/// same pattern as ID.
		/// </summary>
		public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._Dt Dt
		{
			get
			{
				return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._Dt(base.Node, base.IsReadOnly);
			}
		}
	
				/// <summary>
				/// The list and position are inherited from NodEnum; only the wrapper type created
				/// in Current differs from the sibling enumerators.
				/// </summary>
				public class _AdditionalInfoEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _AdditionalInfoEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
					public override object Current
					{
						get
						{
							try
							{
								return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo(_nodeList, currentPosition);
							}
							catch(System.IndexOutOfRangeException e)
							{
								throw new System.InvalidOperationException();
							}
						}
					}
	
				}
				/// <summary>
				/// This ID type belongs to AdditionalInfo and has the same members as the
				/// CheckFOP-level _ID, but it is not interchangeable with it.
				/// </summary>
				public class _ID : HostInterface.Transactions.BaseClasses.Nod
				{
					public _ID(System.Xml.XmlNode node, bool isReadOnly) : base("ID", node, isReadOnly){}
					public _ID(string xml) : base("ID", xml, true){}
					public _ID() : base("ID", true){}
					public _ID(System.Xml.XmlNodeList nodeList, int index) : base("ID", nodeList, index){}

					public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._ID this[int index]
					{
						get
						{
							return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._ID(_selectedNodeList, index);
						}
					}

					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._ID._IDEnum(_selectedNodeList);
					}

					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;
					}

					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}
	
				public class _IDEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _IDEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
					public override object Current
					{
						get
						{
							try
							{
								return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._ID(_nodeList, currentPosition);
							}
							catch(System.IndexOutOfRangeException e)
							{
								throw new System.InvalidOperationException();
							}
						}
					}
	
				}
		}
				/// <summary>
				/// This Dt type belongs to CheckFOP's AdditionalInfo; the Dt types under
				/// _CreditCardFOP and AddlDataID are separate classes.
				/// </summary>
				public class _Dt : HostInterface.Transactions.BaseClasses.Nod
				{
					public _Dt(System.Xml.XmlNode node, bool isReadOnly) : base("Dt", node, isReadOnly){}
					public _Dt(string xml) : base("Dt", xml, true){}
					public _Dt() : base("Dt", true){}
					public _Dt(System.Xml.XmlNodeList nodeList, int index) : base("Dt", nodeList, index){}

					public Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._Dt this[int index]
					{
						get
						{
							return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._Dt(_selectedNodeList, index);
						}
					}

					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._Dt._DtEnum(_selectedNodeList);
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
				/// For the enumerator over this Dt selection, reading Current out of range throws
				/// InvalidOperationException rather than IndexOutOfRangeException.
				/// </summary>
				public class _DtEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _DtEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
					public override object Current
					{
						get
						{
							try
							{
								return new Request._UpdateModifiersMods._CheckFOP._AdditionalInfoAry._AdditionalInfo._Dt(_nodeList, currentPosition);
							}
							catch(System.IndexOutOfRangeException e)
							{
								throw new System.InvalidOperationException();
							}
						}
					}
	
				}
		}
	}
		}
		}
		public partial class _OtherFOP : HostInterface.Transactions.BaseClasses.Nod
		{
			/// <summary>
			/// This is the OtherFOP wrapper. Its children are FOPID, Type, PmtCrncy, Amt and
			/// AddlDataIDAry, which differ from CheckFOP's ID and Currency.
			/// </summary>
			public _OtherFOP(System.Xml.XmlNode node, bool isReadOnly) : base("OtherFOP", node, isReadOnly){}
			public _OtherFOP(string xml) : base("OtherFOP", xml, true){}
			public _OtherFOP() : base("OtherFOP", true){}
			public _OtherFOP(System.Xml.XmlNodeList nodeList, int index) : base("OtherFOP", nodeList, index){}

			public Request._UpdateModifiersMods._OtherFOP this[int index]
			{
				get
				{
					return new Request._UpdateModifiersMods._OtherFOP(_selectedNodeList, index);
				}
			}

			public override System.Collections.IEnumerator GetEnumerator()
			{
				return new Request._UpdateModifiersMods._OtherFOP._OtherFOPEnum(_selectedNodeList);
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
		/// A new FOPID wrapper is built from this node on each access; nothing here checks whether
		/// the element exists.
		/// </summary>
		public Request._UpdateModifiersMods._OtherFOP._FOPID FOPID
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._FOPID(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// This resolves to _OtherFOP._Type, which is separate from _CheckFOP._Type despite the
		/// identical element name.
		/// </summary>
		public Request._UpdateModifiersMods._OtherFOP._Type Type
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._Type(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// PmtCrncy plays the position Currency holds under CheckFOP, but it is a different element
		/// name and a different wrapper class.
		/// </summary>
		public Request._UpdateModifiersMods._OtherFOP._PmtCrncy PmtCrncy
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._PmtCrncy(base.Node, base.IsReadOnly);
			}
		}

		public Request._UpdateModifiersMods._OtherFOP._Amt Amt
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._Amt(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// This is the way down to AddlDataID, and from there to that entry's ID and Dt.
		/// </summary>
		public Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry AddlDataIDAry
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry(base.Node, base.IsReadOnly);
			}
		}
	
			/// <summary>
			/// Current builds _OtherFOP wrappers, so casting them to _CheckFOP fails even though
			/// both derive from Nod.
			/// </summary>
			public class _OtherFOPEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _OtherFOPEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._OtherFOP(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
			/// <summary>
			/// This is the FOPID leaf wrapper. Its indexer and enumerator both work over
			/// _selectedNodeList.
			/// </summary>
			public class _FOPID : HostInterface.Transactions.BaseClasses.Nod
			{
				public _FOPID(System.Xml.XmlNode node, bool isReadOnly) : base("FOPID", node, isReadOnly){}
				public _FOPID(string xml) : base("FOPID", xml, true){}
				public _FOPID() : base("FOPID", true){}
				public _FOPID(System.Xml.XmlNodeList nodeList, int index) : base("FOPID", nodeList, index){}

				public Request._UpdateModifiersMods._OtherFOP._FOPID this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._OtherFOP._FOPID(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._OtherFOP._FOPID._FOPIDEnum(_selectedNodeList);
				}

				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}

				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
	
			public class _FOPIDEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _FOPIDEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._OtherFOP._FOPID(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			/// <summary>
			/// This Type wrapper belongs to OtherFOP. Its enumerator, _TypeEnum, is likewise
			/// separate from the one under CheckFOP.
			/// </summary>
			public class _Type : HostInterface.Transactions.BaseClasses.Nod
			{
				public _Type(System.Xml.XmlNode node, bool isReadOnly) : base("Type", node, isReadOnly){}
				public _Type(string xml) : base("Type", xml, true){}
				public _Type() : base("Type", true){}
				public _Type(System.Xml.XmlNodeList nodeList, int index) : base("Type", nodeList, index){}

				public Request._UpdateModifiersMods._OtherFOP._Type this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._OtherFOP._Type(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._OtherFOP._Type._TypeEnum(_selectedNodeList);
				}

				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}

				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
	
			public class _TypeEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _TypeEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._OtherFOP._Type(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			/// <summary>
			/// This wraps the PmtCrncy element and has the same constructors and helpers as the
			/// other leaf wrappers.
			/// </summary>
			public class _PmtCrncy : HostInterface.Transactions.BaseClasses.Nod
			{
				public _PmtCrncy(System.Xml.XmlNode node, bool isReadOnly) : base("PmtCrncy", node, isReadOnly){}
				public _PmtCrncy(string xml) : base("PmtCrncy", xml, true){}
				public _PmtCrncy() : base("PmtCrncy", true){}
				public _PmtCrncy(System.Xml.XmlNodeList nodeList, int index) : base("PmtCrncy", nodeList, index){}

				public Request._UpdateModifiersMods._OtherFOP._PmtCrncy this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._OtherFOP._PmtCrncy(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._OtherFOP._PmtCrncy._PmtCrncyEnum(_selectedNodeList);
				}

				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}

				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
	
			public class _PmtCrncyEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _PmtCrncyEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._OtherFOP._PmtCrncy(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			/// <summary>
			/// This Amt wrapper belongs to OtherFOP. It is distinct from CheckFOP's _Amt, although
			/// both pass the name Amt to the base.
			/// </summary>
			public class _Amt : HostInterface.Transactions.BaseClasses.Nod
			{
				public _Amt(System.Xml.XmlNode node, bool isReadOnly) : base("Amt", node, isReadOnly){}
				public _Amt(string xml) : base("Amt", xml, true){}
				public _Amt() : base("Amt", true){}
				public _Amt(System.Xml.XmlNodeList nodeList, int index) : base("Amt", nodeList, index){}

				public Request._UpdateModifiersMods._OtherFOP._Amt this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._OtherFOP._Amt(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._OtherFOP._Amt._AmtEnum(_selectedNodeList);
				}

				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;
				}

				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}
	
			public class _AmtEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _AmtEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._OtherFOP._Amt(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
	}
			public partial class _AddlDataIDAry : HostInterface.Transactions.BaseClasses.Nod
			{
				/// <summary>
				/// The element name AddlDataIDAry is fixed by every constructor, and the caller
				/// chooses only the node, the XML string or the list position.
				/// </summary>
				public _AddlDataIDAry(System.Xml.XmlNode node, bool isReadOnly) : base("AddlDataIDAry", node, isReadOnly){}
				public _AddlDataIDAry(string xml) : base("AddlDataIDAry", xml, true){}
				public _AddlDataIDAry() : base("AddlDataIDAry", true){}
				public _AddlDataIDAry(System.Xml.XmlNodeList nodeList, int index) : base("AddlDataIDAry", nodeList, index){}

				public Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataIDAryEnum(_selectedNodeList);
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
		/// The property hands this array's Node to a new AddlDataID wrapper, following the same
		/// pattern as AdditionalInfoAry.AdditionalInfo under CheckFOP.
		/// </summary>
		public Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID AddlDataID
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID(base.Node, base.IsReadOnly);
			}
		}
	
			/// <summary>
			/// Out-of-range reads of Current become InvalidOperationException, as in every
			/// enumerator here.
			/// </summary>
			public class _AddlDataIDAryEnum : HostInterface.Transactions.BaseClasses.NodEnum
			{
				public _AddlDataIDAryEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
				public override object Current
				{
					get
					{
						try
						{
							return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry(_nodeList, currentPosition);
						}
						catch(System.IndexOutOfRangeException e)
						{
							throw new System.InvalidOperationException();
						}
					}
				}
	
			}
			public partial class _AddlDataID : HostInterface.Transactions.BaseClasses.Nod
			{
				/// <summary>
				/// This wraps one AddlDataID entry. Its ID and Dt properties reach the children of
				/// that entry.
				/// </summary>
				public _AddlDataID(System.Xml.XmlNode node, bool isReadOnly) : base("AddlDataID", node, isReadOnly){}
				public _AddlDataID(string xml) : base("AddlDataID", xml, true){}
				public _AddlDataID() : base("AddlDataID", true){}
				public _AddlDataID(System.Xml.XmlNodeList nodeList, int index) : base("AddlDataID", nodeList, index){}

				public Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID this[int index]
				{
					get
					{
						return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID(_selectedNodeList, index);
					}
				}

				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID._AddlDataIDEnum(_selectedNodeList);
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
		/// The property returns AddlDataID._ID, built from this entry's Node and IsReadOnly.
		/// </summary>
		public Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID._ID ID
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID._ID(base.Node, base.IsReadOnly);
			}
		}

		/// <summary>
		/// The property returns AddlDataID._Dt, built on each read from this entry's Node and
		/// read-only flag.
		/// </summary>
		public Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID._Dt Dt
		{
			get
			{
				return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID._Dt(base.Node, base.IsReadOnly);
			}
		}
	
				/// <summary>
				/// Foreach over an AddlDataID selection yields AddlDataID wrappers built at each
				/// currentPosition.
				/// </summary>
				public class _AddlDataIDEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _AddlDataIDEnum(System.Xml.XmlNodeList nodeList) : base(nodeList){}
					public override object Current
					{
						get
						{
							try
							{
								return new Request._UpdateModifiersMods._OtherFOP._AddlDataIDAry._AddlDataID(_nodeList, currentPosition);
							}
							catch(System.IndexOutOfRangeException e)
							{
								throw new System.InvalidOperationException();
							}
						}
					}
	
				}
				public partial class _ID : HostInterface.Transactions.BaseClasses.Nod
				{
					/// <summary>
					/// Like the other node constructors, this passes the name ID and the caller's
					/// read-only flag to the base.
					/// </summary>
					public _ID(System.Xml.XmlNode node, bool isReadOnly) : base("ID", node, isReadOnly){}
				}
		}
	}
	}
	}
	}
}
