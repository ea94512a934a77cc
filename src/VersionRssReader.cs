/*
 * Parses an RSS update feed into VersionItem entries and downloads a file for the newest entry.
 * ReadVersion must run first: it loads the feed from the stored url, replaces the versions list
 * and creates one VersionItem per channel item. Each VersionItem reads its title, release-notes
 * link, publication date and enclosure attributes. LatestVersion then scans the list by date, and
 * both DownloadUrl overloads depend on it: the parameterless one for the installer url, and both
 * for the expected byte length.
 */
using System ;
using System.Collections ;
using System.Globalization ;
using System.IO ;
using System.Net ;
using System.Xml ;
namespace Photomatix.Misc
{
  /// <summary>
  /// One release entry of the update feed
  /// </summary>
  public class VersionItem
  {
    private const string TagTitle = "title" ;
    private const string TagReleaseNotesLink = "rallano:releaseNotesLink" ;
    private const string TagDate = "pubDate" ;
    private const string TagEnclosure = "enclosure" ;
    private const string AttrEnclosureUrl = "url" ;
    private const string AttrEnclosureVersion = "rallano:version" ;
    private const string AttrEnclosureLength = "length" ;
    private const string AttrEnclosureType = "type" ;
    private const string AttrEnclosureInstallerUrl = "installer" ;
    private string uri ;
    private string installerUrl ;
    private string title ;
    private string releaseNotesUrl ;
    private string version ;
    private int length ;
    private string encType ;
    private DateTime date ;
    public string DownloadUrl
    {
      get { return uri ; }
    }
    public string InstallerUrl
    {
      get { return installerUrl ; }
    }
    public string Title
    {
      get { return title ; }
    }
    public string ReleaseNoteUrl
    {
      get { return releaseNotesUrl ; }
    }
    public string VersionNumber
    {
      get { return version ; }
    }
    public int Length
    {
      get { return length ; }
    }
    public string EncodingType
    {
      get { return encType ; }
    }
    public DateTime ReleaseDate
    {
      get { return date ; }
    }
    /// <summary>
    /// Child elements with other names are ignored, so fields for absent tags stay null, 0 or
    /// DateTime.MinValue. When there are several enclosures, the attributes of later ones overwrite
    /// earlier values.
    /// </summary>
    public VersionItem ( XmlNode item )
    {
      foreach ( XmlNode node in item )
      {
        switch ( node.Name )
        {
          case TagTitle:
            title = XmlUtils.GetNodeChildAsString ( node ) ;
            break ;
          case TagReleaseNotesLink:
            releaseNotesUrl = XmlUtils.GetNodeChildAsString ( node ) ;
            break ;
          case TagDate:
            IFormatProvider culture = new CultureInfo ( "en-US" , true ) ;
            // Everything from the first '+' on is dropped and the rest is trimmed. What remains
            // must be a one- or two-digit day, an English abbreviated month and a four-digit year
            // joined by hyphens. Otherwise ParseExact throws FormatException, which ReadVersion
            // catches.
            string dateText = XmlUtils.GetNodeChildAsString ( node ).Split ( "+".ToCharArray () ) [0].Trim () ;
            date = DateTime.ParseExact ( dateText , new string [] { "dd-MMM-yyyy" , "d-MMM-yyyy" } , culture , DateTimeStyles.None ) ;
            break ;
          case TagEnclosure:
            foreach ( XmlAttribute attribute in node.Attributes )
            {
              switch ( attribute.Name )
              {
                case AttrEnclosureVersion:
                  version = attribute.Value ;
                  break ;
                case AttrEnclosureLength:
                  // A non-numeric length also throws out of the constructor and makes ReadVersion
                  // return false.
                  length = int.Parse ( attribute.Value ) ;
                  break ;
                case AttrEnclosureType:
                  encType = attribute.Value ;
                  break ;
                case AttrEnclosureUrl:
                  uri = attribute.Value ;
                  break ;
                case AttrEnclosureInstallerUrl:
                  installerUrl = attribute.Value ;
                  break ;
              }
            }
            break ;
        }
      }
    }
  }
  /// <summary>
  /// Reads the update feed and downloads the latest release
  /// </summary>
  public class VersionRssReader
  {
    private string uri ;
    private ArrayList versions ;
    public ArrayList Versions
    {
      get { return versions ; }
    }
    /// <summary>
    /// The entry with the most recent release date
    /// </summary>
    public VersionItem LatestVersion
    {
      get
      {
        // The scan starts from DateTime.MinValue with a strict comparison. Ties keep the earlier
        // entry, items without a parsed date are never chosen, and an empty list gives null.
        // versions stays null until ReadVersion has run, so the loop needs that call first.
        DateTime latestDate = DateTime.MinValue ;
        VersionItem latest = null ;
        foreach ( VersionItem item in versions )
        {
          if ( item.ReleaseDate > latestDate )
          {
            latestDate = item.ReleaseDate ;
            latest = item ;
          }
        }
        return latest ;
      }
    }
    public VersionRssReader ( string updatesUrl )
    {
      uri = updatesUrl ;
    }
    public VersionRssReader () : this ( LocalText.TextUpdateUrl2Check )
    {
    }
    /// <summary>
    /// Downloads the given url into the application data directory
    /// </summary>
    public void DownloadUrl ( string url )
    {
      // The target file in the application data directory is named by FileUtils.GetFileOnly on the
      // url with '/' as separator. FileMode.Create replaces any existing file of that name.
      string fileName = Photomatix.Utils.FileUtils.GetFileOnly ( url , "/" ) ;
      using ( HttpWebResponse response = ( HttpWebResponse ) ( ( HttpWebRequest ) WebRequest.Create ( url ) ).GetResponse () )
      using ( BinaryReader reader = new BinaryReader ( response.GetResponseStream () ) )
      using ( BinaryWriter writer = new BinaryWriter ( new FileStream ( Path.Combine ( RegistryAccess.AppDataDirectory , fileName ) , FileMode.Create , FileAccess.Write ) ) )
      {
        // The declared enclosure length sets the buffer size when it is positive; otherwise the
        // HTTP Content-Length is used. The loop reads until the buffer is full or the stream ends,
        // and only the bytes actually read are written.
        int length = LatestVersion.Length > 0 ? LatestVersion.Length : ( int ) response.ContentLength ;
        byte [] buffer = new byte [length] ;
        int totalRead = 0 ;
        while ( totalRead < length )
        {
          int read = reader.Read ( buffer , totalRead , length - totalRead ) ;
          if ( read <= 0 )
          {
            break ;
          }
          totalRead += read ;
        }
        reader.PeekChar () ;
        writer.Write ( buffer , 0 , totalRead ) ;
        writer.Close () ;
        reader.Close () ;
      }
    }
    public void DownloadUrl ()
    {
      // Needs a prior successful ReadVersion with at least one dated entry, since LatestVersion is
      // dereferenced.
      DownloadUrl ( LatestVersion.InstallerUrl ) ;
    }
    /// <summary>
    /// Reads all release entries of the feed; returns false if the feed couldn't be read
    /// </summary>
    public bool ReadVersion ()
    {
      try
      {
        XmlTextReader reader = new XmlTextReader ( uri ) ;
        reader.WhitespaceHandling = WhitespaceHandling.None ;
        reader.DtdProcessing = DtdProcessing.Ignore ;
        XmlDocument document = new XmlDocument () ;
        using ( reader )
        {
          document.Load ( reader ) ;
        }
        // The list is replaced before any item is parsed. If a later item throws, Versions keeps
        // the entries added so far while the method returns false.
        versions = new ArrayList () ;
        foreach ( XmlNode channel in document.SelectNodes ( "rss/channel" ) )
        {
          XmlUtils.GetNodeChildAsString ( channel.SelectSingleNode ( "title" ) ) ;
          foreach ( XmlNode item in channel.SelectNodes ( "item" ) )
          {
            versions.Add ( new VersionItem ( item ) ) ;
          }
        }
      }
      catch ( Exception ex )
      {
        // Any failure, from loading the feed to a malformed date, is traced and reported as false
        // rather than thrown.
        Photomatix.Utils.MiscUtils.TraceMsg ( "Got exception while trying to read version update information:\n{0}" , new object [] { ex } ) ;
        return false ;
      }
      return true ;
    }
  }
} // namespace
