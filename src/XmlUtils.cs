using System.Xml ;
namespace Photomatix.Misc
{
  /// <summary>
  /// Small helpers for reading xml nodes
  /// </summary>
  public class XmlUtils
  {
    /// <summary>
    /// Returns the value of the node's only child, or an empty string if the node has no single child
    /// </summary>
    public static string GetNodeChildAsString ( XmlNode node )
    {
      if ( node.ChildNodes.Count == 1 )
      {
        // An element child has a null Value, so a nested element gives null, not its text.
        return node.ChildNodes [0].Value ;
      }
      return string.Empty ;
    }
    public XmlUtils ()
    {
    }
  }
} // namespace
