/*
 * Wraps parts of a request XML document in typed classes, one nested class per element name,
 * nested the way the elements nest. Each wrapper passes its element name to the Nod base and can
 * be built from an existing node with a read-only flag, from an XML string, empty, or from a node
 * list plus index. A parent reaches a child through a property that builds a new child wrapper
 * from the parent's Node and IsReadOnly on every read, so the read-only flag carries down the
 * tree. Each wrapper also acts as a list of same-named elements through its indexer and a matching
 * NodEnum subclass, whose Current builds one wrapper per position.
 */
namespace HostInterface.Transactions.DocProdFareRequote_1_0

{
	public partial class Request : HostInterface.Transactions.BaseClasses.Nod
	{
		public partial class _UpdateModifiersMods : HostInterface.Transactions.BaseClasses.Nod
		{
			public partial class _SatelliteTicketPrinting : HostInterface.Transactions.BaseClasses.Nod
			{
				public partial class _IATANum : HostInterface.Transactions.BaseClasses.Nod
				{
		
					/// <summary>
					/// Returns the document that owns the wrapped element, so code holding only a
					/// leaf wrapper can reach the whole request tree from it.
					/// </summary>
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					/// <summary>
					/// OuterXml is read from the owning document rather than from the node, so the
					/// string holds every element in the document, not just this element.
					/// </summary>
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}


					/// <summary>
					/// Enumerates _IATANum wrappers over a node list; the base NodEnum handles the
					/// stepping, and this subclass only supplies Current.
					/// </summary>
					public class _IATANumEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _IATANumEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								// A position outside the list surfaces as IndexOutOfRangeException
								// from the wrapper constructor; it is rethrown as
								// InvalidOperationException, which is what IEnumerator.Current
								// callers expect when the enumerator is not on an element.
								try	{return new _IATANum(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
				}

				/// <summary>
				/// Wraps the ChkDigit element, a sibling of _IATANum inside
				/// _SatelliteTicketPrinting rather than a child of it; it exposes no child
				/// accessors of its own.
				/// </summary>
				public class _ChkDigit : HostInterface.Transactions.BaseClasses.Nod
				{
					/// <summary>
					/// Wraps an existing node and lets the caller choose whether it is read-only;
					/// the child accessors elsewhere in this document call this overload with the
					/// parent's flag.
					/// </summary>
					public _ChkDigit(System.Xml.XmlNode node, bool isReadOnly) : base("ChkDigit", node, isReadOnly) {}

					/// <summary>
					/// Builds from an XML string and always passes true as the flag, unlike the
					/// node overload, where the caller chooses.
					/// </summary>
					public _ChkDigit(string xml) : base("ChkDigit", xml, true) {}

					/// <summary>
					/// Takes only the element name and a fixed true flag, with no node or XML
					/// supplied by the caller.
					/// </summary>
					public _ChkDigit() : base("ChkDigit", true) {}

					/// <summary>
					/// Selects the element at index within nodeList; the indexer and the
					/// enumerator's Current both create wrappers through this overload.
					/// </summary>
					public _ChkDigit(System.Xml.XmlNodeList nodeList, int index)  : base("ChkDigit", nodeList, index) {}

			
					/// <summary>
					/// Builds a new wrapper for the index-th entry of the selected node list on
					/// every read, so two reads of the same index give two distinct objects.
					/// </summary>
					public _ChkDigit this[int index] 
					{
						get { return new _ChkDigit(_selectedNodeList, index);}
					}
			
					/// <summary>
					/// Returns a fresh enumerator over the same selected node list the indexer
					/// reads, so a foreach sees the elements in the same order as indexes 0, 1, 2
					/// and so on.
					/// </summary>
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _ChkDigitEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					/// <summary>
					/// Serializes the whole owning document, so the output does not change with
					/// which element's wrapper the call is made on.
					/// </summary>
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _ChkDigitEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _ChkDigitEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								// Turns an out-of-range position into InvalidOperationException,
								// matching the IEnumerator.Current contract instead of leaking the
								// index exception.
								try	{return new _ChkDigit(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
				/// <summary>
				/// Wraps the Pseudo element, the third sibling under _SatelliteTicketPrinting; like
				/// _ChkDigit, it is a leaf with no child properties.
				/// </summary>
				public class _Pseudo : HostInterface.Transactions.BaseClasses.Nod
				{
					public _Pseudo(System.Xml.XmlNode node, bool isReadOnly) : base("Pseudo", node, isReadOnly) {}

					public _Pseudo(string xml) : base("Pseudo", xml, true) {}

					public _Pseudo() : base("Pseudo", true) {}

					/// <summary>
					/// Index-based overload used by both the indexer and the enumerator; an index
					/// past the end is expected to fail in the base, which the enumerator
					/// translates.
					/// </summary>
					public _Pseudo(System.Xml.XmlNodeList nodeList, int index)  : base("Pseudo", nodeList, index) {}

			
					/// <summary>
					/// Gives list-style access to repeated Pseudo elements; for example, wrapper[1]
					/// wraps the second entry of the selected node list.
					/// </summary>
					public _Pseudo this[int index] 
					{
						get { return new _Pseudo(_selectedNodeList, index);}
					}
			
					/// <summary>
					/// Supports foreach over the selected Pseudo nodes by handing the list to
					/// _PseudoEnum.
					/// </summary>
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _PseudoEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					/// <summary>
					/// Returns the serialized text of the owning document, not only of the Pseudo
					/// element.
					/// </summary>
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _PseudoEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _PseudoEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								// If currentPosition does not address an entry, the
								// IndexOutOfRangeException becomes InvalidOperationException.
								try	{return new _Pseudo(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
			}


			/// <summary>
			/// Wraps ItinRmksSuppression directly under _UpdateModifiersMods; it has no child
			/// properties, so any content is reached through the Nod base.
			/// </summary>
			public class _ItinRmksSuppression : HostInterface.Transactions.BaseClasses.Nod
			{
				public _ItinRmksSuppression(System.Xml.XmlNode node, bool isReadOnly) : base("ItinRmksSuppression", node, isReadOnly) {}

				public _ItinRmksSuppression(string xml) : base("ItinRmksSuppression", xml, true) {}

				public _ItinRmksSuppression() : base("ItinRmksSuppression", true) {}

				/// <summary>
				/// Positional overload over a node list, shared by the indexer and by
				/// _ItinRmksSuppressionEnum.Current.
				/// </summary>
				public _ItinRmksSuppression(System.Xml.XmlNodeList nodeList, int index)  : base("ItinRmksSuppression", nodeList, index) {}

			
				/// <summary>
				/// A new wrapper is made per access and none is cached, so state kept on a wrapper
				/// object does not carry over to the next read.
				/// </summary>
				public _ItinRmksSuppression this[int index] 
				{
					get { return new _ItinRmksSuppression(_selectedNodeList, index);}
				}
			
				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new _ItinRmksSuppressionEnum(_selectedNodeList);
				}
			
				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;	
				}

			
				/// <summary>
				/// The string covers the entire owning document, whatever element this wrapper
				/// points at.
				/// </summary>
				public string GetXmlDocumentAsString()
				{
					return _node.OwnerDocument.OuterXml;
				}

			


				public class _ItinRmksSuppressionEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _ItinRmksSuppressionEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
					public override object Current
					{
						get
						{
							// Converts the index exception to InvalidOperationException so that
							// reading Current out of range behaves as IEnumerator callers expect.
							try	{return new _ItinRmksSuppression(_nodeList, currentPosition);}	
							catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
						}
					}
				}
			
		
			}
			/// <summary>
			/// Wraps WaitlistSegSelect, whose single child accessor leads to a SegNumAry element
			/// and from there to SegNum.
			/// </summary>
			public class _WaitlistSegSelect : HostInterface.Transactions.BaseClasses.Nod
			{
				public _WaitlistSegSelect(System.Xml.XmlNode node, bool isReadOnly) : base("WaitlistSegSelect", node, isReadOnly) {}

				public _WaitlistSegSelect(string xml) : base("WaitlistSegSelect", xml, true) {}

				public _WaitlistSegSelect() : base("WaitlistSegSelect", true) {}

				public _WaitlistSegSelect(System.Xml.XmlNodeList nodeList, int index)  : base("WaitlistSegSelect", nodeList, index) {}

			
				public _WaitlistSegSelect this[int index] 
				{
					get { return new _WaitlistSegSelect(_selectedNodeList, index);}
				}
			
				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new _WaitlistSegSelectEnum(_selectedNodeList);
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
				/// Each read builds a new _SegNumAry from this wrapper's Node and IsReadOnly, so a
				/// read-only WaitlistSegSelect always yields a read-only SegNumAry.
				/// </summary>
				public _SegNumAry SegNumAry
				{
					get {return new _SegNumAry(base.Node, base.IsReadOnly);}
				}


				public class _WaitlistSegSelectEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _WaitlistSegSelectEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
					public override object Current
					{
						get
						{
							// Out-of-range positions are reported as InvalidOperationException
							// instead of IndexOutOfRangeException.
							try	{return new _WaitlistSegSelect(_nodeList, currentPosition);}	
							catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
						}
					}
				}
			
				/// <summary>
				/// This _SegNumAry is nested in _WaitlistSegSelect and is a separate type from the
				/// same-named class inside _AuxSegSelect, so a change to one does not reach the
				/// other.
				/// </summary>
				public class _SegNumAry : HostInterface.Transactions.BaseClasses.Nod
				{
					public _SegNumAry(System.Xml.XmlNode node, bool isReadOnly) : base("SegNumAry", node, isReadOnly) {}

					public _SegNumAry(string xml) : base("SegNumAry", xml, true) {}

					public _SegNumAry() : base("SegNumAry", true) {}

					public _SegNumAry(System.Xml.XmlNodeList nodeList, int index)  : base("SegNumAry", nodeList, index) {}

			
					public _SegNumAry this[int index] 
					{
						// Indexes repeated SegNumAry elements; for example, this[0] wraps the
						// first node of the selected list.
						get { return new _SegNumAry(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _SegNumAryEnum(_selectedNodeList);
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
					/// Built from this wrapper's node and read-only flag on every access, like the
					/// other child properties in this document.
					/// </summary>
					public _SegNum SegNum
					{
						get {return new _SegNum(base.Node, base.IsReadOnly);}
					}


					public class _SegNumAryEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _SegNumAryEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								// Same exception translation as the other enumerators, so Current
								// throws InvalidOperationException off the end of the list.
								try	{return new _SegNumAry(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
				
					/// <summary>
					/// Leaf wrapper for the SegNum element inside SegNumAry under
					/// WaitlistSegSelect; it has no child accessors.
					/// </summary>
					public class _SegNum : HostInterface.Transactions.BaseClasses.Nod
					{
						public _SegNum(System.Xml.XmlNode node, bool isReadOnly) : base("SegNum", node, isReadOnly) {}

						public _SegNum(string xml) : base("SegNum", xml, true) {}

						public _SegNum() : base("SegNum", true) {}

						public _SegNum(System.Xml.XmlNodeList nodeList, int index)  : base("SegNum", nodeList, index) {}

			
						/// <summary>
						/// Gives indexed access to repeated SegNum elements, with one new wrapper
						/// created per read.
						/// </summary>
						public _SegNum this[int index] 
						{
							get { return new _SegNum(_selectedNodeList, index);}
						}
			
						public override System.Collections.IEnumerator GetEnumerator()
						{
							// Enumerates the same selected node list the indexer uses, wrapping
							// each entry as a _SegNum.
							return new _SegNumEnum(_selectedNodeList);
						}
			
						public System.Xml.XmlDocument GetXmlDocument()
						{
							return _node.OwnerDocument;	
						}

			
						public string GetXmlDocumentAsString()
						{
							return _node.OwnerDocument.OuterXml;
						}

			


						public class _SegNumEnum : HostInterface.Transactions.BaseClasses.NodEnum
						{
							public _SegNumEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
							public override object Current
							{
								get
								{
									// An invalid currentPosition ends up as
									// InvalidOperationException, which foreach never triggers as
									// long as MoveNext returned true.
									try	{return new _SegNum(_nodeList, currentPosition);}	
									catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
								}
							}
						}
			
		
					}

				}

			}

			/// <summary>
			/// Wraps AuxSegSelect, a sibling of WaitlistSegSelect under _UpdateModifiersMods with
			/// the same SegNumAry to SegNum layout.
			/// </summary>
			public class _AuxSegSelect : HostInterface.Transactions.BaseClasses.Nod
			{
				public _AuxSegSelect(System.Xml.XmlNode node, bool isReadOnly) : base("AuxSegSelect", node, isReadOnly) {}

				public _AuxSegSelect(string xml) : base("AuxSegSelect", xml, true) {}

				public _AuxSegSelect() : base("AuxSegSelect", true) {}

				/// <summary>
				/// Positional constructor over a node list, used by the indexer and by
				/// _AuxSegSelectEnum.
				/// </summary>
				public _AuxSegSelect(System.Xml.XmlNodeList nodeList, int index)  : base("AuxSegSelect", nodeList, index) {}

			
				public _AuxSegSelect this[int index] 
				{
					get { return new _AuxSegSelect(_selectedNodeList, index);}
				}
			
				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new _AuxSegSelectEnum(_selectedNodeList);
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
				/// Returns this class's own nested _SegNumAry, not the one under
				/// _WaitlistSegSelect, built from this node with the same read-only flag.
				/// </summary>
				public _SegNumAry SegNumAry
				{
					get {return new _SegNumAry(base.Node, base.IsReadOnly);}
				}


				public class _AuxSegSelectEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _AuxSegSelectEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
					public override object Current
					{
						get
						{
							// The index exception from an out-of-range position is rethrown as
							// InvalidOperationException.
							try	{return new _AuxSegSelect(_nodeList, currentPosition);}	
							catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
						}
					}
				}
			
				/// <summary>
				/// Same shape as the _SegNumAry under _WaitlistSegSelect but a distinct type; code
				/// written against one cannot take the other.
				/// </summary>
				public class _SegNumAry : HostInterface.Transactions.BaseClasses.Nod
				{
					public _SegNumAry(System.Xml.XmlNode node, bool isReadOnly) : base("SegNumAry", node, isReadOnly) {}

					public _SegNumAry(string xml) : base("SegNumAry", xml, true) {}

					public _SegNumAry() : base("SegNumAry", true) {}

					public _SegNumAry(System.Xml.XmlNodeList nodeList, int index)  : base("SegNumAry", nodeList, index) {}

			
					public _SegNumAry this[int index] 
					{
						get { return new _SegNumAry(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _SegNumAryEnum(_selectedNodeList);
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
					/// Each access makes a new _SegNum over this node and passes the read-only flag
					/// on down.
					/// </summary>
					public _SegNum SegNum
					{
						get {return new _SegNum(base.Node, base.IsReadOnly);}
					}


					public class _SegNumAryEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _SegNumAryEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								// Current translates a bad position into
								// InvalidOperationException, as the other enumerators in this
								// document do.
								try	{return new _SegNumAry(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
				
					/// <summary>
					/// Leaf wrapper for SegNum within AuxSegSelect's SegNumAry; it has the same
					/// members as the waitlist version but is a separate type.
					/// </summary>
					public class _SegNum : HostInterface.Transactions.BaseClasses.Nod
					{
						public _SegNum(System.Xml.XmlNode node, bool isReadOnly) : base("SegNum", node, isReadOnly) {}

						public _SegNum(string xml) : base("SegNum", xml, true) {}

						public _SegNum() : base("SegNum", true) {}

						public _SegNum(System.Xml.XmlNodeList nodeList, int index)  : base("SegNum", nodeList, index) {}

			
						public _SegNum this[int index] 
						{
							// Returns a new wrapper for the index-th selected SegNum on every
							// call.
							get { return new _SegNum(_selectedNodeList, index);}
						}
			
						public override System.Collections.IEnumerator GetEnumerator()
						{
							return new _SegNumEnum(_selectedNodeList);
						}
			
						public System.Xml.XmlDocument GetXmlDocument()
						{
							return _node.OwnerDocument;	
						}

			
						public string GetXmlDocumentAsString()
						{
							return _node.OwnerDocument.OuterXml;
						}

			


						public class _SegNumEnum : HostInterface.Transactions.BaseClasses.NodEnum
						{
							public _SegNumEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
							public override object Current
							{
								get
								{
									// Out-of-range reads of Current surface as
									// InvalidOperationException.
									try	{return new _SegNum(_nodeList, currentPosition);}	
									catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
								}
							}
						}
			
		
					}

				}

			}

			public partial class _BackOfficeInfo : HostInterface.Transactions.BaseClasses.Nod
			{
				/// <summary>
				/// Wraps the BackOfficeInfo element under _UpdateModifiersMods; this overload takes
				/// an existing node, and the read-only flag chosen here reaches all eight child
				/// accessors below.
				/// </summary>
				public _BackOfficeInfo(System.Xml.XmlNode node, bool isReadOnly) : base("BackOfficeInfo", node, isReadOnly) {}

				public _BackOfficeInfo(string xml) : base("BackOfficeInfo", xml, true) {}

				public _BackOfficeInfo() : base("BackOfficeInfo", true) {}

				public _BackOfficeInfo(System.Xml.XmlNodeList nodeList, int index)  : base("BackOfficeInfo", nodeList, index) {}

			
				/// <summary>
				/// Indexes repeated BackOfficeInfo elements in the selected node list, creating a
				/// new wrapper each time.
				/// </summary>
				public _BackOfficeInfo this[int index] 
				{
					get { return new _BackOfficeInfo(_selectedNodeList, index);}
				}
			
				public override System.Collections.IEnumerator GetEnumerator()
				{
					return new _BackOfficeInfoEnum(_selectedNodeList);
				}
			
				public System.Xml.XmlDocument GetXmlDocument()
				{
					return _node.OwnerDocument;	
				}

			
				public string GetXmlDocumentAsString()
				{
					// The result is the whole owning document's XML, which includes BackOfficeInfo
					// and everything around it.
					return _node.OwnerDocument.OuterXml;
				}

			
		
				/// <summary>
				/// Builds a new _UserCode over this node with the inherited read-only flag; the
				/// other seven child properties below work the same way.
				/// </summary>
				public _UserCode UserCode
				{
					get {return new _UserCode(base.Node, base.IsReadOnly);}
				}
			
				public _Process Process
				{
					get {return new _Process(base.Node, base.IsReadOnly);}
				}
			
				/// <summary>
				/// Skeada is reached the same way as its siblings: a new wrapper over this node,
				/// carrying IsReadOnly.
				/// </summary>
				public _Skeada Skeada
				{
					get {return new _Skeada(base.Node, base.IsReadOnly);}
				}
			
				public _VAT VAT
				{
					get {return new _VAT(base.Node, base.IsReadOnly);}
				}
			
				/// <summary>
				/// Returns a new _ActualFare on every read, so comparing two reads by reference
				/// gives false.
				/// </summary>
				public _ActualFare ActualFare
				{
					get {return new _ActualFare(base.Node, base.IsReadOnly);}
				}
			
				public _ExchangeRate ExchangeRate
				{
					get {return new _ExchangeRate(base.Node, base.IsReadOnly);}
				}
			
				public _PrintDelivery PrintDelivery
				{
					get {return new _PrintDelivery(base.Node, base.IsReadOnly);}
				}
			
				public _ClientFile ClientFile
				{
					// ClientFile's wrapper type is not declared among the nested classes in this
					// file, but is reached the same way as the others.
					get {return new _ClientFile(base.Node, base.IsReadOnly);}
				}
			
				public class _BackOfficeInfoEnum : HostInterface.Transactions.BaseClasses.NodEnum
				{
					public _BackOfficeInfoEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
					public override object Current
					{
						get
						{
							// Reading Current at a position outside the list gives
							// InvalidOperationException rather than IndexOutOfRangeException.
							try	{return new _BackOfficeInfo(_nodeList, currentPosition);}	
							catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
						}
					}
				}
		
				/// <summary>
				/// Leaf wrapper for UserCode under BackOfficeInfo; it has no child properties.
				/// </summary>
				public class _UserCode : HostInterface.Transactions.BaseClasses.Nod
				{
					public _UserCode(System.Xml.XmlNode node, bool isReadOnly) : base("UserCode", node, isReadOnly) {}

					public _UserCode(string xml) : base("UserCode", xml, true) {}

					public _UserCode() : base("UserCode", true) {}

					public _UserCode(System.Xml.XmlNodeList nodeList, int index)  : base("UserCode", nodeList, index) {}

			
					/// <summary>
					/// Returns a new _UserCode for the given index within the selected list.
					/// </summary>
					public _UserCode this[int index] 
					{
						get { return new _UserCode(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _UserCodeEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _UserCodeEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _UserCodeEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								// Converts the index exception into the enumerator-standard
								// InvalidOperationException.
								try	{return new _UserCode(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
				/// <summary>
				/// Leaf wrapper for the Process element under BackOfficeInfo.
				/// </summary>
				public class _Process : HostInterface.Transactions.BaseClasses.Nod
				{
					public _Process(System.Xml.XmlNode node, bool isReadOnly) : base("Process", node, isReadOnly) {}

					public _Process(string xml) : base("Process", xml, true) {}

					public _Process() : base("Process", true) {}

					public _Process(System.Xml.XmlNodeList nodeList, int index)  : base("Process", nodeList, index) {}

			
					public _Process this[int index] 
					{
						get { return new _Process(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						// Hands the selected node list to _ProcessEnum so a foreach yields one
						// _Process per node.
						return new _ProcessEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _ProcessEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _ProcessEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								try	{return new _Process(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
				/// <summary>
				/// Leaf wrapper for the Skeada element under BackOfficeInfo.
				/// </summary>
				public class _Skeada : HostInterface.Transactions.BaseClasses.Nod
				{
					public _Skeada(System.Xml.XmlNode node, bool isReadOnly) : base("Skeada", node, isReadOnly) {}

					public _Skeada(string xml) : base("Skeada", xml, true) {}

					public _Skeada() : base("Skeada", true) {}

					public _Skeada(System.Xml.XmlNodeList nodeList, int index)  : base("Skeada", nodeList, index) {}

			
					/// <summary>
					/// Indexed access to repeated Skeada elements; each read allocates a new
					/// wrapper.
					/// </summary>
					public _Skeada this[int index] 
					{
						get { return new _Skeada(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _SkeadaEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _SkeadaEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _SkeadaEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								try	{return new _Skeada(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
				/// <summary>
				/// Leaf wrapper for the VAT element under BackOfficeInfo.
				/// </summary>
				public class _VAT : HostInterface.Transactions.BaseClasses.Nod
				{
					public _VAT(System.Xml.XmlNode node, bool isReadOnly) : base("VAT", node, isReadOnly) {}

					public _VAT(string xml) : base("VAT", xml, true) {}

					public _VAT() : base("VAT", true) {}

					/// <summary>
					/// Index-based overload used by both this class's indexer and _VATEnum.
					/// </summary>
					public _VAT(System.Xml.XmlNodeList nodeList, int index)  : base("VAT", nodeList, index) {}

			
					public _VAT this[int index] 
					{
						get { return new _VAT(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _VATEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _VATEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _VATEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								try	{return new _VAT(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
				/// <summary>
				/// Leaf wrapper for the ActualFare element under BackOfficeInfo.
				/// </summary>
				public class _ActualFare : HostInterface.Transactions.BaseClasses.Nod
				{
					public _ActualFare(System.Xml.XmlNode node, bool isReadOnly) : base("ActualFare", node, isReadOnly) {}

					public _ActualFare(string xml) : base("ActualFare", xml, true) {}

					public _ActualFare() : base("ActualFare", true) {}

					public _ActualFare(System.Xml.XmlNodeList nodeList, int index)  : base("ActualFare", nodeList, index) {}

			
					public _ActualFare this[int index] 
					{
						get { return new _ActualFare(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _ActualFareEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					public string GetXmlDocumentAsString()
					{
						// Serializes the full owning document rather than just the ActualFare
						// element.
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _ActualFareEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _ActualFareEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								try	{return new _ActualFare(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
				/// <summary>
				/// Leaf wrapper for the ExchangeRate element under BackOfficeInfo.
				/// </summary>
				public class _ExchangeRate : HostInterface.Transactions.BaseClasses.Nod
				{
					public _ExchangeRate(System.Xml.XmlNode node, bool isReadOnly) : base("ExchangeRate", node, isReadOnly) {}

					public _ExchangeRate(string xml) : base("ExchangeRate", xml, true) {}

					public _ExchangeRate() : base("ExchangeRate", true) {}

					public _ExchangeRate(System.Xml.XmlNodeList nodeList, int index)  : base("ExchangeRate", nodeList, index) {}

			
					public _ExchangeRate this[int index] 
					{
						get { return new _ExchangeRate(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						return new _ExchangeRateEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					public string GetXmlDocumentAsString()
					{
						return _node.OwnerDocument.OuterXml;
					}

			


					public class _ExchangeRateEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						public _ExchangeRateEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
				
						public override object Current
						{
							get
							{
								// Current reports an out-of-range position as
								// InvalidOperationException.
								try	{return new _ExchangeRate(_nodeList, currentPosition);}	
								catch (System.IndexOutOfRangeException) {throw new System.InvalidOperationException();}
							}
						}
					}
			
		
				}
				public partial class _PrintDelivery : HostInterface.Transactions.BaseClasses.Nod
				{
					/// <summary>
					/// Wraps PrintDelivery under BackOfficeInfo; the caller picks the read-only
					/// flag, which the BackOfficeInfo.PrintDelivery property sets from its own.
					/// </summary>
					public _PrintDelivery(System.Xml.XmlNode node, bool isReadOnly) : base("PrintDelivery", node, isReadOnly) {}

					public _PrintDelivery(string xml) : base("PrintDelivery", xml, true) {}

					public _PrintDelivery() : base("PrintDelivery", true) {}

					public _PrintDelivery(System.Xml.XmlNodeList nodeList, int index)  : base("PrintDelivery", nodeList, index) {}

			
					/// <summary>
					/// Returns a new _PrintDelivery for the index-th selected element on each read.
					/// </summary>
					public _PrintDelivery this[int index] 
					{
						get { return new _PrintDelivery(_selectedNodeList, index);}
					}
			
					public override System.Collections.IEnumerator GetEnumerator()
					{
						// Returns a _PrintDeliveryEnum over the same selected node list the
						// indexer reads.
						return new _PrintDeliveryEnum(_selectedNodeList);
					}
			
					public System.Xml.XmlDocument GetXmlDocument()
					{
						return _node.OwnerDocument;	
					}

			
					public string GetXmlDocumentAsString()
					{
						// The returned text covers the whole owning document, not only
						// PrintDelivery.
						return _node.OwnerDocument.OuterXml;
					}

			


					public partial class _PrintDeliveryEnum : HostInterface.Transactions.BaseClasses.NodEnum
					{
						/// <summary>
						/// Passes the node list straight to the NodEnum base, which stores it for
						/// the stepping logic.
						/// </summary>
						public _PrintDeliveryEnum(System.Xml.XmlNodeList nodeList) : base(nodeList) {}
					}
			
		
				}
			}
		}
	}
}
