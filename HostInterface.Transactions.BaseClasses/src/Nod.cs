namespace HostInterface.Transactions.BaseClasses
{

using System;
using System.Collections;
using System.Xml;

/// <summary>
/// This is the base for all node classes. It wraps the plain .net
/// XmlNode class, with more user friendly methods, but thats not all.
/// The class can have three different states; Read only, Existing, not
/// Existing. If the node is existing, it's posible to read and write
/// to this node. If it's read only, it's not possible to write to this,
/// but this is normaly a node that is used with a queue insert. If the
/// state is not existing it's not possible to do anything with standard
/// settings, but you can set the node into a mode where you automaticly
/// can write values to the node, by this you most know if you have a leaf
/// node or a composite node and it's pretty complicated.
/// Normaly if you have a .Ary node, it's always existing and you can
/// readandwrite, but if you have a node you most do it like this MSD/MSG/SpscD
/// and not MSD.MSG.SpscD, the latter object would be in a disable mode
/// and you need to decide who the individual leaves should receive a value
/// and in this you can go backwards from MSD to SpscD, by this you make
/// the nodes permanent.
/// </summary>
public class Nod : IEnumerable
{
#region Private kind methods

  private XmlNode CreateXmlNode(XmlDocument ownerDocument,string name, string namesp)
  {
    return CreateXmlNode(ownerDocument,null,name,namesp,false);
  }

  private XmlNode CreateXmlNode(XmlDocument ownerDocument,string name, string namesp, bool appendXmlDecl)
  {
    return CreateXmlNode(ownerDocument,null,name,namesp,appendXmlDecl);
  }

  private XmlNode CreateXmlNode(XmlNode parentNode,string name, string namesp)
  {
    return CreateXmlNode(parentNode.OwnerDocument,parentNode,name,namesp,false);
  }

  private XmlNode CreateXmlNode(XmlDocument ownerDocument,XmlNode parentNode,string name, string namesp, bool appendXmlDecl)
  {
    XmlDeclaration xmlDeclaration=null;
    if (appendXmlDecl)
      xmlDeclaration=ownerDocument.CreateXmlDeclaration("1.0","utf-8",null);
    XmlElement newNode=ownerDocument.CreateElement(name,namesp);
    // The declaration goes in before any element, so the new element is added after it.
    if (appendXmlDecl)
      ownerDocument.InsertBefore(xmlDeclaration,ownerDocument.DocumentElement);
    if (null==parentNode)
      ownerDocument.AppendChild(newNode);
    else
      parentNode.AppendChild(newNode);
    // This returns the document node, not the new element, so callers select the element again by
    // name.
    return ownerDocument.DocumentElement.ParentNode;
  }

  private void Init(string name, string xml, bool readOnly)
  {
    XmlDocument XD=new XmlDocument();
    XD.LoadXml(xml);
    if (name!=XD.DocumentElement.Name)
      throw new NodNameMismatchException("Cannot set the the node '"+name+"' with the XML code, because the root element of the XML code has got a different name '"+XD.DocumentElement.Name+"'.",name,XD.DocumentElement.Name,xml);
    Init(name,XD.DocumentElement.ParentNode,readOnly);
  }

  private void Init(string name, XmlNode parentNode, bool setReadOnlyFlagTo)
  {
    _name=name;
    _parentNode=parentNode;
    // Only for writable nodes: each provisional sibling under the parent is kept if it has text
    // and dropped if it is empty.
    if (!setReadOnlyFlagTo && null!=_parentNode)
    {
      // A node built from XML text has the document itself as its parent, which has no owner.
      XmlNamespaceManager xnm=new XmlNamespaceManager((_parentNode.OwnerDocument ?? (XmlDocument)_parentNode).NameTable);
      xnm.AddNamespace("temporary", "temporary");
      XmlNodeList xnl=_parentNode.SelectNodes("temporary:*",xnm);
      // The list is read whole by Count first, so removing one element doesn't end the walk.
      for (int i=0;i<xnl.Count;i++)
      {
        XmlNode xn=xnl[i];
        if (""!=xn.InnerText)
          MakePermanent(xn);
        else
          _parentNode.RemoveChild(xn);
      }
    }
    // This must run before the flag is assigned below, since it tests the earlier state.
    if (_isReadOnly && !setReadOnlyFlagTo)
      throw new NodReadOnlyNodeException("This node is read only, it's not possible to make it writable.");
    if (_parentNode==null && !setReadOnlyFlagTo)
    {
      // A writable root without a parent gets a new document with a declaration and an empty
      // element of this name. _parentNode is then the document node, so the lookup below finds
      // that element.
      _parentNode=CreateXmlNode(new XmlDocument(),name,"",true);
      _isRoot=true;
    }
    _isReadOnly=setReadOnlyFlagTo;
    if (null!=_parentNode)
    {
      _selectedNodeList=_parentNode.SelectNodes(_name);

      // With several matches _node stays unset and only the list is kept, yet the node counts as
      // existing.
      if (1<_selectedNodeList.Count)
      {
        _isExisting=true;
        return;
      }
      // With no match the XmlNodeList indexer yields null, so the node is not existing.
      _node=_selectedNodeList[0];
    }
    if (null!=_node)
      _isExisting=true;
    else
      _isExisting=false;

    if (_isExisting)
      return;

    if (!_isReadOnly)
    {
      // The provisional element uses the "temporary" namespace, so later it is either made
      // permanent or stripped.
      _node=CreateXmlNode(_parentNode,name,"temporary");

      XmlNamespaceManager xnm=new XmlNamespaceManager(_parentNode.OwnerDocument.NameTable);
      xnm.AddNamespace("temporary", "temporary");

      _selectedNodeList=_parentNode.SelectNodes("temporary:"+name,xnm);

      // Each Init adds another provisional element, so under a parent whose name ends in "Ary" the
      // newest one is taken.
      if (!_parentNode.Name.EndsWith("Ary"))
      {
        if (1<_selectedNodeList.Count)
          return;
        _node=_selectedNodeList[0];
      }
      else
      {
        _node=_selectedNodeList.Item(_selectedNodeList.Count-1);
      }

      _isExisting=true;
    }
  }

#endregion // Private methods

#region Construction Constructors

  // Root constructor
  public Nod(string name)
  {
    Init(name,(XmlNode)null,false);
  }

  // Root constructor
  public Nod(string name, bool readOnly)
  {
    Init(name,(XmlNode)null,readOnly);
  }

  // Node constructor
  public Nod(string name, XmlNode parentNode)
  {
    Init(name,parentNode,false);
  }

  // Node constructor
  public Nod(string name, XmlNode parentNode, bool readOnly)
  {
    Init(name,parentNode,readOnly);
  }

  // Node constructor
  public Nod(string name, string xml, bool readOnly)
  {
    Init(name,xml,readOnly);
  }

  // Node constructor
  public Nod(string name, XmlNodeList nodeList, int index)
  {
    _name=name;
    if (null==nodeList)
      return;
    // The parent comes from the first entry, and index picks the element to wrap.
    _parentNode=nodeList[0].ParentNode;
    _selectedNodeList=nodeList;
    _node=_selectedNodeList[index];
  }

#endregion

  #region IEnumerable Members
  /// <summary>
  /// This class cannot be a group but the children classes in this namespace
  /// This mothod should be overidden by all classes
  /// </summary>
  public virtual IEnumerator GetEnumerator()
  {
    return null;
  }

  #endregion

#region Public properties

  public string Path
  {
    get
    {
      return null;
    }
  }

  public string Name
  {
    get
    {
      return null;
    }
  }

  /// <summary>
  /// The wrapped xml node
  /// </summary>
  public XmlNode Node
  {
    get
    {
      return _node;
    }
  }

  public bool IsNode
  {
    get {
      return (null==_node);
    }
  }

  /// <summary>
  /// Test, if this node is read only
  /// </summary>
  public bool IsReadOnly
  {
    get
    {
      return _isReadOnly;
    }
  }

  /// <summary>
  /// Test, if this node is existing in the XmlDocument
  /// </summary>
  public bool IsExisting
  {
    get
    {
      return _isExisting;
    }
  }

  /// <summary>
  /// Gets the number of nodes with this name.
  /// </summary>
  public int Count
  {
    get
    {
      if (null==_selectedNodeList)
        return 0;
      if (!IsNode)
        return 1;
      return _selectedNodeList.Count;
    }
  }

  public string NodeName
  {
    get
    {
      return _name;
    }
  }
#endregion

#region Operators

  public static implicit operator int(Nod d)
  {
    // int.Parse throws on null, empty or non-numeric text, and GetValue gives null for a
    // provisional element.
    return int.Parse(d.GetValue());
  }

  public static implicit operator string(Nod d)
  {
    return d.GetValue();
  }

#endregion

#region Interface to user

  /// <summary>
	/// Returns the value as a string of this leaf element.
	/// </summary>
	public string GetValue()
	{
    if (null==_node && _isReadOnly)
      return null;
    if (IsNode)
      throw new System.InvalidOperationException("This is not a leaf element.");

    if (null==Node)
      throw new System.InvalidOperationException("This element doesn't exist in the XML document.");

		// Check if the node is not parsed into with null
		if (""==Node.InnerText)
		{
      if ("temporary"==_node.NamespaceURI)
        return null;
      return "";
		}
		else
			return Node.InnerText;
	}

	/// <summary>
	/// Set the node to a value.
	/// </summary>
	/// <param name="value">The new value. Setting this parameter to null will remove all sub nodes and make them deferent. The leaf element isn't removed.</param>
	public void SetValue(string value)
	{
    if (null==value)
    {
      // This should remove all children in the current node.
      RemoveRecursivelyBackwardUntilEmpty(_node);
    }
    else
    {
      _node.InnerText=value;
      // Writing a value moves the element out of the "temporary" namespace into the document
      // proper, and this node then wraps the permanent copy.
      _node=MakePermanent(_node);
    }
	}

  private void RemoveRecursivelyBackwardUntilEmpty(XmlNode _node)
  {
    XmlNode targetNode=_node;
    targetNode.InnerText="";
    targetNode.RemoveAll();
    // This walks upward, removing ancestors left empty, and stops at the document element or at
    // the first ancestor that still has content. For example, clearing SpscD in MSD/MSG/SpscD also
    // removes MSG if it is now empty, but never MSD.
    while ("#document"!=targetNode.ParentNode.Name)
    {
      if (!string.IsNullOrEmpty(targetNode.InnerText))
        break;
      if (targetNode.HasChildNodes)
        break;
      XmlNode internalParent=targetNode.ParentNode;
      internalParent.RemoveChild(targetNode);
      targetNode=internalParent;
    }
  }

  private XmlNode MakePermanent(XmlNode _node)
  {
    XmlNode oldFather=_node;
    XmlNode parent,newParent;
    int depth=0;

    if (""==_node.NamespaceURI)
      return _node;
    while (null!=oldFather.ParentNode)
    {
      // Each provisional element on the way up, starting with _node itself, is replaced by a
      // copy without namespace, appended as its parent's last child; the walk ends at the first
      // permanent parent.
      if (oldFather.NamespaceURI=="temporary")
      {
        parent=oldFather;
        oldFather=oldFather.ParentNode;
        newParent=oldFather.OwnerDocument.CreateElement(parent.Name,"");
        CopyAllNodes(parent,newParent);
        oldFather.RemoveChild(parent);
        oldFather.AppendChild(newParent);
        if (oldFather.NamespaceURI!="temporary")
        {
          // Each copy was appended as the last child, so the copy of _node is reached by going
          // down through the last children, one level for each ancestor copied after it.
          for (;0<depth;depth--)
            newParent=newParent.LastChild;
          return newParent;
        }
        depth++;
        continue;
      }
      oldFather=oldFather.ParentNode;
    }
    // This is reached only when _node has no parent.
    parent=oldFather;
    newParent=oldFather.OwnerDocument.CreateElement(parent.Name,"");
    CopyAllNodes(parent,newParent);
    oldFather.OwnerDocument.DocumentElement.AppendChild(newParent);
    return newParent;
  }

  private void CopyAllNodes(XmlNode source, XmlNode destination)
  {
    // Only child elements are copied. An element gets text only when its single child is a text
    // node, and attributes are not copied.
    if (source.ChildNodes!=null && 1==source.ChildNodes.Count && XmlNodeType.Text==source.FirstChild.NodeType)
      destination.InnerText=source.InnerText;
    foreach (XmlNode newFromChildSource in source.SelectNodes("*"))
    {
      XmlNode newToChildDestination;
      // CreateElement without a namespace puts each copy in the empty namespace.
      newToChildDestination=source.OwnerDocument.CreateElement(newFromChildSource.Name);
      destination.AppendChild(newToChildDestination);
      CopyAllNodes(newFromChildSource,newToChildDestination);
    }
  }

  /// <summary>
  /// Test if this node, is currently the root node.
  /// </summary>
  public bool IsRoot
  {
    get
    {
      return _isRoot;
    }
  }

  /// <summary>
  /// Return the name of the node with all parents.
  /// </summary>
  private string GetXPath(XmlNode _node)
  {
    string s="";

    // The path ends at the first non-element ancestor. SpscD under MSG under MSD gives
    // "/MSD/MSG/SpscD".
    for (XmlNode node=_node;XmlNodeType.Element==node.NodeType;node=node.ParentNode)
    {
      s="/"+node.Name+s;
    }
    return s;
  }

  public XmlDocument GetTheXmlDocument()
  {
    // Provisional elements at or below this node are stripped before the document is handed out.
    RemoveRecursiverlyTemporaryNodesFrom(_node);
    return _node.OwnerDocument;
  }

  public string GetTheXmlDocumentAsString()
  {
    RemoveRecursiverlyTemporaryNodesFrom(_node);
    return _node.OwnerDocument.OuterXml;
  }

  private void RemoveRecursiverlyTemporaryNodesFrom(XmlNode xmlNode)
  {
    // A provisional element goes with its whole subtree, and any other element is searched below.
    if ("temporary"==xmlNode.NamespaceURI)
      xmlNode.ParentNode.RemoveChild(xmlNode);
    else
    {
      // Walked from the last child back, so removing one doesn't skip its siblings.
      for (int i=xmlNode.ChildNodes.Count-1;i>=0;i--)
        RemoveRecursiverlyTemporaryNodesFrom(xmlNode.ChildNodes[i]);
    }
  }

#endregion

#region Fields

  /// <summary>
  /// If the node was created with a XmlNode as it's parent
  /// </summary>
  protected XmlNode _parentNode;
  /// <summary>
  /// This is one of the selected nodes. It has to be selected, because
  /// othervice the user couldn't read from the node.
  /// </summary>
  protected XmlNodeList _selectedNodeList;
  protected XmlNode _node;
  protected string _name;
  protected bool _isReadOnly;
  protected bool _isExisting;
  protected bool _isRoot;

#endregion

  private static object objectLock=new object();

}

}
