/*
 * Provides typed, read-and-navigate access to the XML of a "DocProdFareRequote_1_0" request
 * through a tree of nested classes derived from Nod. Each class passes its own fixed element name
 * to the Nod base. Control always flows downward. Request leads to UpdateModifiersMods and
 * DocProdFareRequoteMods, and UpdateModifiersMods leads to dozens of modifier blocks, several with
 * children of their own. Every navigation property builds a fresh child wrapper from the parent's
 * Node and IsReadOnly, so nothing is cached. Repeated elements are reached by the indexer over
 * _selectedNodeList or by foreach through a NodEnum subclass.
 */
using HostInterface.Transactions.BaseClasses;
using System.Collections;
using System.Xml;


namespace HostInterface.Transactions.DocProdFareRequote_1_0

{
    public partial class Request : Nod
    {

        /// <summary>
        /// Wraps a node the caller already holds. The name "DocProdFareRequote_1_0" and the
        /// caller's flag go to Nod. Every child accessor later created from this object receives
        /// its IsReadOnly value, so the flag chosen here governs the whole navigation chain below
        /// this Request.
        /// </summary>
        public Request(System.Xml.XmlNode node, bool isReadOnly) : base("DocProdFareRequote_1_0", node, isReadOnly)
	    {
	       
	    }

        /// <summary>
        /// Builds the wrapper from raw XML text and passes false as the third base argument. The
        /// string constructors of the nested classes pass true in the same position, so a Request
        /// parsed from text is set up differently from a nested wrapper parsed from text.
        /// </summary>
        public Request(string xml) : base("DocProdFareRequote_1_0", xml, false)
	    {
	       
	    }

        /// <summary>
        /// Creates a Request without caller-supplied XML and passes false, the same setting the
        /// string constructor uses. What the starting content looks like is left entirely to the
        /// Nod base constructor.
        /// </summary>
        public Request() : base("DocProdFareRequote_1_0", false)
	    {
	       
	    }

        /// <summary>
        /// This list-plus-position form is how the indexer and the enumerator address the Nth entry
        /// of a selection. For example, position 2 of a three-node list gives the base the same
        /// list and 2, and this class adds no check of its own.
        /// </summary>
        public Request(System.Xml.XmlNodeList nodeList, int index) : base("DocProdFareRequote_1_0", nodeList, index)
        {
        }

        /// <summary>
        /// Each read allocates a new Request over the shared _selectedNodeList. Reading req[1]
        /// twice gives two distinct objects for the same position, so compare the underlying nodes
        /// rather than the wrapper references. No bounds check happens here, so an index past the
        /// list is handled only by the base constructor.
        /// </summary>
        public Request this[int index]
        {
            get
            {
                return new Request(_selectedNodeList, index);
            }
        }

        /// <summary>
        /// Lets foreach over a Request yield Request wrappers, one per entry of _selectedNodeList.
        /// The list is handed over as it stands when enumeration begins.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
            return new _DocProdFareRequote_1_0Enum(_selectedNodeList);
        }

        /// <summary>
        /// Returns the document that owns the wrapped node rather than the node itself, so callers
        /// reach the whole request from any level. If _node is itself an XmlDocument, OwnerDocument
        /// is null and null is returned.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
            return _node.OwnerDocument;
        }

        /// <summary>
        /// Serialises the entire owner document, not just this element, so the text is the same no
        /// matter which nested wrapper it is called on. When _node is an XmlDocument, OwnerDocument
        /// is null and this line throws NullReferenceException.
        /// </summary>
        public string GetXmlDocumentAsString()
        {
            return _node.OwnerDocument.OuterXml;
        }


        /// <summary>
        /// Gives the modifier section. A new _UpdateModifiersMods is created on every read, so code
        /// that reads many modifiers should keep one instance in a local variable instead of
        /// calling this property repeatedly.
        /// </summary>
        public _UpdateModifiersMods UpdateModifiersMods
        {
            get
            {
                // The child receives this.Node and this.IsReadOnly, not a node it has already
                // looked up. Only the element name it passes to Nod differs from the parent's, so
                // any element lookup happens in the base constructor.
                return new _UpdateModifiersMods(this.Node, this.IsReadOnly);
            }
        }

        /// <summary>
        /// Sibling of UpdateModifiersMods. It is built the same way from the same Node and flag, so
        /// reading one section has no effect on the other at this level.
        /// </summary>
        public _DocProdFareRequoteMods DocProdFareRequoteMods
        {
            get
            {
                return new _DocProdFareRequoteMods(this.Node, this.IsReadOnly);
            }
        }


        #region Nested  type: _DocProdFareRequote_1_0Enum

        /// <summary>
        /// Enumerator returned by Request.GetEnumerator. It adds only the conversion of a node
        /// position into a Request; moving through the list is inherited from NodEnum.
        /// </summary>
        public class _DocProdFareRequote_1_0Enum : NodEnum
        {
            /// <summary>
            /// Keeps no state of its own. The node list is passed straight to NodEnum, and later
            /// reads of Current use it through _nodeList.
            /// </summary>
            public _DocProdFareRequote_1_0Enum(System.Xml.XmlNodeList nodeList) : base(nodeList)
	        {	
	  	  
	        }

	        /// <summary>
	        /// Each read of Current constructs a new Request at currentPosition. Reading Current
	        /// twice without moving the enumerator yields two separate wrappers for the same node.
	        /// </summary>
	        public override object Current
	        {
	            get
	            {
		            // The try block exists so that a position outside the list surfaces as the
		            // exception type IEnumerator.Current is expected to throw, instead of an
		            // indexing error.
		            try
		            {
				        return new Request(this._nodeList, currentPosition);
		            }
		            catch (System.IndexOutOfRangeException e)
		            {
		                // The InvalidOperationException is created with no message or inner
		                // exception, so the index details of the caught exception are not passed
		                // to the caller.
		                throw new System.InvalidOperationException();
		            }
	            }
	        }
        }


        #endregion


        #region Nested  type: _UpdateModifiersMods

        public partial class _UpdateModifiersMods : Nod
        {
            /// <summary>
            /// Built from Request.UpdateModifiersMods with the parent's node and read-only flag.
            /// That parent flag is the only way a caller's read-only choice reaches the modifiers.
            /// </summary>
            public _UpdateModifiersMods(System.Xml.XmlNode node, bool isReadOnly) : base("UpdateModifiersMods", node, isReadOnly)
	        {
	       
	        }

	        /// <summary>
	        /// Unlike Request(string), this passes true as the third base argument, so a modifier
	        /// block parsed from standalone text starts with the opposite setting to a Request
	        /// parsed the same way.
	        /// </summary>
	        public _UpdateModifiersMods(string xml) : base("UpdateModifiersMods", xml, true)
	        {
	       
	        }

            /// <summary>
            /// Parameterless form that also passes true, matching this class's string constructor
            /// rather than Request's.
            /// </summary>
            public _UpdateModifiersMods() : base("UpdateModifiersMods", true)
	        {
	       
	        }

            /// <summary>
            /// Position-based constructor used by the indexer and by
            /// _UpdateModifiersModsEnum.Current. The base receives the whole list plus the
            /// position.
            /// </summary>
            public _UpdateModifiersMods(System.Xml.XmlNodeList nodeList, int index) : base("UpdateModifiersMods", nodeList, index)
            {
            }

            /// <summary>
            /// mods[0] and mods[1] each build a new wrapper over the shared selection. No range
            /// check is made in this class.
            /// </summary>
            public _UpdateModifiersMods this[int index]
            {
                get
                {
                    return new _UpdateModifiersMods(_selectedNodeList, index);
                }
            }

            /// <summary>
            /// Lets foreach over an _UpdateModifiersMods yield one wrapper per entry of
            /// _selectedNodeList.
            /// </summary>
            public override  IEnumerator GetEnumerator()
            {
                return new _UpdateModifiersModsEnum(_selectedNodeList);
            }

            /// <summary>
            /// Same owner-document lookup as Request.GetXmlDocument. Calling it here returns the
            /// document of the whole request, not a part limited to the modifiers.
            /// </summary>
            public XmlDocument GetXmlDocument()
            {
                return _node.OwnerDocument;
            }

            /// <summary>
            /// Returns OuterXml of the owner document, so the text holds the complete request
            /// rather than just this modifier block.
            /// </summary>
            public string GetXmlDocumentAsString()
            {
                return _node.OwnerDocument.OuterXml;
            }


            /// <summary>
            /// Each modifier property from here to OtherFOP follows one rule: a new child wrapper
            /// per read, built from this wrapper's Node and IsReadOnly. PlatingAirVMod is one of
            /// the few with a further child, AirV.
            /// </summary>
            public _PlatingAirVMod PlatingAirVMod
            {
                get
                {
                    return new _PlatingAirVMod(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// Leads to Amt and Percent, both built from the same node. The choice between them is
            /// made by the caller, because this code does not enforce that only one is present.
            /// </summary>
            public _CommissionMod CommissionMod
            {
                get
                {
                    return new _CommissionMod(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// Leads to SaleLocn and TkLocn, two independent children that get the same Node and
            /// flag.
            /// </summary>
            public _SoldTicketed SoldTicketed
            {
                get
                {
                    return new _SoldTicketed(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// Leads to the single child TkCurrency.
            /// </summary>
            public _TicketingCurrency TicketingCurrency
            {
                get
                {
                    return new _TicketingCurrency(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// Leads to SegNumAry, the only child declared in this branch.
            /// </summary>
            public _BaggageAllowance BaggageAllowance
            {
                get
                {
                    return new _BaggageAllowance(this.Node, this.IsReadOnly);
                }
            }

            public _TicketDesignator TicketDesignator
            {
                get
                {
                    return new _TicketDesignator(this.Node, this.IsReadOnly);
                }
            }

            public _TicketValidity TicketValidity
            {
                get
                {
                    return new _TicketValidity(this.Node, this.IsReadOnly);
                }
            }

            public _PrintRLoc PrintRLoc
            {
                get
                {
                    return new _PrintRLoc(this.Node, this.IsReadOnly);
                }
            }

            public _PsgrReceiptOverride PsgrReceiptOverride
            {
                get
                {
                    return new _PsgrReceiptOverride(this.Node, this.IsReadOnly);
                }
            }

            public _EndorsementBox EndorsementBox
            {
                get
                {
                    return new _EndorsementBox(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// BulkTicket and NonRefundBulkTicket are separate accessors with separate element
            /// names. Reading one gives no information about whether the other is present.
            /// </summary>
            public _BulkTicket BulkTicket
            {
                get
                {
                    return new _BulkTicket(this.Node, this.IsReadOnly);
                }
            }

            public _NonRefundBulkTicket NonRefundBulkTicket
            {
                get
                {
                    return new _NonRefundBulkTicket(this.Node, this.IsReadOnly);
                }
            }

            public _FreeFormTicket FreeFormTicket
            {
                get
                {
                    return new _FreeFormTicket(this.Node, this.IsReadOnly);
                }
            }

            public _GroupTour GroupTour
            {
                get
                {
                    return new _GroupTour(this.Node, this.IsReadOnly);
                }
            }

            public _FreeTicket FreeTicket
            {
                get
                {
                    return new _FreeTicket(this.Node, this.IsReadOnly);
                }
            }

            public _TourCode TourCode
            {
                get
                {
                    return new _TourCode(this.Node, this.IsReadOnly);
                }
            }

            public _NetRemitOverride NetRemitOverride
            {
                get
                {
                    return new _NetRemitOverride(this.Node, this.IsReadOnly);
                }
            }

            public _ActualSellingFare ActualSellingFare
            {
                get
                {
                    return new _ActualSellingFare(this.Node, this.IsReadOnly);
                }
            }

            public _AccountingInfo AccountingInfo
            {
                get
                {
                    return new _AccountingInfo(this.Node, this.IsReadOnly);
                }
            }

            public _CorporateDiscount CorporateDiscount
            {
                get
                {
                    return new _CorporateDiscount(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// InvoiceFare, NettFare and NettRemittance are independent wrappers. Any rule tying
            /// them together lives outside these getters.
            /// </summary>
            public _InvoiceFare InvoiceFare
            {
                get
                {
                    return new _InvoiceFare(this.Node, this.IsReadOnly);
                }
            }

            public _NettFare NettFare
            {
                get
                {
                    return new _NettFare(this.Node, this.IsReadOnly);
                }
            }

            public _NettRemittance NettRemittance
            {
                get
                {
                    return new _NettRemittance(this.Node, this.IsReadOnly);
                }
            }

            public _ValueCode ValueCode
            {
                get
                {
                    return new _ValueCode(this.Node, this.IsReadOnly);
                }
            }

            public _DocumentSelect DocumentSelect
            {
                get
                {
                    return new _DocumentSelect(this.Node, this.IsReadOnly);
                }
            }

            public _SatelliteTicketPrinting SatelliteTicketPrinting
            {
                get
                {
                    return new _SatelliteTicketPrinting(this.Node, this.IsReadOnly);
                }
            }

            public _ItinRmksSuppression ItinRmksSuppression
            {
                get
                {
                    return new _ItinRmksSuppression(this.Node, this.IsReadOnly);
                }
            }

            public _WaitlistSegSelect WaitlistSegSelect
            {
                get
                {
                    return new _WaitlistSegSelect(this.Node, this.IsReadOnly);
                }
            }

            public _AuxSegSelect AuxSegSelect
            {
                get
                {
                    return new _AuxSegSelect(this.Node, this.IsReadOnly);
                }
            }

            public _BackOfficeInfo BackOfficeInfo
            {
                get
                {
                    return new _BackOfficeInfo(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// Like every other property here, this getter allocates a fresh wrapper, so repeated
            /// reads inside a loop each create a new object.
            /// </summary>
            public _EncargosFinanceiros EncargosFinanceiros
            {
                get
                {
                    return new _EncargosFinanceiros(this.Node, this.IsReadOnly);
                }
            }

            public _SysGenItinNumbers SysGenItinNumbers
            {
                get
                {
                    return new _SysGenItinNumbers(this.Node, this.IsReadOnly);
                }
            }

            public _OriginalAgentDetail OriginalAgentDetail
            {
                get
                {
                    return new _OriginalAgentDetail(this.Node, this.IsReadOnly);
                }
            }

            public _VAT VAT
            {
                get
                {
                    return new _VAT(this.Node, this.IsReadOnly);
                }
            }

            public _VATExempt VATExempt
            {
                get
                {
                    return new _VATExempt(this.Node, this.IsReadOnly);
                }
            }

            public _NonNegotiableCharge NonNegotiableCharge
            {
                get
                {
                    return new _NonNegotiableCharge(this.Node, this.IsReadOnly);
                }
            }

            public _PrintTableOverride PrintTableOverride
            {
                get
                {
                    return new _PrintTableOverride(this.Node, this.IsReadOnly);
                }
            }

            public _FareNumInfo FareNumInfo
            {
                get
                {
                    return new _FareNumInfo(this.Node, this.IsReadOnly);
                }
            }

            /// <summary>
            /// CreditCardFOP, CheckFOP and OtherFOP are three parallel accessors. Nothing at this
            /// level chooses or restricts which one a caller uses.
            /// </summary>
            public _CreditCardFOP CreditCardFOP
            {
                get
                {
                    return new _CreditCardFOP(this.Node, this.IsReadOnly);
                }
            }

            public _CheckFOP CheckFOP
            {
                get
                {
                    return new _CheckFOP(this.Node, this.IsReadOnly);
                }
            }

            public _OtherFOP OtherFOP
            {
                get
                {
                    return new _OtherFOP(this.Node, this.IsReadOnly);
                }
            }

            #region Nested  type: _UpdateModifiersModsEnum

            /// <summary>
            /// Enumerator for repeated modifier blocks. It turns each list position into an
            /// _UpdateModifiersMods and leaves movement through the list to NodEnum.
            /// </summary>
            public class _UpdateModifiersModsEnum : NodEnum
            {
                public _UpdateModifiersModsEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
    	        {	
    	  	  
    	        }

    	        public override object Current
    	        {
    	            get
    	            {
		                try
		                {
				            // Builds a wrapper for the current position on every read of Current.
				            // An out-of-range position is converted to InvalidOperationException
				            // by the catch that follows.
				            return new _UpdateModifiersMods(this._nodeList, currentPosition);
		                }
		                catch (System.IndexOutOfRangeException e)
		                {
		                    throw new System.InvalidOperationException();
		                }
    	            }
    	        }
            }


            #endregion


            #region Nested  type: _PlatingAirVMod

            /// <summary>
            /// Wrapper for the plating carrier modifier. Its only navigation target is AirV.
            /// </summary>
            public class _PlatingAirVMod : Nod
            {
                public _PlatingAirVMod(System.Xml.XmlNode node, bool isReadOnly) : base("PlatingAirVMod", node, isReadOnly)
	            {
	           
	            }

	            /// <summary>
	            /// Passes true like the other nested string constructors.
	            /// </summary>
	            public _PlatingAirVMod(string xml) : base("PlatingAirVMod", xml, true)
	            {
	           
	            }

                public _PlatingAirVMod() : base("PlatingAirVMod", true)
	            {
	           
	            }

                public _PlatingAirVMod(System.Xml.XmlNodeList nodeList, int index) : base("PlatingAirVMod", nodeList, index)
                {
                }

                /// <summary>
                /// Positional access over this wrapper's own _selectedNodeList. Each index read
                /// creates a new object.
                /// </summary>
                public _PlatingAirVMod this[int index]
                {
                    get
                    {
                        return new _PlatingAirVMod(_selectedNodeList, index);
                    }
                }

                public override  IEnumerator GetEnumerator()
                {
                    return new _PlatingAirVModEnum(_selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString()
                {
                    return _node.OwnerDocument.OuterXml;
                }


                /// <summary>
                /// Extends the chain Request → UpdateModifiersMods → PlatingAirVMod → AirV. Each
                /// step passes its own Node and IsReadOnly downward, so the read-only flag set at
                /// the top reaches this level unchanged.
                /// </summary>
                public _AirV AirV
                {
                    get
                    {
                        return new _AirV(this.Node, this.IsReadOnly);
                    }
                }

                #region Nested  type: _PlatingAirVModEnum

                public class _PlatingAirVModEnum : NodEnum
                {
                    public _PlatingAirVModEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
        	        {	
        	  	  
        	        }

        	        public override object Current
        	        {
        	            get
        	            {
		                    try
		                    {
				                // Same position-to-wrapper conversion as the other enumerators,
				                // typed as _PlatingAirVMod.
				                return new _PlatingAirVMod(this._nodeList, currentPosition);
		                    }
		                    catch (System.IndexOutOfRangeException e)
		                    {
		                        throw new System.InvalidOperationException();
		                    }
        	            }
        	        }
                }


                #endregion


                #region Nested  type: _AirV

                /// <summary>
                /// Leaf of the plating branch. It has no child properties, only construction,
                /// positional access, enumeration and the document helpers.
                /// </summary>
                public class _AirV : Nod
                {
                    public _AirV(System.Xml.XmlNode node, bool isReadOnly) : base("AirV", node, isReadOnly)
	                {
	           
	                }

	                public _AirV(string xml) : base("AirV", xml, true)
	                {
	           
	                }

                    public _AirV() : base("AirV", true)
	                {
	           
	                }

                    public _AirV(System.Xml.XmlNodeList nodeList, int index) : base("AirV", nodeList, index)
                    {
                    }

                    /// <summary>
                    /// For a selection of two nodes, airV[0] and airV[1] give wrappers for each.
                    /// airV[2] is passed to the base unchanged.
                    /// </summary>
                    public _AirV this[int index]
                    {
                        get
                        {
                            return new _AirV(_selectedNodeList, index);
                        }
                    }

                    public override  IEnumerator GetEnumerator()
                    {
                        return new _AirVEnum(_selectedNodeList);
                    }

                    public XmlDocument GetXmlDocument()
                    {
                        return _node.OwnerDocument;
                    }

                    /// <summary>
                    /// Like every GetXmlDocumentAsString here, this returns the full request
                    /// document even when called on a leaf.
                    /// </summary>
                    public string GetXmlDocumentAsString()
                    {
                        return _node.OwnerDocument.OuterXml;
                    }



                    #region Nested  type: _AirVEnum

                    public class _AirVEnum : NodEnum
                    {
                        public _AirVEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
            	        {	
            	  	  
            	        }

            	        public override object Current
            	        {
            	            get
            	            {
			                    try
			                    {
					                // Creates one _AirV for the current position. Because the
					                // wrappers are rebuilt on each read, none of them hold
					                // per-element state.
					                return new _AirV(this._nodeList, currentPosition);
			                    }
			                    catch (System.IndexOutOfRangeException e)
			                    {
			                        throw new System.InvalidOperationException();
			                    }
            	            }
            	        }
                    }


                    #endregion
                }
                #endregion
            }
            #endregion


            #region Nested  type: _CommissionMod

            /// <summary>
            /// Commission modifier with two value children, Amt and Percent.
            /// </summary>
            public class _CommissionMod : Nod
            {
                public _CommissionMod(System.Xml.XmlNode node, bool isReadOnly) : base("CommissionMod", node, isReadOnly)
	            {
	           
	            }

	            public _CommissionMod(string xml) : base("CommissionMod", xml, true)
	            {
	           
	            }

                public _CommissionMod() : base("CommissionMod", true)
	            {
	           
	            }

                public _CommissionMod(System.Xml.XmlNodeList nodeList, int index) : base("CommissionMod", nodeList, index)
                {
                }

                public _CommissionMod this[int index]
                {
                    get
                    {
                        return new _CommissionMod(_selectedNodeList, index);
                    }
                }

                public override  IEnumerator GetEnumerator()
                {
                    return new _CommissionModEnum(_selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString()
                {
                    return _node.OwnerDocument.OuterXml;
                }


                /// <summary>
                /// Amount child, created from the commission wrapper's Node and flag.
                /// </summary>
                public _Amt Amt
                {
                    get
                    {
                        return new _Amt(this.Node, this.IsReadOnly);
                    }
                }

                /// <summary>
                /// Percentage child, created the same way as Amt. The two getters are independent,
                /// so reading Percent does not consult Amt.
                /// </summary>
                public _Percent Percent
                {
                    get
                    {
                        return new _Percent(this.Node, this.IsReadOnly);
                    }
                }

                #region Nested  type: _CommissionModEnum

                public class _CommissionModEnum : NodEnum
                {
                    public _CommissionModEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
        	        {	
        	  	  
        	        }

        	        public override object Current
        	        {
        	            get
        	            {
		                    try
		                    {
				                return new _CommissionMod(this._nodeList, currentPosition);
		                    }
		                    catch (System.IndexOutOfRangeException e)
		                    {
		                        throw new System.InvalidOperationException();
		                    }
        	            }
        	        }
                }


                #endregion


                #region Nested  type: _Amt

                /// <summary>
                /// Leaf for the commission amount. It has no child properties of its own.
                /// </summary>
                public class _Amt : Nod
                {
                    public _Amt(System.Xml.XmlNode node, bool isReadOnly) : base("Amt", node, isReadOnly)
	                {
	           
	                }

	                public _Amt(string xml) : base("Amt", xml, true)
	                {
	           
	                }

                    public _Amt() : base("Amt", true)
	                {
	           
	                }

                    public _Amt(System.Xml.XmlNodeList nodeList, int index) : base("Amt", nodeList, index)
                    {
                    }

                    public _Amt this[int index]
                    {
                        get
                        {
                            // Indexed access over the amount selection, creating a new wrapper per
                            // read.
                            return new _Amt(_selectedNodeList, index);
                        }
                    }

                    public override  IEnumerator GetEnumerator()
                    {
                        return new _AmtEnum(_selectedNodeList);
                    }

                    public XmlDocument GetXmlDocument()
                    {
                        return _node.OwnerDocument;
                    }

                    public string GetXmlDocumentAsString()
                    {
                        return _node.OwnerDocument.OuterXml;
                    }



                    #region Nested  type: _AmtEnum

                    public class _AmtEnum : NodEnum
                    {
                        public _AmtEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
            	        {	
            	  	  
            	        }

            	        public override object Current
            	        {
            	            get
            	            {
			                    try
			                    {
					                // Builds the amount wrapper at the enumerator's current
					                // position.
					                return new _Amt(this._nodeList, currentPosition);
			                    }
			                    catch (System.IndexOutOfRangeException e)
			                    {
			                        throw new System.InvalidOperationException();
			                    }
            	            }
            	        }
                    }


                    #endregion
                }
                #endregion


                #region Nested  type: _Percent

                /// <summary>
                /// Leaf for the commission percentage. It mirrors _Amt apart from the element name
                /// given to Nod.
                /// </summary>
                public class _Percent : Nod
                {
                    public _Percent(System.Xml.XmlNode node, bool isReadOnly) : base("Percent", node, isReadOnly)
	                {
	           
	                }

	                public _Percent(string xml) : base("Percent", xml, true)
	                {
	           
	                }

                    public _Percent() : base("Percent", true)
	                {
	           
	                }

                    public _Percent(System.Xml.XmlNodeList nodeList, int index) : base("Percent", nodeList, index)
                    {
                    }

                    public _Percent this[int index]
                    {
                        get
                        {
                            return new _Percent(_selectedNodeList, index);
                        }
                    }

                    public override  IEnumerator GetEnumerator()
                    {
                        return new _PercentEnum(_selectedNodeList);
                    }

                    public XmlDocument GetXmlDocument()
                    {
                        return _node.OwnerDocument;
                    }

                    public string GetXmlDocumentAsString()
                    {
                        return _node.OwnerDocument.OuterXml;
                    }



                    #region Nested  type: _PercentEnum

                    public class _PercentEnum : NodEnum
                    {
                        public _PercentEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
            	        {	
            	  	  
            	        }

            	        public override object Current
            	        {
            	            get
            	            {
			                    try
			                    {
					                // Builds the percentage wrapper at the current position. An
					                // index error becomes InvalidOperationException.
					                return new _Percent(this._nodeList, currentPosition);
			                    }
			                    catch (System.IndexOutOfRangeException e)
			                    {
			                        throw new System.InvalidOperationException();
			                    }
            	            }
            	        }
                    }


                    #endregion
                }
                #endregion
            }
            #endregion


            #region Nested  type: _SoldTicketed

            /// <summary>
            /// Sale and ticketing location modifier with children SaleLocn and TkLocn.
            /// </summary>
            public class _SoldTicketed : Nod
            {
                public _SoldTicketed(System.Xml.XmlNode node, bool isReadOnly) : base("SoldTicketed", node, isReadOnly)
	            {
	           
	            }

	            public _SoldTicketed(string xml) : base("SoldTicketed", xml, true)
	            {
	           
	            }

                public _SoldTicketed() : base("SoldTicketed", true)
	            {
	           
	            }

                public _SoldTicketed(System.Xml.XmlNodeList nodeList, int index) : base("SoldTicketed", nodeList, index)
                {
                }

                public _SoldTicketed this[int index]
                {
                    get
                    {
                        return new _SoldTicketed(_selectedNodeList, index);
                    }
                }

                public override  IEnumerator GetEnumerator()
                {
                    return new _SoldTicketedEnum(_selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString()
                {
                    return _node.OwnerDocument.OuterXml;
                }


                /// <summary>
                /// Sale location child. It is built afresh on every read.
                /// </summary>
                public _SaleLocn SaleLocn
                {
                    get
                    {
                        return new _SaleLocn(this.Node, this.IsReadOnly);
                    }
                }

                /// <summary>
                /// Ticketing location child. It is independent of SaleLocn.
                /// </summary>
                public _TkLocn TkLocn
                {
                    get
                    {
                        return new _TkLocn(this.Node, this.IsReadOnly);
                    }
                }

                #region Nested  type: _SoldTicketedEnum

                public class _SoldTicketedEnum : NodEnum
                {
                    public _SoldTicketedEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
        	        {	
        	  	  
        	        }

        	        public override object Current
        	        {
        	            get
        	            {
		                    try
		                    {
				                // Wraps the current position as _SoldTicketed.
				                return new _SoldTicketed(this._nodeList, currentPosition);
		                    }
		                    catch (System.IndexOutOfRangeException e)
		                    {
		                        throw new System.InvalidOperationException();
		                    }
        	            }
        	        }
                }


                #endregion


                #region Nested  type: _SaleLocn

                /// <summary>
                /// Leaf for the sale location, with no further children.
                /// </summary>
                public class _SaleLocn : Nod
                {
                    public _SaleLocn(System.Xml.XmlNode node, bool isReadOnly) : base("SaleLocn", node, isReadOnly)
	                {
	           
	                }

	                public _SaleLocn(string xml) : base("SaleLocn", xml, true)
	                {
	           
	                }

                    public _SaleLocn() : base("SaleLocn", true)
	                {
	           
	                }

                    public _SaleLocn(System.Xml.XmlNodeList nodeList, int index) : base("SaleLocn", nodeList, index)
                    {
                    }

                    public _SaleLocn this[int index]
                    {
                        get
                        {
                            return new _SaleLocn(_selectedNodeList, index);
                        }
                    }

                    public override  IEnumerator GetEnumerator()
                    {
                        return new _SaleLocnEnum(_selectedNodeList);
                    }

                    public XmlDocument GetXmlDocument()
                    {
                        return _node.OwnerDocument;
                    }

                    public string GetXmlDocumentAsString()
                    {
                        return _node.OwnerDocument.OuterXml;
                    }



                    #region Nested  type: _SaleLocnEnum

                    public class _SaleLocnEnum : NodEnum
                    {
                        public _SaleLocnEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
            	        {	
            	  	  
            	        }

            	        public override object Current
            	        {
            	            get
            	            {
			                    try
			                    {
					                // Builds a _SaleLocn for the current position during foreach.
					                return new _SaleLocn(this._nodeList, currentPosition);
			                    }
			                    catch (System.IndexOutOfRangeException e)
			                    {
			                        throw new System.InvalidOperationException();
			                    }
            	            }
            	        }
                    }


                    #endregion
                }
                #endregion


                #region Nested  type: _TkLocn

                /// <summary>
                /// Leaf for the ticketing location. It matches _SaleLocn except for the element
                /// name.
                /// </summary>
                public class _TkLocn : Nod
                {
                    public _TkLocn(System.Xml.XmlNode node, bool isReadOnly) : base("TkLocn", node, isReadOnly)
	                {
	           
	                }

	                public _TkLocn(string xml) : base("TkLocn", xml, true)
	                {
	           
	                }

                    public _TkLocn() : base("TkLocn", true)
	                {
	           
	                }

                    public _TkLocn(System.Xml.XmlNodeList nodeList, int index) : base("TkLocn", nodeList, index)
                    {
                    }

                    public _TkLocn this[int index]
                    {
                        get
                        {
                            return new _TkLocn(_selectedNodeList, index);
                        }
                    }

                    public override  IEnumerator GetEnumerator()
                    {
                        return new _TkLocnEnum(_selectedNodeList);
                    }

                    public XmlDocument GetXmlDocument()
                    {
                        return _node.OwnerDocument;
                    }

                    public string GetXmlDocumentAsString()
                    {
                        return _node.OwnerDocument.OuterXml;
                    }



                    #region Nested  type: _TkLocnEnum

                    public class _TkLocnEnum : NodEnum
                    {
                        public _TkLocnEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
            	        {	
            	  	  
            	        }

            	        public override object Current
            	        {
            	            get
            	            {
			                    try
			                    {
					                // Builds a _TkLocn for the current position during foreach.
					                return new _TkLocn(this._nodeList, currentPosition);
			                    }
			                    catch (System.IndexOutOfRangeException e)
			                    {
			                        throw new System.InvalidOperationException();
			                    }
            	            }
            	        }
                    }


                    #endregion
                }
                #endregion
            }
            #endregion


            #region Nested  type: _TicketingCurrency

            /// <summary>
            /// Ticketing currency modifier whose only child is TkCurrency.
            /// </summary>
            public class _TicketingCurrency : Nod
            {
                public _TicketingCurrency(System.Xml.XmlNode node, bool isReadOnly) : base("TicketingCurrency", node, isReadOnly)
	            {
	           
	            }

	            public _TicketingCurrency(string xml) : base("TicketingCurrency", xml, true)
	            {
	           
	            }

                public _TicketingCurrency() : base("TicketingCurrency", true)
	            {
	           
	            }

                public _TicketingCurrency(System.Xml.XmlNodeList nodeList, int index) : base("TicketingCurrency", nodeList, index)
                {
                }

                public _TicketingCurrency this[int index]
                {
                    get
                    {
                        return new _TicketingCurrency(_selectedNodeList, index);
                    }
                }

                public override  IEnumerator GetEnumerator()
                {
                    return new _TicketingCurrencyEnum(_selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString()
                {
                    return _node.OwnerDocument.OuterXml;
                }


                /// <summary>
                /// Currency child. It receives the same Node and flag as its parent.
                /// </summary>
                public _TkCurrency TkCurrency
                {
                    get
                    {
                        return new _TkCurrency(this.Node, this.IsReadOnly);
                    }
                }

                #region Nested  type: _TicketingCurrencyEnum

                public class _TicketingCurrencyEnum : NodEnum
                {
                    public _TicketingCurrencyEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
        	        {	
        	  	  
        	        }

        	        public override object Current
        	        {
        	            get
        	            {
		                    try
		                    {
				                return new _TicketingCurrency(this._nodeList, currentPosition);
		                    }
		                    catch (System.IndexOutOfRangeException e)
		                    {
		                        throw new System.InvalidOperationException();
		                    }
        	            }
        	        }
                }


                #endregion


                #region Nested  type: _TkCurrency

                /// <summary>
                /// Leaf holding the ticketing currency element. It has no child properties.
                /// </summary>
                public class _TkCurrency : Nod
                {
                    public _TkCurrency(System.Xml.XmlNode node, bool isReadOnly) : base("TkCurrency", node, isReadOnly)
	                {
	           
	                }

	                public _TkCurrency(string xml) : base("TkCurrency", xml, true)
	                {
	           
	                }

                    public _TkCurrency() : base("TkCurrency", true)
	                {
	           
	                }

                    public _TkCurrency(System.Xml.XmlNodeList nodeList, int index) : base("TkCurrency", nodeList, index)
                    {
                    }

                    public _TkCurrency this[int index]
                    {
                        get
                        {
                            return new _TkCurrency(_selectedNodeList, index);
                        }
                    }

                    public override  IEnumerator GetEnumerator()
                    {
                        return new _TkCurrencyEnum(_selectedNodeList);
                    }

                    public XmlDocument GetXmlDocument()
                    {
                        return _node.OwnerDocument;
                    }

                    public string GetXmlDocumentAsString()
                    {
                        return _node.OwnerDocument.OuterXml;
                    }



                    #region Nested  type: _TkCurrencyEnum

                    public class _TkCurrencyEnum : NodEnum
                    {
                        public _TkCurrencyEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
            	        {	
            	  	  
            	        }

            	        public override object Current
            	        {
            	            get
            	            {
			                    try
			                    {
					                // Builds a _TkCurrency for the current position. Misuse of the
					                // enumerator's position surfaces as InvalidOperationException.
					                return new _TkCurrency(this._nodeList, currentPosition);
			                    }
			                    catch (System.IndexOutOfRangeException e)
			                    {
			                        throw new System.InvalidOperationException();
			                    }
            	            }
            	        }
                    }


                    #endregion
                }
                #endregion
            }
            #endregion


            #region Nested  type: _BaggageAllowance

            public partial class _BaggageAllowance : Nod
            {
                /// <summary>
                /// Baggage allowance modifier whose only child is SegNumAry.
                /// </summary>
                public _BaggageAllowance(System.Xml.XmlNode node, bool isReadOnly) : base("BaggageAllowance", node, isReadOnly)
	            {
	           
	            }

	            public _BaggageAllowance(string xml) : base("BaggageAllowance", xml, true)
	            {
	           
	            }

                public _BaggageAllowance() : base("BaggageAllowance", true)
	            {
	           
	            }

                public _BaggageAllowance(System.Xml.XmlNodeList nodeList, int index) : base("BaggageAllowance", nodeList, index)
                {
                }

                public _BaggageAllowance this[int index]
                {
                    get
                    {
                        return new _BaggageAllowance(_selectedNodeList, index);
                    }
                }

                public override  IEnumerator GetEnumerator()
                {
                    return new _BaggageAllowanceEnum(_selectedNodeList);
                }

                public XmlDocument GetXmlDocument()
                {
                    return _node.OwnerDocument;
                }

                public string GetXmlDocumentAsString()
                {
                    return _node.OwnerDocument.OuterXml;
                }


                /// <summary>
                /// Gives the segment number child. Each read returns a new wrapper over this Node.
                /// </summary>
                public _SegNumAry SegNumAry
                {
                    get
                    {
                        return new _SegNumAry(this.Node, this.IsReadOnly);
                    }
                }

                #region Nested  type: _BaggageAllowanceEnum

                public class _BaggageAllowanceEnum : NodEnum
                {
                    public _BaggageAllowanceEnum(System.Xml.XmlNodeList nodeList) : base(nodeList)
        	        {	
        	  	  
        	        }

        	        public override object Current
        	        {
        	            get
        	            {
		                    try
		                    {
				                // Wraps the current position as _BaggageAllowance.
				                return new _BaggageAllowance(this._nodeList, currentPosition);
		                    }
		                    catch (System.IndexOutOfRangeException e)
		                    {
		                        throw new System.InvalidOperationException();
		                    }
        	            }
        	        }
                }


                #endregion


                #region Nested  type: _SegNumAry

                public partial class _SegNumAry : Nod
                {
                    /// <summary>
                    /// Leaf of the baggage branch. It offers construction, positional access and
                    /// enumeration.
                    /// </summary>
                    public _SegNumAry(System.Xml.XmlNode node, bool isReadOnly) : base("SegNumAry", node, isReadOnly)
	                {
	           
	                }

	                /// <summary>
	                /// Passes true as the third argument, like the other nested string
	                /// constructors.
	                /// </summary>
	                public _SegNumAry(string xml) : base("SegNumAry", xml, true)
	                {
	           
	                }

                    public _SegNumAry() : base("SegNumAry", true)
	                {
	           
	                }

                    public _SegNumAry(System.Xml.XmlNodeList nodeList, int index) : base("SegNumAry", nodeList, index)
                    {
                    }

                    /// <summary>
                    /// seg[0], seg[1] and so on each allocate a wrapper over the shared selection,
                    /// with no range check in this class.
                    /// </summary>
                    public _SegNumAry this[int index]
                    {
                        get
                        {
                            return new _SegNumAry(_selectedNodeList, index);
                        }
                    }

                    /// <summary>
                    /// Lets foreach over a _SegNumAry walk _selectedNodeList, passing the whole
                    /// selection to the enumerator.
                    /// </summary>
                    public override  IEnumerator GetEnumerator()
                    {
                        return new _SegNumAryEnum(_selectedNodeList);
                    }
                }
                #endregion
            }
            #endregion
        }

        #endregion


    }
}
