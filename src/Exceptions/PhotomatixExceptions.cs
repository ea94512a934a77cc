/*
 * Defines the exception types raised when images fail to load, processing or conversion returns an
 * error code, XMP settings can't be read, server communication or memory management fails, or a
 * font can't be created. Most of them store a reason or an int code at construction and build
 * their text only when Message is read, from LocalText strings. ProcessException turns its int
 * into EReturnCode, ConverterException adds EConvertReturnCode on top, and the out-of-memory
 * subclasses fix the code to -4. CantOpenImageException chains its constructors so each richer
 * overload first sets the fields of a simpler one.
 */
using System ;
using System.Drawing ;
using System.IO ;
namespace Photomatix.Misc.Exceptions
{
  /// <summary>
  /// Root of the hierarchy. GetFullErrorMessage here returns Message unchanged and ignores
  /// fileName, while CantOpenImageException overrides it to add a header.
  /// </summary>
  public class PhotomatixException : SystemException
  {
    public PhotomatixException ()
    {
    }
    /// <summary>
    /// Formats message with obj through string.Format, so braces in message must be valid
    /// placeholders. A call with only a message string binds to the single-string overload and is
    /// not formatted.
    /// </summary>
    public PhotomatixException ( string message , params object [] obj ) : base ( string.Format ( message , obj ) )
    {
    }
    public PhotomatixException ( string message ) : base ( message )
    {
    }
    public PhotomatixException ( string message , Exception innerException ) : base ( message , innerException )
    {
    }
    public virtual string GetFullErrorMessage ( string fileName )
    {
      return this.Message ;
    }
  }
  /// <summary>
  /// Thrown when an image can't be loaded; the message depends on the reason
  /// </summary>
  public class CantOpenImageException : PhotomatixException
  {
    /// <summary>
    /// Selects both the Message text and the ErrorTitle. The other fields are read only for the
    /// reasons whose text needs them.
    /// </summary>
    private ELoadingImageError reason ;
    private string fileName ;
    private string secondFileName ;
    private int bpsFirstPhoto ;
    private int bpsSecondPhoto ;
    public override string Message
    {
      get
      {
        // Each reason picks a LocalText string. The file name fills {0}, TypeMismatch uses only
        // the extensions of both files, and MismatchBps uses the two bit depths. Unknown and
        // Reading fall to the default and give an empty message.
        switch ( reason )
        {
          case ELoadingImageError.NoFile:
            return string.Format ( LocalText.TextMsgErrOpen , fileName ) ;
          case ELoadingImageError.InvalidFile:
            return string.Format ( LocalText.TextMsgErrOpen , fileName ) ;
          case ELoadingImageError.PsdNotRgb:
            return LocalText.MsgPsdNotRgb ;
          case ELoadingImageError.TiffIsZip:
            return LocalText.TextMsgErrTifComp2 ;
          case ELoadingImageError.UnsupportedDNG:
            return LocalText.TextUnsupportedDNG ;
          case ELoadingImageError.TypeMismatch:
            return string.Format ( LocalText.TextImageLoadingErrorTypeMismatch , Path.GetExtension ( fileName ) , Path.GetExtension ( secondFileName ) ) ;
          case ELoadingImageError.MultipleHdr:
            return LocalText.TextImageLoadingErrorMultipleHdr ;
          case ELoadingImageError.FloatingPointTiff16:
            return string.Format ( LocalText.TextImageLoadingErrorFloatingPointTiff16 , fileName ) ;
          case ELoadingImageError.LossyDNG:
            return string.Format ( LocalText.TextImageLoadingErrorLossyDNG , fileName ) ;
          case ELoadingImageError.MismatchBps:
            return string.Format ( LocalText.TextImageLoadingErrorMismatchBps , bpsFirstPhoto , bpsSecondPhoto ) ;
          case ELoadingImageError.MismatchSpp:
            return LocalText.TextImageLoadingErrorMismatchSpp ;
          case ELoadingImageError.MismatchHdrForBracketed:
            return LocalText.TextImageLoadingErrorHdrForBracketed ;
          default:
            return string.Empty ;
        }
      }
    }
    public string ErrorTitle
    {
      get
      {
        // Only five reasons have a specific title. FloatingPointTiff16 and LossyDNG share the
        // unsupported-format title, and every other reason gets an empty string.
        switch ( reason )
        {
          case ELoadingImageError.TypeMismatch:
            return LocalText.TextImageLoadingErrorTypeMismatchTitle ;
          case ELoadingImageError.MultipleHdr:
            return LocalText.TextImageLoadingErrorMultipleHdrTitle ;
          case ELoadingImageError.FloatingPointTiff16:
          case ELoadingImageError.LossyDNG:
            return LocalText.TextImageLoadingErrorUnsupportedFileFormat ;
          case ELoadingImageError.MismatchBps:
            return LocalText.TextImageLoadingErrorMismatchBpsTitle ;
          case ELoadingImageError.MismatchSpp:
            return LocalText.TextImageLoadingErrorMismatchSppTitle ;
          default:
            return string.Empty ;
        }
      }
    }
    public override string GetFullErrorMessage ( string fileName )
    {
      // The header is the open-error text, or a separate compression header for TiffIsZip. It is
      // formatted with the fileName argument, not the stored field.
      string header = LocalText.TextMsgErrOpen ;
      if ( reason == ELoadingImageError.TiffIsZip )
      {
        header = LocalText.TextMsgErrTifComp1 ;
      }
      // The result is the formatted header, a blank line, then Message. For reasons with an empty
      // Message the output ends in two newlines.
      return string.Format ( "{1}\n\n{0}" , Message , string.Format ( header , fileName ) ) ;
    }
    public CantOpenImageException ( ELoadingImageError reason )
    {
      this.reason = reason ;
    }
    /// <summary>
    /// Constructors chain toward the reason-only overload. This one sets the second file after the
    /// (reason, fileName) overload has set reason and fileName, and the five-argument overload adds
    /// the bit depths on top.
    /// </summary>
    public CantOpenImageException ( ELoadingImageError reason , string fileName , string secondFileName ) : this ( reason , fileName )
    {
      this.secondFileName = secondFileName ;
    }
    public CantOpenImageException ( ELoadingImageError reason , string fileName , int bps1stFile , string secondFileName , int bps2ndFile ) : this ( reason , fileName , secondFileName )
    {
      bpsFirstPhoto = bps1stFile ;
      bpsSecondPhoto = bps2ndFile ;
    }
    public CantOpenImageException ( ELoadingImageError reason , string fileName ) : this ( reason )
    {
      this.fileName = fileName ;
    }
    /// <summary>
    /// Keeps the inner exception but sets no file name. Messages that format fileName therefore get
    /// a null argument, which string.Format prints as nothing.
    /// </summary>
    public CantOpenImageException ( ELoadingImageError reason , SystemException innerException ) : base ( string.Empty , innerException )
    {
      this.reason = reason ;
    }
    public enum ELoadingImageError
    {
      NoFile = 0 ,
      InvalidFile = 1 ,
      Unknown = 2 ,
      Reading = 3 ,
      PsdNotRgb = 4 ,
      TiffIsZip = 5 ,
      UnsupportedDNG = 6 ,
      TypeMismatch = 7 ,
      MultipleHdr = 8 ,
      FloatingPointTiff16 = 9 ,
      LossyDNG = 10 ,
      MismatchBps = 11 ,
      MismatchSpp = 12 ,
      MismatchHdrForBracketed = 13 ,
    }
  }
  public class UknownFileTypeException : PhotomatixException
  {
    public UknownFileTypeException ( string message ) : base ( message )
    {
    }
  }
  public class CantOpenHdrException : CantOpenImageException
  {
    /// <summary>
    /// Both values are only exposed through properties. Message stays the base text for the Reading
    /// reason, which is empty.
    /// </summary>
    private int returnCode ;
    private ExceptionLocation location ;
    public override string Message
    {
      get { return base.Message ; }
    }
    public ExceptionLocation Location
    {
      get { return location ; }
    }
    public int ReturnCode
    {
      get { return returnCode ; }
    }
    public CantOpenHdrException ( int returnCode , ExceptionLocation location ) : base ( ELoadingImageError.Reading )
    {
      this.location = location ;
      this.returnCode = returnCode ;
    }
    public enum ExceptionLocation
    {
      Decoding = 0 ,
      MinMax = 1 ,
      Histogram = 2 ,
      Matrix = 3 ,
      Rendering = 4 ,
    }
  }
  public class ProcessException : PhotomatixException
  {
    protected int retCode ;
    public override string Message
    {
      get
      {
        // For example, retCode -4 reads as OutOfMemory and shows the not-enough-memory text.
        // retCode 7 is not a defined EReturnCode, so the number 7 itself is inserted into the
        // notification text.
        string detail = string.Empty ;
        if ( ReturnCode == EReturnCode.OutOfMemory )
        {
          detail = LocalText.TextMsgNotEnoughMemory ;
        }
        else
        {
          detail = retCode.ToString () ;
        }
        return string.Format ( LocalText.TextExceptionErrorNotification , detail ) ;
      }
    }
    public EReturnCode ReturnCode
    {
      get
      {
        try
        {
          // Only values declared in EReturnCode pass Enum.IsDefined, so any other int is reported
          // as Unknown rather than as an undefined enum value.
          return Enum.IsDefined ( typeof ( EReturnCode ) , retCode ) ? ( EReturnCode ) retCode : EReturnCode.Unknown ;
        }
        catch ( InvalidCastException )
        {
          return EReturnCode.Unknown ;
        }
      }
      set
      {
        retCode = ( int ) value ;
      }
    }
    public ProcessException ( int retCode )
    {
      this.retCode = retCode ;
    }
  }
  public class ConverterException : ProcessException
  {
    public override string Message
    {
      get
      {
        // At the base level every code other than -4 reads as Unknown, so this branch is taken
        // only for the out-of-memory code.
        if ( ReturnCode != EReturnCode.Unknown )
        {
          return base.Message ;
        }
        string detail = string.Empty ;
        // For example, retCode -2 maps to BadBitDepth and -3 to InconsistentValues. A code such as
        // -7 matches no member, and its number is shown instead.
        switch ( ConvertReturnCode )
        {
          case EConvertReturnCode.InconsistentValues:
            detail = LocalText.TextImageToneMappingErrorInconsistentValues ;
            break ;
          case EConvertReturnCode.BadBitDepth:
            detail = LocalText.TextImageToneMappingErrorBadBitDepth ;
            break ;
          default:
            detail = retCode.ToString () ;
            break ;
        }
        return string.Format ( LocalText.TextExceptionErrorNotification , detail ) ;
      }
    }
    public EConvertReturnCode ConvertReturnCode
    {
      get
      {
        try
        {
          // An int converts to the enum whatever its value, so an undefined code comes back as an
          // undefined member and reaches the default branch of Message.
          return ( EConvertReturnCode ) retCode ;
        }
        catch ( InvalidCastException )
        {
          return EConvertReturnCode.Unknown ;
        }
      }
      set
      {
        retCode = ( int ) value ;
      }
    }
    public ConverterException ( int retCode ) : base ( retCode )
    {
    }
  }
  public class OutOfMemoryProcessException : ProcessException
  {
    /// <summary>
    /// Fixes the code to -4 so the inherited ReturnCode reads as OutOfMemory. The three subclasses
    /// below keep that code but replace Message with a text specific to their processing step.
    /// </summary>
    public OutOfMemoryProcessException () : base ( ( int ) EReturnCode.OutOfMemory )
    {
    }
  }
  public class OutOfMemoryHdrGenerationReduceCA : OutOfMemoryProcessException
  {
    public override string Message
    {
      get { return LocalText.TextExceptionEOMReduceCA ; }
    }
    public OutOfMemoryHdrGenerationReduceCA ()
    {
    }
  }
  public class OutOfMemoryHdrGenerationReduceNoise : OutOfMemoryProcessException
  {
    public override string Message
    {
      get { return LocalText.TextExceptionEOMReduceNoise ; }
    }
    public OutOfMemoryHdrGenerationReduceNoise ()
    {
    }
  }
  public class OutOfMemoryHdrGenerationDeghost : OutOfMemoryProcessException
  {
    public override string Message
    {
      get { return LocalText.TextExceptionEOMDeghost ; }
    }
    public OutOfMemoryHdrGenerationDeghost ()
    {
    }
  }
  public class XmpSettingsException : PhotomatixException
  {
    private int returnCode ;
    private string fileName ;
    private int method ;
    public override string Message
    {
      get
      {
        string detail = string.Empty ;
        // A returnCode that matches no member leaves detail empty, so the inner format yields an
        // empty string and only the outer load-error text remains. Otherwise the file name fills
        // {0} of the detail text and the name from LocalText.GetMethodName fills {1}.
        switch ( ExceptionType )
        {
          case EXmpSettingsException.NoFile:
            detail = LocalText.TextXmpNoFileError ;
            break ;
          case EXmpSettingsException.InvalidFile:
            detail = LocalText.TextXmpInvalidFileError ;
            break ;
          case EXmpSettingsException.WrongMethod:
            detail = LocalText.TextXmpWrongMethodError ;
            break ;
          case EXmpSettingsException.Unknown:
            detail = LocalText.TextXmpUnknownError ;
            break ;
        }
        return string.Format ( LocalText.TextXmpLoadError , string.Format ( detail , fileName , LocalText.GetMethodName ( method ) ) ) ;
      }
    }
    public EXmpSettingsException ExceptionType
    {
      get
      {
        try
        {
          return ( EXmpSettingsException ) returnCode ;
        }
        catch ( InvalidCastException )
        {
          return EXmpSettingsException.Unknown ;
        }
      }
      set
      {
        returnCode = ( int ) value ;
      }
    }
    public XmpSettingsException ( int returnCode , string fileName , int method )
    {
      this.returnCode = returnCode ;
      this.fileName = fileName ;
      this.method = method ;
    }
    /// <summary>
    /// Stores the method as its int value so both constructors share one field.
    /// </summary>
    public XmpSettingsException ( int returnCode , string fileName , EToneMappingMethod method ) : this ( returnCode , fileName , ( int ) method )
    {
    }
    public enum EXmpSettingsException
    {
      Unknown = 0 ,
      NoFile = -1 ,
      InvalidFile = -10 ,
      WrongMethod = -5 ,
    }
  }
  public class ServerCommunicationException : PhotomatixException
  {
    private string remoteExceptionName = "" ;
    public ServerCommunicationException ()
    {
    }
    public ServerCommunicationException ( string msg ) : base ( msg )
    {
    }
    public ServerCommunicationException ( string exceptionName , string msg ) : base ( msg )
    {
      // Only this overload sets the remote name; the other constructors leave the empty default.
      remoteExceptionName = exceptionName ;
    }
    public string RemoteExceptionName
    {
      get { return remoteExceptionName ; }
    }
  }
  public class MemoryManagerException : PhotomatixException
  {
    public MemoryManagerException ()
    {
    }
    public MemoryManagerException ( string s ) : base ( s )
    {
    }
  }
  public class BadFontException : PhotomatixException
  {
    public BadFontException ( string msg , Exception innerException , string familyName , float size , FontStyle style ) : base ( msg , innerException )
    {
      FamilyName = familyName ;
      Size = size ;
      Style = style ;
    }
    public BadFontException ( string msg , string familyName , float size , FontStyle style ) : this ( msg , null , familyName , size , style )
    {
    }
    public string FamilyName { get ; private set ; }
    public float Size { get ; private set ; }
    public FontStyle Style { get ; private set ; }
    public string FontName
    {
      // For example, family X with style Bold and size 12 gives FontName 'X Bold' and FullFontName
      // 'X Bold 12pt'. Enum.GetName returns null for a combination such as Bold | Italic, so
      // nothing follows the space. Size is printed in the current culture's number format.
      get { return FamilyName + " " + Enum.GetName ( typeof ( FontStyle ) , Style ) ; }
    }
    public string FullFontName
    {
      get { return FontName + " " + Size.ToString () + "pt" ; }
    }
  }
} // namespace
