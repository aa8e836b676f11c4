/*
 * Wraps the elements of a fare requote request's UpdateModifiersMods section as nested typed
 * classes, each a Nod subclass tied to one element name given as a string literal in its
 * constructors. Callers move down through child properties such as Amt, Info, Currency or
 * ValueInd, each of which builds a fresh child wrapper from the parent's own node and read-only
 * flag, so nothing is cached between reads. Where an element can repeat, the indexer and the
 * nested enumerator build a new wrapper over the shared _selectedNodeList at a given position, and
 * the enumerators turn an out-of-range position into InvalidOperationException. Every wrapper can
 * also return the XmlDocument that owns its node, or that whole document as a string.
 */
using System;
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using HostInterface.Transactions.BaseClasses;

namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
  public partial class Request : Nod
  {
    public partial class _UpdateModifiersMods : Nod
    {
      public partial class _NetRemitOverride : Nod
      {
       /// <summary>
       /// Places this wrapper on the entry at index within nodeList; the element name
       /// NetRemitOverride is fixed here, so callers supply only the list and the position.
       /// </summary>
       public _NetRemitOverride(XmlNodeList nodeList, int index) : base("NetRemitOverride", nodeList, index){}

       /// <summary>
       /// Each read builds a new wrapper over the same _selectedNodeList at the requested position
       /// and leaves this instance where it was; for example, item[2] and item[0] are two separate
       /// objects on the third and first entries of that list.
       /// </summary>
       public _NetRemitOverride this[int index]
       {
         get
         {
           return new _NetRemitOverride(this._selectedNodeList, index);
         }
       }

       /// <summary>
       /// Returns a typed enumerator over _selectedNodeList, so a foreach over this wrapper
       /// produces one _NetRemitOverride per entry in the list this instance was selected from.
       /// </summary>
       public override IEnumerator GetEnumerator()
       {
         return new _NetRemitOverrideEnum(_selectedNodeList);
       }

       /// <summary>
       /// The enumerator builds wrappers only on demand: no _NetRemitOverride exists until Current
       /// is read, and each read of Current creates a new one at currentPosition.
       /// </summary>
       public class _NetRemitOverrideEnum : NodEnum
       {
         public _NetRemitOverrideEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _NetRemitOverride(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // IEnumerator requires Current to throw InvalidOperationException when the
                // enumerator is not on a valid element, so an IndexOutOfRangeException raised
                // while building the wrapper at a position outside the list is rethrown in that
                // form; the original exception is not attached as the inner exception.
                throw new InvalidOperationException();
              }
           }
         }
       }

        /// <summary>
        /// Returns the document that owns the wrapped node, the whole document rather than just
        /// this element; by XmlNode rules, OwnerDocument is null when the node is itself an
        /// XmlDocument.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        /// <summary>
        /// Serializes the entire owning document through OuterXml, so the string holds every
        /// element, not only NetRemitOverride, as it stands at the moment of the call.
        /// </summary>
        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        /// <summary>
        /// Builds a new _Amt on every read from this element's own node and read-only flag, so a
        /// read-only NetRemitOverride always yields a read-only Amt. Two reads give two distinct
        /// objects.
        /// </summary>
        public _Amt Amt
        {
          get
          {
            return new _Amt(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// A wrapper tied to the Amt element name. Its GetEnumerator, enumerator class and document
        /// accessors are nested inside it. It is a different type from the _Amt classes declared
        /// under the other parents below, even though their bodies match.
        /// </summary>
        public class _Amt : Nod
        {
          /// <summary>
          /// Takes its read-only state from the caller; the Amt property above passes the parent's
          /// flag through this overload.
          /// </summary>
          public _Amt(XmlNode node, bool isReadOnly) : base("Amt" , node, isReadOnly){}
          /// <summary>
          /// Always passes true as the read-only flag, so an Amt built from an XML string is
          /// read-only whatever that string contains.
          /// </summary>
          public _Amt(string xml) : base("Amt", xml, true ){}
          /// <summary>
          /// The parameterless form is likewise always read-only.
          /// </summary>
          public _Amt() : base("Amt", true ){}
          /// <summary>
          /// Used by the indexer and the enumerator to sit on one entry of a node list; no
          /// read-only flag is passed in this form.
          /// </summary>
          public _Amt(XmlNodeList nodeList, int index) : base("Amt", nodeList, index){}

          /// <summary>
          /// Indexes the Amt list this wrapper was selected from, not the children of the current
          /// Amt; each access returns a new object.
          /// </summary>
          public _Amt this[int index]
          {
            get
            {
              return new _Amt(this._selectedNodeList, index);
            }
          }

        /// <summary>
        /// Because this override is declared inside _Amt, a foreach over an Amt wrapper yields Amt
        /// wrappers, one per entry of its _selectedNodeList.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
          return new _AmtEnum(_selectedNodeList);
        }

        public class _AmtEnum : NodEnum
        {
         public _AmtEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                // Reading Current twice at one position returns two different _Amt objects over
                // the same list entry.
                return new _Amt(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // Applies the same translation as the NetRemitOverride enumerator, so a caller
                // iterating Amt entries sees the standard enumerator exception past either end of
                // the list.
                throw new InvalidOperationException();
              }
           }
         }
       }

        /// <summary>
        /// Lets code holding only an Amt wrapper reach the owning document without going back
        /// through its parent.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        /// <summary>
        /// Returns the full owning document's markup, not only the Amt element.
        /// </summary>
        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        }
      /// <summary>
      /// A wrapper tied to the ActualSellingFare element name, nested directly in
      /// _UpdateModifiersMods beside NetRemitOverride, with Amt as its only child wrapper.
      /// </summary>
      public class _ActualSellingFare : Nod
      {
        /// <summary>
        /// The four constructors differ only in where the node comes from: an existing node with a
        /// read-only flag chosen by the caller, an XML string or nothing (both forced read-only),
        /// or a list entry picked by index.
        /// </summary>
        public _ActualSellingFare(XmlNode node, bool isReadOnly) : base("ActualSellingFare" , node, isReadOnly){}
        public _ActualSellingFare(string xml) : base("ActualSellingFare", xml, true ){}
        public _ActualSellingFare() : base("ActualSellingFare", true ){}
        public _ActualSellingFare(XmlNodeList nodeList, int index) : base("ActualSellingFare", nodeList, index){}

        /// <summary>
        /// Returns a new ActualSellingFare wrapper at the given position of the list this one was
        /// selected from; the current instance does not move.
        /// </summary>
        public _ActualSellingFare this[int index]
        {
          get
          {
            return new _ActualSellingFare(this._selectedNodeList, index);
          }
        }

        /// <summary>
        /// Enumerates _selectedNodeList with the typed enumerator below, so foreach yields
        /// _ActualSellingFare items.
        /// </summary>
        public override IEnumerator GetEnumerator()
        {
          return new _ActualSellingFareEnum(_selectedNodeList);
        }

        public class _ActualSellingFareEnum : NodEnum
        {
         public _ActualSellingFareEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                // A new ActualSellingFare wrapper is built for each read of Current at the
                // enumerator's position.
                return new _ActualSellingFare(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // Rethrown as InvalidOperationException to meet the IEnumerator.Current contract
                // when the position lies outside the list.
                throw new InvalidOperationException();
              }
           }
         }
       }

        /// <summary>
        /// Returns the document that owns this ActualSellingFare node, shared by reference rather
        /// than copied.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        /// <summary>
        /// Like every child property in this file, this passes base.Node, the ActualSellingFare
        /// node itself, along with its read-only flag, so the Amt wrapper starts from this element
        /// and the name Amt given in its own constructor.
        /// </summary>
        public _Amt Amt
        {
          get
          {
            return new _Amt(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// A separate type from _NetRemitOverride._Amt; code written for one Amt wrapper cannot
        /// take the other.
        /// </summary>
        public class _Amt : Nod
        {
          public _Amt(XmlNode node, bool isReadOnly) : base("Amt" , node, isReadOnly){}
          public _Amt(string xml) : base("Amt", xml, true ){}
          public _Amt() : base("Amt", true ){}
          public _Amt(XmlNodeList nodeList, int index) : base("Amt", nodeList, index){}

          public _Amt this[int index]
          {
            get
            {
              return new _Amt(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _AmtEnum(_selectedNodeList);
        }

        public class _AmtEnum : NodEnum
        {
         public _AmtEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                // As with the other enumerators, a new Amt wrapper is made on every read of
                // Current.
                return new _Amt(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        }
      /// <summary>
      /// A wrapper tied to the AccountingInfo element name, with Info as its only child wrapper;
      /// its constructors follow the same four patterns as ActualSellingFare.
      /// </summary>
      public class _AccountingInfo : Nod
      {
        public _AccountingInfo(XmlNode node, bool isReadOnly) : base("AccountingInfo" , node, isReadOnly){}
        public _AccountingInfo(string xml) : base("AccountingInfo", xml, true ){}
        public _AccountingInfo() : base("AccountingInfo", true ){}
        public _AccountingInfo(XmlNodeList nodeList, int index) : base("AccountingInfo", nodeList, index){}

        public _AccountingInfo this[int index]
        {
          get
          {
            // Gives a new AccountingInfo wrapper at position index of the shared selected list.
            return new _AccountingInfo(this._selectedNodeList, index);
          }
        }

        public override IEnumerator GetEnumerator()
        {
          return new _AccountingInfoEnum(_selectedNodeList);
        }

        public class _AccountingInfoEnum : NodEnum
        {
         public _AccountingInfoEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _AccountingInfo(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // An out-of-range position while enumerating AccountingInfo entries surfaces as
                // InvalidOperationException.
                throw new InvalidOperationException();
              }
           }
         }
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
        /// Builds a new _Info from the AccountingInfo node and its read-only flag on every read.
        /// </summary>
        public _Info Info
        {
          get
          {
            return new _Info(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// A wrapper tied to the Info element name inside AccountingInfo; its string and
        /// parameterless constructors are always read-only.
        /// </summary>
        public class _Info : Nod
        {
          public _Info(XmlNode node, bool isReadOnly) : base("Info" , node, isReadOnly){}
          public _Info(string xml) : base("Info", xml, true ){}
          public _Info() : base("Info", true ){}
          public _Info(XmlNodeList nodeList, int index) : base("Info", nodeList, index){}

          public _Info this[int index]
          {
            get
            {
              // Selects another Info entry from the same list by position, returning a new object.
              return new _Info(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _InfoEnum(_selectedNodeList);
        }

        public class _InfoEnum : NodEnum
        {
         public _InfoEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _Info(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        }
      /// <summary>
      /// A wrapper tied to the CorporateDiscount element name. It has the same shape as
      /// AccountingInfo, with one Info child whose type is separate from _AccountingInfo._Info.
      /// </summary>
      public class _CorporateDiscount : Nod
      {
        public _CorporateDiscount(XmlNode node, bool isReadOnly) : base("CorporateDiscount" , node, isReadOnly){}
        public _CorporateDiscount(string xml) : base("CorporateDiscount", xml, true ){}
        public _CorporateDiscount() : base("CorporateDiscount", true ){}
        public _CorporateDiscount(XmlNodeList nodeList, int index) : base("CorporateDiscount", nodeList, index){}

        public _CorporateDiscount this[int index]
        {
          get
          {
            return new _CorporateDiscount(this._selectedNodeList, index);
          }
        }

        public override IEnumerator GetEnumerator()
        {
          return new _CorporateDiscountEnum(_selectedNodeList);
        }

        public class _CorporateDiscountEnum : NodEnum
        {
         public _CorporateDiscountEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                // Each read of Current yields a fresh CorporateDiscount wrapper at the current
                // position.
                return new _CorporateDiscount(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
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
        /// Returns a new _CorporateDiscount._Info built from this node and flag; it is not the
        /// AccountingInfo Info type.
        /// </summary>
        public _Info Info
        {
          get
          {
            return new _Info(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// Info wrapper under CorporateDiscount, with its own indexer, enumerator and document
        /// accessors nested inside it.
        /// </summary>
        public class _Info : Nod
        {
          public _Info(XmlNode node, bool isReadOnly) : base("Info" , node, isReadOnly){}
          public _Info(string xml) : base("Info", xml, true ){}
          public _Info() : base("Info", true ){}
          public _Info(XmlNodeList nodeList, int index) : base("Info", nodeList, index){}

          public _Info this[int index]
          {
            get
            {
              return new _Info(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _InfoEnum(_selectedNodeList);
        }

        public class _InfoEnum : NodEnum
        {
         public _InfoEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _Info(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        }
      /// <summary>
      /// A wrapper tied to the InvoiceFare element name with two child wrappers, Currency and Amt,
      /// each reached through its own property.
      /// </summary>
      public class _InvoiceFare : Nod
      {
        public _InvoiceFare(XmlNode node, bool isReadOnly) : base("InvoiceFare" , node, isReadOnly){}
        public _InvoiceFare(string xml) : base("InvoiceFare", xml, true ){}
        public _InvoiceFare() : base("InvoiceFare", true ){}
        public _InvoiceFare(XmlNodeList nodeList, int index) : base("InvoiceFare", nodeList, index){}

        public _InvoiceFare this[int index]
        {
          get
          {
            return new _InvoiceFare(this._selectedNodeList, index);
          }
        }

        public override IEnumerator GetEnumerator()
        {
          return new _InvoiceFareEnum(_selectedNodeList);
        }

        public class _InvoiceFareEnum : NodEnum
        {
         public _InvoiceFareEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _InvoiceFare(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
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
        /// Currency and Amt both start from the same InvoiceFare node and read-only flag; reading
        /// one creates no state that affects the other.
        /// </summary>
        public _Currency Currency
        {
          get
          {
            return new _Currency(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// A wrapper tied to the Currency element name. Its string and parameterless constructors
        /// force read-only; the node form takes the caller's flag.
        /// </summary>
        public class _Currency : Nod
        {
          public _Currency(XmlNode node, bool isReadOnly) : base("Currency" , node, isReadOnly){}
          public _Currency(string xml) : base("Currency", xml, true ){}
          public _Currency() : base("Currency", true ){}
          public _Currency(XmlNodeList nodeList, int index) : base("Currency", nodeList, index){}

          public _Currency this[int index]
          {
            get
            {
              // Returns a new Currency wrapper at the given position of the selected list.
              return new _Currency(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _CurrencyEnum(_selectedNodeList);
        }

        public class _CurrencyEnum : NodEnum
        {
         public _CurrencyEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _Currency(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // Turns a bad enumerator position over Currency entries into
                // InvalidOperationException.
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        /// <summary>
        /// Declared after the closing brace of _Currency, so Amt belongs to InvoiceFare, not to
        /// Currency.
        /// </summary>
        public _Amt Amt
        {
          get
          {
            return new _Amt(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// Amt wrapper under InvoiceFare; a distinct type from the other Amt classes in this file.
        /// </summary>
        public class _Amt : Nod
        {
          public _Amt(XmlNode node, bool isReadOnly) : base("Amt" , node, isReadOnly){}
          public _Amt(string xml) : base("Amt", xml, true ){}
          public _Amt() : base("Amt", true ){}
          public _Amt(XmlNodeList nodeList, int index) : base("Amt", nodeList, index){}

          public _Amt this[int index]
          {
            get
            {
              return new _Amt(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _AmtEnum(_selectedNodeList);
        }

        public class _AmtEnum : NodEnum
        {
         public _AmtEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _Amt(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        }
      /// <summary>
      /// A wrapper tied to the NettFare element name, with the same Currency and Amt children as
      /// InvoiceFare but under its own nested types.
      /// </summary>
      public class _NettFare : Nod
      {
        public _NettFare(XmlNode node, bool isReadOnly) : base("NettFare" , node, isReadOnly){}
        public _NettFare(string xml) : base("NettFare", xml, true ){}
        public _NettFare() : base("NettFare", true ){}
        public _NettFare(XmlNodeList nodeList, int index) : base("NettFare", nodeList, index){}

        public _NettFare this[int index]
        {
          get
          {
            return new _NettFare(this._selectedNodeList, index);
          }
        }

        public override IEnumerator GetEnumerator()
        {
          return new _NettFareEnum(_selectedNodeList);
        }

        public class _NettFareEnum : NodEnum
        {
         public _NettFareEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                // A new NettFare wrapper is built for each read of Current.
                return new _NettFare(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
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
        /// Creates a new _NettFare._Currency from this node and read-only flag on every read.
        /// </summary>
        public _Currency Currency
        {
          get
          {
            return new _Currency(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// Currency wrapper under NettFare, separate from _InvoiceFare._Currency.
        /// </summary>
        public class _Currency : Nod
        {
          public _Currency(XmlNode node, bool isReadOnly) : base("Currency" , node, isReadOnly){}
          public _Currency(string xml) : base("Currency", xml, true ){}
          public _Currency() : base("Currency", true ){}
          public _Currency(XmlNodeList nodeList, int index) : base("Currency", nodeList, index){}

          public _Currency this[int index]
          {
            get
            {
              return new _Currency(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _CurrencyEnum(_selectedNodeList);
        }

        public class _CurrencyEnum : NodEnum
        {
         public _CurrencyEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _Currency(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        /// <summary>
        /// Like Currency above, Amt is built from the NettFare node itself and its read-only flag.
        /// </summary>
        public _Amt Amt
        {
          get
          {
            return new _Amt(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// Amt wrapper under NettFare, with its own indexer, enumerator and document accessors.
        /// </summary>
        public class _Amt : Nod
        {
          public _Amt(XmlNode node, bool isReadOnly) : base("Amt" , node, isReadOnly){}
          public _Amt(string xml) : base("Amt", xml, true ){}
          public _Amt() : base("Amt", true ){}
          public _Amt(XmlNodeList nodeList, int index) : base("Amt", nodeList, index){}

          public _Amt this[int index]
          {
            get
            {
              return new _Amt(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _AmtEnum(_selectedNodeList);
        }

        public class _AmtEnum : NodEnum
        {
         public _AmtEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _Amt(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        }
      /// <summary>
      /// A wrapper tied to the NettRemittance element name. It declares no child property, so its
      /// content is reached only through what Nod provides.
      /// </summary>
      public class _NettRemittance : Nod
      {
        public _NettRemittance(XmlNode node, bool isReadOnly) : base("NettRemittance" , node, isReadOnly){}
        public _NettRemittance(string xml) : base("NettRemittance", xml, true ){}
        public _NettRemittance() : base("NettRemittance", true ){}
        public _NettRemittance(XmlNodeList nodeList, int index) : base("NettRemittance", nodeList, index){}

        public _NettRemittance this[int index]
        {
          get
          {
            // Returns a new NettRemittance wrapper at position index of the selected list.
            return new _NettRemittance(this._selectedNodeList, index);
          }
        }

        public override IEnumerator GetEnumerator()
        {
          return new _NettRemittanceEnum(_selectedNodeList);
        }

        public class _NettRemittanceEnum : NodEnum
        {
         public _NettRemittanceEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _NettRemittance(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // An out-of-range enumerator position over NettRemittance entries becomes
                // InvalidOperationException.
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

}
      /// <summary>
      /// A wrapper tied to the ValueCode element name, with two child wrappers, ValueInd and Amt.
      /// </summary>
      public class _ValueCode : Nod
      {
        public _ValueCode(XmlNode node, bool isReadOnly) : base("ValueCode" , node, isReadOnly){}
        public _ValueCode(string xml) : base("ValueCode", xml, true ){}
        public _ValueCode() : base("ValueCode", true ){}
        public _ValueCode(XmlNodeList nodeList, int index) : base("ValueCode", nodeList, index){}

        public _ValueCode this[int index]
        {
          get
          {
            return new _ValueCode(this._selectedNodeList, index);
          }
        }

        public override IEnumerator GetEnumerator()
        {
          return new _ValueCodeEnum(_selectedNodeList);
        }

        public class _ValueCodeEnum : NodEnum
        {
         public _ValueCodeEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _ValueCode(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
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
        /// Builds a new _ValueInd from the ValueCode node and its read-only flag each time it is
        /// read.
        /// </summary>
        public _ValueInd ValueInd
        {
          get
          {
            return new _ValueInd(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// A wrapper tied to the ValueInd element name; its string and parameterless forms are
        /// always read-only.
        /// </summary>
        public class _ValueInd : Nod
        {
          public _ValueInd(XmlNode node, bool isReadOnly) : base("ValueInd" , node, isReadOnly){}
          public _ValueInd(string xml) : base("ValueInd", xml, true ){}
          public _ValueInd() : base("ValueInd", true ){}
          public _ValueInd(XmlNodeList nodeList, int index) : base("ValueInd", nodeList, index){}

          public _ValueInd this[int index]
          {
            get
            {
              return new _ValueInd(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _ValueIndEnum(_selectedNodeList);
        }

        public class _ValueIndEnum : NodEnum
        {
         public _ValueIndEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _ValueInd(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // Rethrown so that Current over ValueInd entries meets the IEnumerator contract
                // outside the list.
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        /// <summary>
        /// Declared after _ValueInd closes, so Amt is a child of ValueCode, not of ValueInd.
        /// </summary>
        public _Amt Amt
        {
          get
          {
            return new _Amt(base.Node, base.IsReadOnly);
          }
        }


        /// <summary>
        /// Amt wrapper under ValueCode, separate in type from every other Amt class here.
        /// </summary>
        public class _Amt : Nod
        {
          public _Amt(XmlNode node, bool isReadOnly) : base("Amt" , node, isReadOnly){}
          public _Amt(string xml) : base("Amt", xml, true ){}
          public _Amt() : base("Amt", true ){}
          public _Amt(XmlNodeList nodeList, int index) : base("Amt", nodeList, index){}

          public _Amt this[int index]
          {
            get
            {
              return new _Amt(this._selectedNodeList, index);
            }
          }

        public override IEnumerator GetEnumerator()
        {
          return new _AmtEnum(_selectedNodeList);
        }

        public class _AmtEnum : NodEnum
        {
         public _AmtEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                return new _Amt(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                throw new InvalidOperationException();
              }
           }
         }
       }

        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        }
        }
      public partial class _DocumentSelect : Nod
      {
        /// <summary>
        /// Partial wrapper tied to the DocumentSelect element name; the node form takes the
        /// caller's read-only flag.
        /// </summary>
        public _DocumentSelect(XmlNode node, bool isReadOnly) : base("DocumentSelect" , node, isReadOnly){}
        /// <summary>
        /// Building from an XML string always gives a read-only DocumentSelect.
        /// </summary>
        public _DocumentSelect(string xml) : base("DocumentSelect", xml, true ){}
        public _DocumentSelect() : base("DocumentSelect", true ){}
        /// <summary>
        /// Places the wrapper on one DocumentSelect entry of a node list, as used by the indexer
        /// and enumerator.
        /// </summary>
        public _DocumentSelect(XmlNodeList nodeList, int index) : base("DocumentSelect", nodeList, index){}

        public _DocumentSelect this[int index]
        {
          get
          {
            // Returns a new DocumentSelect wrapper at the requested position of _selectedNodeList;
            // this instance is unchanged.
            return new _DocumentSelect(this._selectedNodeList, index);
          }
        }

        public override IEnumerator GetEnumerator()
        {
          // Lets foreach walk every DocumentSelect entry in the selected list as typed wrappers.
          return new _DocumentSelectEnum(_selectedNodeList);
        }

        public class _DocumentSelectEnum : NodEnum
        {
         public _DocumentSelectEnum(XmlNodeList nodeList): base(nodeList){}

         public override object Current
         {
           get
           {
              try
              {
                // Each read of Current builds a DocumentSelect wrapper at currentPosition.
                return new _DocumentSelect(this._nodeList, this.currentPosition);
              }
              catch(IndexOutOfRangeException)
              {
                // The IndexOutOfRangeException is rethrown as InvalidOperationException, as
                // IEnumerator.Current requires.
                throw new InvalidOperationException();
              }
           }
         }
       }

        /// <summary>
        /// Returns the owning document of the DocumentSelect node, shared by reference.
        /// </summary>
        public XmlDocument GetXmlDocument()
        {
          return _node.OwnerDocument;
        }

        /// <summary>
        /// Serializes the whole owning document, not just DocumentSelect.
        /// </summary>
        public string GetXmlDocumentAsString()
        {
          return _node.OwnerDocument.OuterXml;
        }

        /// <summary>
        /// Builds a new _TkOnlyInd from the DocumentSelect node and its read-only flag on every
        /// read.
        /// </summary>
        public _TkOnlyInd TkOnlyInd
        {
          get
          {
            return new _TkOnlyInd(base.Node, base.IsReadOnly);
          }
        }

        /// <summary>
        /// Builds a new _ETInd the same way, from the DocumentSelect node and its read-only flag.
        /// </summary>
        public _ETInd ETInd
        {
          get
          {
            return new _ETInd(base.Node, base.IsReadOnly);
          }
        }

        /// <summary>
        /// Builds a new _CouponCnt from the DocumentSelect node and flag; as with the other
        /// children, nothing is cached between reads.
        /// </summary>
        public _CouponCnt CouponCnt
        {
          get
          {
            return new _CouponCnt(base.Node, base.IsReadOnly);
          }
        }

}

}
}
}
