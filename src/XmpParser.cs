/*
 * Loads an XMP document and walks every node once, keeping two results. The first is a text dump
 * of the tree. The second is a table of 'pmtm'-prefixed elements that have exactly one child,
 * keyed by local name. The loaded document is kept so it can be written out again, or cloned by
 * the copy constructor, which reparses the clone into fresh tables. GetObjectProperties converts
 * the stored strings into typed values on demand.
 */
using System ;
using System.Collections ;
using System.Globalization ;
using System.IO ;
using System.Text ;
using System.Xml ;
namespace Photomatix.Misc
{
  /// <summary>
  /// Reads an XMP settings file and collects its "pmtm" properties
  /// </summary>
  public class XmpParser
  {
    private StringBuilder sb ;
    private XmlNode xNode ;
    private Hashtable textProperties ;
    public Hashtable TextProperties
    {
      get { return textProperties ; }
    }
    public string Text
    {
      get
      {
        if ( sb != null )
        {
          return sb.ToString () ;
        }
        return string.Empty ;
      }
    }
    public string HashText
    {
      get
      {
        StringBuilder text = new StringBuilder ( "" ) ;
        if ( textProperties != null )
        {
          foreach ( DictionaryEntry entry in textProperties )
          {
            // Hashtable enumeration order is unspecified, so the line order can differ from the
            // order in the file.
            text.AppendFormat ( "{0}={1}\n" , entry.Key , entry.Value ) ;
          }
        }
        return text.ToString () ;
      }
    }
    public XmpParser ( StreamReader reader )
    {
      sb = new StringBuilder ( "" ) ;
      textProperties = new Hashtable () ;
      XmlTextReader xmlReader = new XmlTextReader ( reader ) ;
      xmlReader.DtdProcessing = DtdProcessing.Ignore ;
      XmlDocument document = new XmlDocument () ;
      using ( xmlReader )
      {
        document.Load ( xmlReader ) ;
      }
      ParseNode ( document ) ;
      xNode = document ;
    }
    public XmpParser ( string xmpFileName ) : this ( new StreamReader ( xmpFileName ) )
    {
    }
    public XmpParser ( XmpParser fromParser )
    {
      // Clone gives the copy its own document tree, separate from the source parser's.
      xNode = fromParser.xNode.Clone () ;
      sb = new StringBuilder ( "" ) ;
      textProperties = new Hashtable () ;
      ParseNode ( xNode ) ;
    }
    public bool WriteXmp ( string fileName )
    {
      if ( xNode != null )
      {
        using ( XmlTextWriter writer = new XmlTextWriter ( fileName , Encoding.Default ) )
        {
          xNode.WriteTo ( writer ) ;
        }
        return true ;
      }
      return false ;
    }
    public void WriteXmpTest ()
    {
      WriteXmp ( "C:\\Images\\Photomatix\\Samples\\3BracketedImages\\xmp\\TestWrite.xmp" ) ;
    }
    private void ParseNode ( XmlNode node )
    {
      if ( node != null )
      {
        if ( node.HasChildNodes )
        {
          sb.AppendFormat ( "{0}({2})={1}\n" , node.LocalName , node.Value , node.Prefix ) ;
          foreach ( XmlNode child in node.ChildNodes )
          {
            ParseNode ( child ) ;
          }
          // This check runs after the children are visited, so nested properties are recorded
          // first. A repeated local name overwrites the earlier value. Properties written as
          // attributes never appear, because attributes are not child nodes.
          if ( node.Prefix == "pmtm" && node.HasChildNodes && node.ChildNodes.Count == 1 )
          {
            textProperties [node.LocalName] = node.ChildNodes [0].InnerText.Trim () ;
            return ;
          }
        }
        else
        {
          sb.AppendFormat ( "value={0}\n" , node.InnerText ) ;
        }
      }
    }
    /// <summary>
    /// Converts the text properties into ints, floats or enum values where possible
    /// </summary>
    public Hashtable GetObjectProperties ()
    {
      Hashtable properties = new Hashtable () ;
      // A new NumberFormatInfo uses invariant settings, so '.' is the decimal separator whatever
      // the user's culture.
      NumberFormatInfo format = new NumberFormatInfo () ;
      foreach ( DictionaryEntry entry in textProperties )
      {
        string text = ( string ) entry.Value ;
        try
        {
          // Conversion is tried in order: int, float, EToneMappingMethod name, ESmoothingType
          // name, then the raw string. For example, '12' gives int 12 and '0.5' gives float 0.5.
          // 'Details Enhancer' loses its space and becomes 1, and 'Very High' fails as a tone
          // mapping method and becomes 4.
          int intValue = int.Parse ( text , format ) ;
          properties [entry.Key] = intValue ;
          continue ;
        }
        catch ( SystemException )
        {
        }
        try
        {
          float floatValue = float.Parse ( text , format ) ;
          properties [entry.Key] = floatValue ;
          continue ;
        }
        catch ( SystemException )
        {
        }
        string enumText = text.Replace ( " " , "" ) ;
        try
        {
          EToneMappingMethod method = ( EToneMappingMethod ) Enum.Parse ( typeof ( EToneMappingMethod ) , enumText ) ;
          properties [entry.Key] = ( int ) method ;
          continue ;
        }
        catch ( SystemException )
        {
        }
        try
        {
          ESmoothingType smoothing = ( ESmoothingType ) Enum.Parse ( typeof ( ESmoothingType ) , enumText ) ;
          properties [entry.Key] = ( int ) smoothing ;
          continue ;
        }
        catch ( SystemException )
        {
        }
        properties [entry.Key] = entry.Value ;
      }
      return properties ;
    }
  }
} // namespace
