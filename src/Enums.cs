/*
 * Declares the enumerations shared across Photomatix.Misc: option sets for controls, processing
 * choices, file formats and numeric return codes. Most members carry explicit values, and several
 * values are deliberately negative, out of order or non-contiguous. Where the shown code converts
 * ints or text into these types, the conversion matches these exact values and names. The
 * exception classes turn int return codes into EReturnCode and EConvertReturnCode, and XmpParser
 * maps setting text onto EToneMappingMethod and ESmoothingType by member name.
 */
namespace Photomatix.Misc
{
  public enum EAlignmentType
  {
    /// <summary>
    /// None sits below the real alignment modes at -1, so Translation keeps 0.
    /// </summary>
    None = -1 ,
    Translation = 0 ,
    RotationPerspective = 1 ,
    Rotation = 2 ,
  }
  public enum EBatchAdvancedSelectionMode
  {
    /// <summary>
    /// Numbering starts at 1, so the default value 0 names no mode.
    /// </summary>
    AutoBracketing = 1 ,
    PartialSelection = 2 ,
    Flambient = 3 ,
  }
  public enum EBatchSetNamingType
  {
    ConcatFileNames = 0 ,
    SetNumber = 1 ,
    StartWithFolderName = 2 ,
  }
  public enum EBlendingAllowed
  {
    None = 0 ,
    SingleImage = 1 ,
    MultipleImages = 2 ,
  }
  public enum EBlendingType
  {
    /// <summary>
    /// Values run from 10 to 15 but are declared out of numeric order, so code that sorts or
    /// compares them by value sees Adjust, Intensive, Auto, TwoImages, Average, Realistic.
    /// </summary>
    Auto = 12 ,
    Average = 14 ,
    TwoImages = 13 ,
    Adjust = 10 ,
    Intensive = 11 ,
    Realistic = 15 ,
  }
  public enum EBorderLocation
  {
    Top = 0 ,
    Bottom = 1 ,
    Left = 2 ,
    Right = 3 ,
    TopLeft = 4 ,
    TopRight = 5 ,
    BottomLeft = 6 ,
    BottomRight = 7 ,
    Center = 8 ,
    None = 9 ,
  }
  public enum EBracketDefaultNamingType
  {
    ConcatFilenames = 0 ,
    FirstFilename = 1 ,
  }
  public enum EBypassDialogOption
  {
    None = 0 ,
    WhatToDoDialog = 1 ,
    AllDialogs = 2 ,
  }
  public enum EColorProfile
  {
    sRgb = 0 ,
    AdobeRgb = 1 ,
    ProPhotoRgb = 2 ,
  }
  public enum EConvertReturnCode
  {
    /// <summary>
    /// ConverterException.ConvertReturnCode reads these negative codes. Unknown uses int.MinValue,
    /// so it can't coincide with -3, -2 or the OutOfMemory code -4 of EReturnCode, which
    /// ConverterException checks first.
    /// </summary>
    InconsistentValues = -3 ,
    BadBitDepth = -2 ,
    Unknown = int.MinValue ,
  }
  public enum EConvertType
  {
    HdrToLdr = 0 ,
    LdrToHdr = 1 ,
    Watermark = 2 ,
    Unset = 3 ,
  }
  public enum ECurveType
  {
    FromColorProfile = 0 ,
    Recovered = 1 ,
    Linear = 2 ,
  }
  public enum ECustomControlColorScheme
  {
    Default = 0 ,
    AlwaysDark = 1 ,
  }
  public enum ECustomControlSize
  {
    Normal = 0 ,
    Small = 1 ,
  }
  public enum ECustomControlType
  {
    Normal = 0 ,
    MainTools = 1 ,
    Workflow = 2 ,
    WorkflowNoHighlight = 3 ,
    Tutorial = 4 ,
    TabLike = 5 ,
    Title = 6 ,
    UndoButton = 7 ,
    RedoButton = 8 ,
    UndoButtonSmall = 9 ,
    RedoButtonSmall = 10 ,
    CloseButton = 11 ,
    MinimizeButton = 12 ,
    MaximizeButton = 13 ,
    WhiteButton = 14 ,
    ResetButton = 15 ,
    BrushButton = 16 ,
    FitButton = 17 ,
    SplitButton = 18 ,
    BrowseLoadButton = 19 ,
    LightSmoothingButton = 20 ,
    Disclosure = 21 ,
    DisclosureAdditionalOptions = 22 ,
    DisclosureSettings = 23 ,
    DisclosureSettingsNonExpandable = 24 ,
    DisclosureDark = 25 ,
    Process = 26 ,
    ProcessDark = 27 ,
    ProcessApply = 28 ,
    OkButtonDarkBackground = 29 ,
    OkButtonBrighter = 30 ,
    CancelButton = 31 ,
    Settings = 32 ,
    SettingsClosed = 33 ,
    SettingsSingle = 34 ,
    Preview = 35 ,
    ApplyCropButton = 36 ,
    PreviewDeghostingButton = 37 ,
    LightingAdjustments = 38 ,
    ZoomInButton = 39 ,
    ZoomOutButton = 40 ,
    StandardPanel = 41 ,
    Help = 42 ,
    PresetThumbnailViewButton = 43 ,
    HdrZoomInButton = 44 ,
    HdrZoomOutButton = 45 ,
    ButtonMinusEV = 46 ,
    ButtonPlusEV = 47 ,
    HistogramButton = 48 ,
  }
  public enum ECustomMode
  {
    Default = 0 ,
    RealEstate = 1 ,
    Photogrammetry = 2 ,
  }
  public enum EDefaultNameSuffixType
  {
    Automatic = 0 ,
    PresetOrProcess = 1 ,
    PresetOrMethod = 2 ,
    Custom = 3 ,
    Method = 4 ,
  }
  public enum EDemosaicingQuality
  {
    /// <summary>
    /// Values are not contiguous (2, 4, 10 to 12, 20 and 22). A new member needs an unused number,
    /// and a loop over a numeric range would hit undefined values.
    /// </summary>
    VeryLow = 2 ,
    HalfConvertLow = 4 ,
    Low = 10 ,
    Medium = 11 ,
    High = 12 ,
    Blending = 20 ,
    Half22 = 22 ,
  }
  public enum EDragOption
  {
    Generate = 0 ,
    Blend = 1 ,
    Open = 2 ,
    Cancel = 3 ,
  }
  public enum EEXposureSide
  {
    /// <summary>
    /// The sign encodes the side: negative for under-exposed, zero for normal and positive for
    /// over-exposed.
    /// </summary>
    IsUnderExposed = -1 ,
    IsNormalExposure = 0 ,
    IsOverExposed = 1 ,
  }
  public enum EExposureInfo
  {
    Standard = 0 ,
    Same = 1 ,
    None = 2 ,
  }
  public enum EGhostingDetection
  {
    Normal = 1 ,
    High = 2 ,
  }
  public enum EGhostingDetectionThreshold
  {
    /// <summary>
    /// The High threshold has the lower number, 50, against 70 for Normal.
    /// </summary>
    DeghostDetectionNormal = 70 ,
    DeghostDetectionHigh = 50 ,
  }
  public enum EGhostingType
  {
    None = 0 ,
    Automatic = 1 ,
    SemiManual = 2 ,
  }
  public enum EHdrDocumentType
  {
    Hdr = 0 ,
    Tiff = 1 ,
    Ldr = 2 ,
  }
  public enum EHelpLink
  {
    Topics = 0 ,
    Tutorial = 1 ,
    Manual = 2 ,
    Online = 3 ,
    FAQ = 4 ,
    DeghostTutorial = 5 ,
    SelectionModeTutorial = 6 ,
    UpdatesVersion50 = 7 ,
    UpdatesVersion51 = 8 ,
    UpdatesVersion60 = 9 ,
    UpdatesVersion61 = 10 ,
    UpdatesVersion70 = 11 ,
    BrushToolColor = 12 ,
    BrushToolBlending = 13 ,
    LassoToolColor = 14 ,
    LassoToolBlending = 15 ,
  }
  public enum EImageFormatType
  {
    Unknown = 0 ,
    Jpeg = 1 ,
    Tiff = 2 ,
    Tif32 = 3 ,
    Psd = 4 ,
    Psd32 = 5 ,
    Exr = 6 ,
    Hdr = 7 ,
    Bmp = 8 ,
    Raw = 9 ,
    Png = 10 ,
    Dng = 11 ,
    Dng32 = 12 ,
  }
  public enum EInterpolationMethod
  {
    NearestNeighbor = 0 ,
    Bilinear = 1 ,
    Bicubic = 2 ,
  }
  public enum ELensCorrectionReturnCode
  {
    CantLoadDatabase = -103 ,
    CantFindCamera = -104 ,
  }
  public enum ELoggingType
  {
    Normal = 0 ,
    Debug = 1 ,
    Info = 2 ,
    Warning = 3 ,
    Error = 4 ,
    Link = 5 ,
  }
  public enum EMethodType
  {
    Natural = 0 ,
  }
  public enum ENoiseReductionType
  {
    /// <summary>
    /// None is -1 and MergedImage jumps to 10, leaving 4 to 9 unused.
    /// </summary>
    None = -1 ,
    UnderExposed = 0 ,
    NormalAndUnderExposed = 1 ,
    All = 2 ,
    Minimal = 3 ,
    MergedImage = 10 ,
  }
  public enum EPhotoImageType
  {
    Normal = 0 ,
    Average = 1 ,
    AverageManaged = 2 ,
    AverageManaged2 = 3 ,
    HighlightShadowsAuto = 4 ,
  }
  public enum EPluginImportType
  {
    None = 0 ,
    Lightroom = 1 ,
    Photoshop = 2 ,
    LrBatch = 3 ,
    Capture1 = 4 ,
  }
  public enum EPostProcessOptions
  {
    ContrastAndBrightness = 0 ,
    Colors = 1 ,
    Sharpen = 2 ,
  }
  public enum EPresetThumbOrientation
  {
    Vertical = 0 ,
    SameAsImage = 1 ,
    Horizontal = 2 ,
  }
  public enum EPreviewSize
  {
    /// <summary>
    /// The three fixed sizes carry nonzero numbers (512, 768, 1024), so an int cast yields those
    /// numbers, while Fit yields 0.
    /// </summary>
    Small = 512 ,
    Medium = 768 ,
    Large = 1024 ,
    Fit = 0 ,
  }
  public enum EProcessDoneState
  {
    Success = 0 ,
    Cancel = 1 ,
    Error = 2 ,
    Abort = 3 ,
  }
  public enum EProductType
  {
    Standalone = 0 ,
    PhotoshopPlugin = 1 ,
  }
  public enum EReturnCode
  {
    /// <summary>
    /// ProcessException.ReturnCode maps its stored int onto this enum through Enum.IsDefined. Only
    /// -4 becomes OutOfMemory, and every other code reads as Unknown.
    /// </summary>
    OutOfMemory = -4 ,
    Unknown = int.MinValue ,
  }
  public enum ESchemeType
  {
    LightBackground = 0 ,
    DarkBackground = 1 ,
  }
  public enum ESettingsColorNames
  {
    AllColors = 0 ,
    Red = 1 ,
    Orange = 2 ,
    Yellow = 3 ,
    Green = 4 ,
    Cyan = 5 ,
    Blue = 6 ,
    Purple = 7 ,
    Magenta = 8 ,
    CustomColor = 9 ,
  }
  public enum ESmoothingType
  {
    /// <summary>
    /// XmpParser.GetObjectProperties also matches these members by name, after the
    /// EToneMappingMethod match fails. For example, the text 'Very High' loses its space, matches
    /// VeryHigh and is stored as 4.
    /// </summary>
    VeryLow = 0 ,
    Low = 1 ,
    Normal = 2 ,
    High = 3 ,
    VeryHigh = 4 ,
  }
  public enum ESourceChooserFormCase
  {
    NoPhotoLoaded = 0 ,
    SingleLdrPhoto = 1 ,
    SingleHdrPhoto = 2 ,
    MultipleBracketed = 3 ,
    MultipleUndetermined = 4 ,
  }
  public enum EToneMappingMethod
  {
    Unknown = 0 ,
    DetailsEnhancer = 1 ,
    ToneCompressor = 2 ,
    ContrastOptimizer = 3 ,
    ToneBalancer = 4 ,
  }
  public enum EToneMappingPreviewSizeType
  {
    Small = 0 ,
    Large = 1 ,
    ExtraLarge = 2 ,
  }
  public enum EUpdateState
  {
    UpdateAvailable = 0 ,
    UpToDate = 1 ,
    NoUpdateNecessary = 2 ,
  }
  public enum EWhiteBalance
  {
    /// <summary>
    /// AsShot, Auto and Custom use 0, -1 and -2, which lie outside the 2000 to 50000 span bounded
    /// by MinCustomValue and MaxCustomValue, while the named presets fall inside it. The two bounds
    /// are members too, so a loop over all members also yields them.
    /// </summary>
    AsShot = 0 ,
    Auto = -1 ,
    Daylight = 5500 ,
    Cloudy = 6500 ,
    Shade = 7500 ,
    Tungsten = 2850 ,
    Fluorescent = 3800 ,
    Custom = -2 ,
    MinCustomValue = 2000 ,
    MaxCustomValue = 50000 ,
  }
  public enum ExternalInputType
  {
    /// <summary>
    /// Numbering starts at 1, so default(ExternalInputType), which is 0, is not a named member.
    /// </summary>
    None = 1 ,
    DragDrop = 2 ,
    Automation = 3 ,
    ImageBrowser = 4 ,
  }
  public enum SettingsChangedType
  {
    Preset = 0 ,
    Method = 1 ,
    PreviousSession = 2 ,
    Undo = 3 ,
  }
} // namespace
