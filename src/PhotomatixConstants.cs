/*
 * Holds the values that the GUI and batch code share: settings key strings, command-line switches,
 * file-extension lists, window and preview sizes, step timings and colours, plus a small parser
 * for save-dialog filters. Most members are compile-time constants, while arrays and colours are
 * static readonly fields, because C# allows const only for primitive, string and enum values. Some
 * extension lists are built from others during static initialisation, so their textual order
 * matters. GetSaveFilter picks one of three filter strings for the value 8, 16 or 32 and passes it
 * to ParseSaveFilter, which turns its description|pattern pairs into SaveFilterElement objects.
 */
using System;
using System.Windows.Forms;
using Photomatix.Misc.Exceptions;
using System.Drawing;

namespace Photomatix.Misc {
	/// <summary>
	/// Constants shared between <see cref="PhotomatixGUI"/>	and <see cref="PhotomatixBatch"/>.
	/// </summary>
	public class PhotomatixConstants {
		/// <summary>
		/// Mutable pair of an extension and a description for one save-format choice.
		/// ParseSaveFilter stores the extension without its dot, for example tif from *.tif. There
		/// is no parameterless constructor, so both values are given at creation.
		/// </summary>
		public class SaveFilterElement {
			private string ext;
			private string descr;

			public string Extension {
				get { return ext; }
				set { ext=value; }
			}

			public string Description {
				get { return descr; }
				set { descr=value; }
			}

			/// <summary>
			/// Stores both arguments as given, with no check for null or empty strings.
			/// </summary>
			public SaveFilterElement(string ext,string desc) {
				this.ext = ext;
				this.descr = desc;
			}
		}


		// lengths of the xmp sections
		/// @constant	XmpParamsLength(60)
		/// \brief		default length of Params section of xmp block
		public const int XmpParamsLength = 60;

		public const int LumParamMax = 7;

		/// @constant	Exif0Length		(23)
		/// \brief		length of Exif0 section of xmp block
		public const int Exif0Length = 23;
				
		/// @constant	ModelLength		(64)
		/// \brief		length of Model section of xmp block
		public const int ModelLength = 64;

		/// @constant	TimeLength		(20)
		/// \brief		length of Time section of xmp block
		public const int TimeLength = 20;

		/// @constant	ExifLength		(60)
		/// \brief		length of Exif section of xmp block
		public const int ExifLength = 60;
		
		/// @constant	RawInfo0Length	(35)
		/// \brief		length of RawInfo0 section of xmp block
		public const int RawInfo0Length = 35;
		
		/// @constant	Gps0Length		(PSXMP_EXIF_BLOCK_0_LENGTH-3)
		/// \brief		length of Gps0 section of xmp block
		public const int Gps0Length = 20;
		
		/// @constant	GpsLength		(24)
		/// \brief		length of Gps section of xmp block
		public const int GpsLength = 24;

		/// @constant	ImageInfoLength	(72)
		/// \brief		length of ImageInfo section of xmp block
		public const int ImageInfoLength = 72;

		/// @constant	IptcTagHeaderLength	(5)
		/// \brief		length of IptcTagHeader section of xmp block
		public const int IptcTagHeaderLength = 5;
		
		/// @constant	BlendingParamsLength	(50)
		/// \brief		length of BlendingParams section of xmp block
		public const int BlendingParamsLength = 50;
		
		/// @constant	LensBufferLength	(64)
		/// \brief		length of LensBuffer section of xmp block
		public const int LensBufferLength = 64;



		public const int IndexExifThumbOffset = 16;
		public const int IndexExifThumbLength = 17;

		public const int ExpositionLength = 7;

		public const double ToneMapHDRLargeImageMPix = 50.0;

		public const int CntPercentiles = 6;
		public const int LenHisto = 256;
		public const int HistoInfo32Length = 11;
		
		public const int ImageLoadTime = 20;
		public const int ImageAlignTime = 100;
		public const int ImageRemoveCATime = 100;
		public const int ImageDenoiseTime = 100;
		public const int ImageDeghostTime = 100;
		public const int ImageGenerateHDRTime = 100;

		public const int DenoiseMergedImageTime = 100;
		public const int DetailsEnhancerTime = 100;
		public const int ContrastOptimizerTime = 60;
		public const int ToneBalancerTime = 50;
		public const int ToneCompressorTime = 50;

		public const int BlendAverageTime = 20;
		public const int BlendBlendHSAdjustTime = 100;
		public const int BlendHSRealisticTime = 400;
		public const int BlendHSAutoTime = 100;
		public const int BlendBlendHSIntensiveTime = 150;

		public const int RawConvertTime = 70;
		
		public const int ImageRemoveWatermarkTime = 10;

		public const string TextJpegExtensionLabel = "JPEG";
		public const string TextTiffExtensionLabel = "TIFF";
		public const string TextPsdExtensionLabel = "PSD";
		public const string TextRawExtensionLabel = "RAW";
		
		/// <summary>
		/// Filter strings use the Windows Forms file-dialog layout, with description and pattern
		/// parts alternating and split by '|'. ParseSaveFilter also needs each description to hold
		/// text between '&lt;' and '&gt;', and each pattern to have a '.' before the extension.
		/// This string has five pairs, and two of them share the extension exr, so an entry's
		/// extension alone does not tell the ZIP and PIZ choices apart.
		/// </summary>
		public const string FileFilterSaveHdr = ".hdr <Radiance RGBE> |*.hdr|.exr <OpenEXR - ZIP Compression>|*.exr|.exr <OpenEXR - PIZ Compression>|*.exr|.tif <Floating Point TIFF>|*.tif|.dng <32-bit Floating Point DNG>|*.dng";
		/// <summary>
		/// Four pairs; the TIFF 16-bit and TIFF 8-bit choices share the extension tif and differ
		/// only in their description.
		/// </summary>
		public const string FileFilterSave16bit	= ".tif <TIFF 16-bit>|*.tif|.tif <TIFF 8-bit>|*.tif|.jpg <JPEG>|*.jpg|.dng <DNG>|*.dng";
		/// <summary>
		/// Three pairs; when parsed, they give jpg/JPEG, tif/TIFF and dng/DNG at indexes 1 to 3 of
		/// the result.
		/// </summary>
		public const string FileFilterSave8bit	= ".jpg <JPEG>|*.jpg|.tif <TIFF>|*.tif|.dng <DNG>|*.dng";
		
		public const string ImportMethodBaseName				= "ImportFrom";
		
		/// \brief		default size of previiew image		
		public const int DefaultPreviewSize		= 120;
		public const int EnlargedPreviewSize		= 192;
		/// \brief		default width of previiew image		
		public const int DefaultPreviewWidth	= 120;
		
		/// \brief		default height of previiew image		
		public const int DefaultPreviewHeight	= 90;
		
		/// \brief		default left offset of main window		
		public const int DefaultMainLeft		= 15;
		
		/// <summary>
		/// Top offset of the main window, equal to DefaultMainLeft.
		/// </summary>
		public const int DefaultMainTop		= 15;
		
		/// \brief		default width of main window		
		public const int DefaultMainWidth		= 1000;
		
		/// \brief		default height of main window		
		public const int DefaultMainHeight	= 720;
		
		/// <summary>
		/// Together with MinPossiblePreviewSize, this bounds a range from 500 up to 3000.
		/// </summary>
		public const int MaxPossiblePreviewSize = 3000;
		public const int MinPossiblePreviewSize = 500;
		
		public const int MinStickyWindowVisibleX = 50;
		public const int MinStickyWindowVisibleY = 50;
		
		public const int MinZoomFactorWidth		= 200;
		
		/// <summary>
		/// Declared float, so the literal 5 becomes 5.0f. PreviewZoomIncrement 1.2 raised to the
		/// ninth power, about 5.16, is its first power above this value.
		/// </summary>
		public const float MaxZoomFactor = 5;
		
		/// <summary>
		/// Formatting ToolBarIconPath's {0}x{1} placeholders with this width and ToolBarIconH gives
		/// a folder named 22x22.
		/// </summary>
		public const int ToolBarIconW			= 22;
		public const int ToolBarIconH			= 22;
		
		/// <summary>
		/// The size in new string[2] must match the number of items listed, or the code does not
		/// compile. ToolBarIconFiles also has two entries, while ToolBarIconNames has four.
		/// </summary>
		public static readonly string[] ToolBarIconTexts = new string[2] {
			"Zoom In",
			"Zoom Out"
		};
		
		public static readonly string[] ToolBarIconNames = new string[4] {
			"ButtonZoomIn",
			"ButtonZoomOut",
			"ButtonZoomFull",
			"ButtonZoomDefault"
		};
		
		/// @constant	TOOLBARICONPATH	(...)
		/// \brief		absolute path to directory with toolbar icons
		/// \warning	was \\Icons16, use \\{0}x{1} format \n
		///				for error description see: \n
		///				http://graphicssoft.about.com/cs/gallery/a/sizesresolution.htm? \n
		///				and: http://peda.com/iconbuilder/defaults/custom.html
		public const string ToolBarIconPath		= "D:\\Temp\\icons\\bw\\{0}x{1}\\actions\\";
		
		public static readonly string[] ToolBarIconFiles = new string[2] {
			"viewmag+.png",
			"viewmag-.png"
		};

		/// @constant	PREVIEWHORVERRATIO (0.75)
		/// \brief		default horizontal to vertical ratio of preview images
		public const float Hor2VerRatio				= 0.75f;
		public const float PreviewZoomIncrement		= 1.2f;

		public const string ImportTempFolderPrefix = "temp_lrexport2photomatix_";
		/// <summary>
		/// ImportTempFolderPrefix is 25 characters long, so a name of this length has 10 characters
		/// after the prefix.
		/// </summary>
		public const int ImportTempFolderLength = 35;
		
		/// @constant	MAXINPUTPHOTOSCOUNT	(17)
		/// \brief		max size of an image stack in batch processing
		public const int MaximumNumberOfBracketsInBatch				= 17;

		/// @constant	MINIMAGESFORPREVIEW	(6)
		///	\brief		min size of an image stack in batch mode where a preview is generated when the 
		/// processing is lanunched
		public const int NumberOfPhotosTriggerForBatchPreview	= 6;

		/// @constant	ALIGNDEFAULTMAXSHIFTPROPORTION	(0.12)
		/// \brief		the default proportion of the image stack width used for the second scale of alignment (more and more images need 
		///				a larger value).
		public const float AlignmentDefaultMaxShiftProportionGUI		= 0.12f;
		
		/// @constant	ALIGNDEFAULTMAXSHIFTPROPORTION	(0.12)
		/// \brief		value to use when unchanged in batching copy and paste setting and when not specified on command line (value used in v 3.4.4)
		public const float AlignmentDefaultMaxShiftProportionBatch		= 0.12f;
		
		// crossplatform
		public const int MaxClientSideOptimAllocBytes	= 100 * 1024;
				
		/// @constant	PR_ALIGN			(Align)
		/// \brief		property name for align in given saved with setting for GUI
		public const string PropertyAlign							= "Align";

		/// @constant	PROPERTYTYPE			(AlignmentType)
		/// \brief		property name for align type
		public const string PropertyAlignmentType = "AlignmentType";

		/// @constant	PR_ALIGNMAXSHIFT			(AlignmentMaxShiftProportion)
		/// \brief		property name for align max shift
		public const string PropertyAlignmentMaxShiftProportion	= "AlignmentMaxShiftProportion";
		/// <summary>
		/// Each Property constant's string is the key text. The constant can be renamed freely, but
		/// changing the string changes the key. These are public const values, so other assemblies
		/// keep the old string compiled in until they are rebuilt.
		/// </summary>
		public const string PropertyAlignmentCrop					= "AlignmentCrop";
		
		// v 4.1
		public const string PropertyAllowDifferentSize			= "AllowDifferentSize";
		public const string PropertyPresetName					= "PresetName";
		
		/// <summary>
		/// Constants for tone mapper settings storage
		/// PropertyStepX is property that stores settings with version 4
		/// and blob that stores settings with previous versions
		/// </summary>
		public const string ToneMapperStep1 = "TMDE01";
		/// <summary>
		/// Constants for tone mapper settings storage
		/// PropertyStepX is property that stores settings with version 4
		/// and blob that stores settings with previous versions
		/// </summary>
		public const string ToneMapperStep2 = "TMDE02";
		/// <summary>
		/// Constants for tone mapper settings storage
		/// PropertyStepX is property that stores settings with version 4
		/// and blob that stores settings with previous versions
		/// </summary>
		public const string ToneMapperStep3 = "TMDE03";

		public const string PropertyGlobalSaturation = "GlobalSaturation";
		public const string PropertyGlobalBrightness = "GlobalBrightness";
		public const string PropertyGlobalTemperature = "GlobalTemperature";

		public const string PropertyBlendOpacity		= "BlendOpacity";
		public const string PropertyBlendRelativeEV		= "BlendRelativeEV";
		// extra parameters for multiple selections storage for version 4.3
		public const string PropertyBlendSelectionsCount	= "BlendSelectionsCount";
		public const string PropertyBlendCustomPhoto	= "BlendCustomPhoto";
		
		public const string PropertyVersion				= "Version";
		public const string PropertyMethod			= "Method";
		
		public const string PropertyDocumentType 		= "DocumentType";
		public const string PropertyColorSaturation 	= "ColorSaturation";
		public const string PropertyWhitePoint 		= "WhitePoint";
		public const string PropertyBlackPoint		= "BlackPoint";
		/// <summary>
		/// Same string as PropertyOutputColorTemperature below, so both constants address one key.
		/// </summary>
		public const string PropertyColorTemperature	= "ColorTemperature";
		public const string PropertyLuminosity			= "Luminosity";
		public const string PropertyStrength			= "Strength";
		public const string PropertyLightSmoothing 	= "LightSmoothing";
		/// <summary>
		/// The key text uses a lower-case c (Microcontrast), unlike the constant name.
		/// </summary>
		public const string PropertyMicroContrast	 	= "Microcontrast";
		public const string PropertyMicroSmoothing	 	= "Microsmoothing";

		public const string PropertyGamma		 		= "Gamma";

		public const string PropertySaturationHighlights	= "SaturationHighlights";
		public const string PropertySaturationShadows		= "SaturationShadows";
		public const string PropertyHighlightsSmoothing		= "HighlightsSmoothing";
		public const string PropertyShadowsSmoothing		= "ShadowsSmoothing";
		public const string PropertyShadowsClipping			= "ShadowsClipping";
		public const string PropertyIsPano360							= "IsPano360";
		public const string PropertySmoothing							= "Smoothing";
		public const string PropertyIsSmoothingLight		= "IsSmoothingLight";
		public const string PropertyBrightness						= "Brightness";
		public const string PropertyCompression				= "Compression";
		
		public const string PropertyContrast							= "Contrast";
		
		public const string PropertyLightingEffect				= "LightingEffect";
		
		public const string PropertyLighting							= "Lighting";
		public const string PropertyScalingFloor					= "ScalingFloor";
		public const string PropertyScalingCeil						= "ScalingCeil";
		
		public const string PropertyCurveType							= "CurveType";

		public const string PropertyGhosting						= "Ghosting";
		/// <summary>
		/// The key text is GhostingStrength, not GhostingDetection, so code that looks the key up
		/// by text must use GhostingStrength.
		/// </summary>
		public const string PropertyGhostingDetection				= "GhostingStrength";
		public const string PropertyDeghostingEnabled				= "DeghostingEnabled";
		public const string PropertyDeghostingStrength				= "DeghostingStrength";
		public const string PropertyDeghostingBaseExposure			= "DeghostingBaseExposure";
		public const string PropertyGhostingBasePhotoIndex			= "GhostingBasePhotoIndex";
		public const string PropertyGhostingMaskFile				= "GhostingMaskFile";

		// raw conversion settings
		public const string PropertyOutputColorSpace	= "OutputColorSpace";
		/// <summary>
		/// Shares the value ColorTemperature with PropertyColorTemperature, so code using either
		/// constant reads and writes the same key.
		/// </summary>
		public const string PropertyOutputColorTemperature	= "ColorTemperature";
		public const string PropertyWhiteBalance		= "WhiteBalance";
		public const string PropertyPrimaryColors		= "PrimaryColors";

		public const string PropertyStripByStrip		= "StripByStrip";
		public const string PropertyDefaultEV			= "DefaultEV";
		public const string PropertyForceEvSpacing		= "ForceEvSpacing";
		public const string PropertyReduceCA			= "ReduceCA";
		/// <summary>
		/// The key text keeps the Property prefix, unlike its neighbours, and is stored as
		/// PropertySaveAlignedOutput.
		/// </summary>
		public const string PropertySaveAlignedOutput = "PropertySaveAlignedOutput";
		public const string PropertyReduceNoise			= "ReduceNoise";
		public const string PropertyNoiseReductionStrength = "NoiseReductionStrength";
		
		public const string PropertyAutoLensCorrection	= "AutoLensCorrection";
		public const string PropertyCompatibleLensToUse	= "CompatibleLens";

		
		/// @constant	PROPERTYBLENDINGTYPE	(BlendingType)
		/// \brief		property name with id of the image blending algorithm
		///	@sa			blending_algs
		public const string PropertyBlendingType				= "BlendingType";
		
		public const string PropertyAdjustAccentuation			= "AdjustAccentuation";
		public const string PropertyAdjustBlendingPoint			= "AdjustBlendingPoint";
		public const string PropertyAdjustShadows				= "AdjustShadows";
		public const string PropertyAdjustSaturation			= "AdjustSaturation";
		public const string PropertyAdjustWhite					= "AdjustWhite";
		public const string PropertyAdjustBlack					= "AdjustBlack";
		public const string PropertyAdjustMidtone				= "AdjustMidtone";
		public const string PropertyAdjustSharpness				= "AdjustSharpness";
		public const string PropertyBlendingImage1				= "BlendingImage1";
		public const string PropertyBlendingImage2				= "BlendingImage2";
		public const string PropertyBlendingIntensiveStrength	= "BlendingIntensiveStrength";
		public const string PropertyBlendingIntensiveRadius		= "BlendingIntensiveRadius";
		/// <summary>
		/// The key text drops Color and reads BlendingIntensiveSaturation.
		/// </summary>
		public const string PropertyBlendingIntensiveColorSaturation	= "BlendingIntensiveSaturation";
		public const string PropertyTwoImagesIndexImage1		= "TwoImagesIndexImage1";
		public const string PropertyTwoImagesIndexImage2		= "TwoImagesIndexImage2";
		public const string PropertyRealisticStrength			= "RealisticStrength";
		public const string PropertyRealisticBlendingPoint		= "RealisticBlendingPoint";
		public const string PropertyRealisticShadows			= "RealisticShadows";
		public const string PropertyRealisticHighlights			= "RealisticHighlights";
		public const string PropertyRealisticSaturation			= "RealisticSaturation";
		public const string PropertyRealisticMidtone			= "RealisticMidtone";
		public const string PropertyRealisticSharpness			= "RealisticSharpness";
		public const string PropertyRealisticRadiusFactor		= "RealisticRadiusFactor";
		public const string PropertyRealisticInfluence			= "RealisticInfluence";
		public const string PropertyRealisticIsPano360			= "RealisticIsPano360";
		
		// command-line equivalents
		public const string CommandLineAverage					= "-0";
		/// <summary>
		/// Together with -0 above and -3 for HDR building below, the switches -0 to -5 each use a
		/// distinct digit.
		/// </summary>
		public const string CommandLineHSAuto					= "-1";
		public const string CommandLineHSAdjust					= "-2";
		/// <summary>
		/// The same text -p is also the value of CommandLineTM360, so one switch string serves both
		/// constants.
		/// </summary>
		public const string CommandLineIsPano360					= "-p";
		public const string CommandLineIntensive				= "-4";
		public const string CommandLineHSRealistic				= "-5";
		
		public const string CommandLineHdrBuild						= "-3";
		
		/// <summary>
		/// -h and -hn are separate switches. The dashless values remove, exr, tif32 and dng32 below
		/// are not switches themselves.
		/// </summary>
		public const string CommandLineHdrSavingOption			= "-h";
		public const string CommandLineHdrNormalizationSavingOption= "-hn";
		public const string CommandLineHdrSavingNone			= "remove";
		public const string CommandLineHdrSavingExr				= "exr";
		public const string CommandLineHdrSavingTiff32			= "tif32";
		public const string CommandLineHdrSavingDng32			= "dng32";
		public const string CommandLineEVSpacing				= "-e";
		public const string CommandLineReduceCA					= "-ca";
		public const string CommandLineReduceNoise				= "-no";
		public const string CommandLineHdrGhosting				= "-g";
		public const string CommandLineHdrGhostingBaseExposure	= "-go";
		/// <summary>
		/// Like the other dashless values here, n and h are not switches themselves.
		/// </summary>
		public const string CommandLineHdrGhostingNormal		= "n";
		public const string CommandLineHdrGhostingHigh			= "h";
		public const string CommandLineHdrGhostingMaskFile		= "-gmf";
		public const string CommandLineHdrGhostingMaskFileWidth	= "-gmw";
		public const string CommandLineHdrGhostingMaskFileHeight	= "-gmh";
		public const string CommandLineHdrGhostingMaskFileNumImages	= "-gmn";
		public const string CommandLineAutoLensCorrection		= "-lc";
		public const string CommandLineCompatibleLensCorrection	= "-lclens";
		public const string CommandLineFileNameForSavingImageSizes = "-ofdf";
		public const string CommandLineNoiseReductionStrength	= "-nr"; // v 4.0.4
		public const string CommandLineHdrTonalCurve			= "-cu";
		/// <summary>
		/// The value strings 0, 1 and 2 recur under several switches (-cu, -co, -n), so the meaning
		/// of a value depends on the switch it goes with.
		/// </summary>
		public const string CommandLineHdrTonalCurveIcc			= "0";
		public const string CommandLineHdrTonalCurveRecover		= "1";
		public const string CommandLineHdrRawTemperature		= "-wb";
		public const string CommandLineHdrOutputColor			= "-co";
		public const string CommandLineHdrOutputColorSrgb		= "0";
		public const string CommandLineHdrOutputColorAdobeRgb	= "1";
		public const string CommandLineHdrOutputColorProPhotoRGB	= "2";
		public const string CommandLineHdrStripByStrip			= "-mh";
		public const string CommandLineScatchDisk				= "-md";
		public const string CommandLineScratchDiskPath			= "-sd";
		public const string CommandLineAlign					= "-a";
		public const string CommandLineAlignNoCrop				= "-an";
		public const string CommandLineAlignSave				= "-as";
		public const string CommandLineAlignMaxShift			= "-am";

		public const string CommandLineTMDetailsEnhancer		= "-t1";
		public const string CommandLineTMToneCompressor			= "-t2";
		public const string CommandLineTMSettingsFileDE			= "-x1";
		public const string CommandLineTMSettingsFileTC			= "-x2";
		public const string CommandLineTMBitDepth				= "-bi";
		public const string CommandLineTM360					= "-p";

		public const string CommandLineDestPath					= "-d";
		public const string CommandLineNaming					= "-n";
		/// <summary>
		/// Naming values run from 0 to 5 and then 9; no constant here uses 6, 7 or 8.
		/// </summary>
		public const string CommandLineNamingStart				= "0";
		public const string CommandLineNamingSetStartLong		= "1";
		public const string CommandLineNamingSetStartShort		= "2";
		public const string CommandLineNamingSetEndLong			= "3";
		public const string CommandLineNamingSetEndShort		= "4";
		public const string CommandLineNamingStartDontConcatenate= "5";
		public const string CommandLineNamingCustom				= "9";
		public const string CommandLineSetNumber				= "-q";
		public const string CommandLineNamingResult				= "-ns";
		public const string CommandLineSetCustomOutputName		= "-o";
		public const string CommandLineSavingFormat				= "-s";
		public const string CommandLineSavingFormatTiff			= "tif";
		public const string CommandLineSavingFormatJpeg			= "jpg";
		public const string CommandLineSavingFormatDng			= "dng";
		public const string CommandLineJpeqQuality				= "-j";
		public const string CommandLineResizeOutput				= "-rs";
		public const string CommandLineSharpenAmount			= "-sa";
		public const string CommandLineSharpenRadius			= "-sr";
		public const string CommandLineSharpenThreshold			= "-st";
		public const string CommandLineContrastHighlights		= "-ch";	// user friendly names ("lights" is for highlights - legacy)
		public const string CommandLineContrastLights			= "-cl";	// user friendly names ("lights" is for highlights)
		public const string CommandLineContrastShadows			= "-cs";	// user friendly names
		public const string CommandLineContrastDarks			= "-cd";	// user friendly names
		public const string CommandLineTagKeyword				= "-k";
		public const string CommandLineTifAsRaw					= "-tr";
		public const string CommandLineDemosaicingQuality		= "-r";
		

		/// <summary>
		/// The matching default-extension property further down returns element 0 of each extension
		/// array, so reordering an array changes that default.
		/// </summary>
		public static readonly string[] JpegExtensions = new string[] {
			"jpg","jpe","jpeg"
		};

		public static readonly string[] TiffExtensions = new string[] {
			"tif","tiff"
		};

		/// <summary>
		/// dng appears here, in RawExtensions and in RawDigitalNegativeExtensions, so a DNG file
		/// matches both the DNG group and the raw groups.
		/// </summary>
		public static readonly string[] DngExtensions = new string[] {
			"dng"
		};

		public static readonly string[] PsdExtensions = new string[] {
			"psd","psb"
		};

		public static readonly string[] HdrExtensions = new string[] {
			"hdr"
		};
		
		public static readonly string[] ExrExtensions = new string[] {
			"exr"
		};
		
		/// <summary>
		/// Combined raw list of 23 entries. It starts with crw, which is what RawDefaultExtension
		/// returns.
		/// </summary>
		public static readonly string[] RawExtensions = new string[] {
			"crw","cr2","cr3","nef","nrw","raf","orf","pef","srf","sr2","arw","raw","rw2","rwl","mrw","dcr","kdc","x3f",
			"dng","fff","3fr","mos","srw"
		};
		/// <summary>
		/// Per-vendor subsets of RawExtensions; every value in these arrays also appears in the
		/// combined list.
		/// </summary>
		public static readonly string[] RawCanonExtensions = new string[] { "crw","cr2","cr3"};
		public static readonly string[] RawNikonExtensions = new string[] { "nef","nrw"};
		public static readonly string[] RawFujiExtensions = new string[] { "raf"};
		public static readonly string[] RawOlympusExtensions = new string[] { "orf"};
		public static readonly string[] RawSonyExtensions = new string[] { "srf","sr2","arw"};
		public static readonly string[] RawPentaxExtensions = new string[] { "pef"};
		public static readonly string[] RawMinoltaExtensions = new string[] { "mrw"};
		public static readonly string[] RawKodakExtensions = new string[] { "dcr","kdc"};
		public static readonly string[] RawSigmaExtensions = new string[] { "x3f"};
		public static readonly string[] RawPanasonicExtensions = new string[] { "raw","rw2","rwl"};
		public static readonly string[] RawDigitalNegativeExtensions = new string[] { "dng"};
		public static readonly string[] RawHasselbladExtensions = new string[] { "fff","3fr"};
		public static readonly string[] RawLeafExtensions = new string[] { "mos"};
		public static readonly string[] RawSamsungExtensions = new string[] { "srw"};
		/// <summary>
		/// Static field initialisers run in textual order, so this line sees the arrays declared
		/// above it; moved above them, it would capture null entries. It holds 20 arrays, and
		/// DngExtensions is not among them. Each raw extension sits both in RawExtensions and in
		/// one vendor array, so a scan that stops at the first inner array holding an extension
		/// reaches RawExtensions before any vendor array.
		/// </summary>
		public static readonly string[][] AllImagesExtensionsByType = new string[][] {
			JpegExtensions, TiffExtensions, PsdExtensions, HdrExtensions, ExrExtensions,
			RawExtensions, RawCanonExtensions, RawNikonExtensions, RawFujiExtensions, RawOlympusExtensions, RawSonyExtensions, RawPentaxExtensions,
		  RawMinoltaExtensions, RawKodakExtensions, RawSigmaExtensions, RawPanasonicExtensions, RawDigitalNegativeExtensions,
		  RawHasselbladExtensions, RawLeafExtensions, RawSamsungExtensions
		};
		/// <summary>
		/// Built by indexing the arrays above, so it must stay below them; placed higher, its
		/// element reads would hit null arrays and type initialisation would throw. Several raw
		/// extensions are listed twice (crw, cr2, nef, raf, orf, arw and others), so the entry
		/// count exceeds the number of distinct extensions, while membership checks are unaffected.
		/// The values hdr and exr are not included.
		/// </summary>
		public static readonly string[] AllImagesExtensions = new string[] {
			JpegExtensions[0], JpegExtensions[1], JpegExtensions[2],
			TiffExtensions[0], TiffExtensions[1],
			PsdExtensions[0], PsdExtensions[1],
			RawCanonExtensions[0], RawCanonExtensions[1], RawCanonExtensions[2],
			RawNikonExtensions[0],
			RawFujiExtensions[0],
			RawOlympusExtensions[0],
			RawPentaxExtensions[0],
			RawSonyExtensions[0],RawSonyExtensions[1],RawSonyExtensions[2],
			RawPanasonicExtensions[0],RawPanasonicExtensions[1],
			RawMinoltaExtensions[0],
			RawKodakExtensions[0],RawKodakExtensions[1],
			RawDigitalNegativeExtensions[0],
			RawCanonExtensions[0], RawCanonExtensions[1],
			RawNikonExtensions[0],
			RawFujiExtensions[0],
			RawOlympusExtensions[0],
			RawSonyExtensions[0],RawSonyExtensions[1],RawSonyExtensions[2],
			RawPentaxExtensions[0],
			RawMinoltaExtensions[0],
			RawKodakExtensions[0],RawKodakExtensions[1],
			RawSigmaExtensions[0],
			RawDigitalNegativeExtensions[0],
			RawHasselbladExtensions[0],RawHasselbladExtensions[1],
			RawNikonExtensions[1],
			RawPanasonicExtensions[2],
			RawLeafExtensions[0],
			RawSamsungExtensions[0]
		};
		/// <summary>
		/// Only xmp; XmpDefaultExtension and XmpSearchFilter read its first element.
		/// </summary>
		public static readonly string[] XmpExtensions = new string[] {
			"xmp"
		};
		
		/// <summary>
		/// Colours are static readonly because Color is a struct and cannot be const. FromArgb with
		/// three arguments gives a fully opaque colour with alpha 255.
		/// </summary>
		public static readonly Color ColorForeLight		=Color.FromArgb(243,243,243);	//#F3F3F3
		public static readonly Color ColorForeLight2		=Color.FromArgb(186,186,186);	//#BABABA
    /// <summary>
    /// Same RGB values (247,247,247) as ColorBackLight below.
    /// </summary>
    public static readonly Color ColorForeLight3		=Color.FromArgb(247,247,247);	//#F7F7F7
		public static readonly Color ColorForeLightActionButtons	=Color.FromArgb(224,224,224);
    public static readonly Color ColorBackDark		=Color.FromArgb(81,81,81);		//#515151
		public static readonly Color ColorBackDarkList	=Color.FromArgb(86,86,86);		//#565656
		public static readonly Color ColorBackDarker		=Color.FromArgb(74,74,74);
		public static readonly Color ColorBackTextBoxDark=Color.FromArgb(59,59,59);		//#3B3B3B
		public static readonly Color ColorBackPanelLight	=Color.FromArgb(236,236,236);
    public static readonly Color ColorForeDark		=Color.FromArgb(33,33,33);		//#212121
		public static readonly Color ColorForeDarkDisabled	=Color.FromArgb(149,149,149);
		public static readonly Color ColorBackLight		=Color.FromArgb(247,247,247);

		/// <summary>
		/// Splits the filter at '|' and reads the parts in pairs. From the description it takes the
		/// text between the first '&lt;' and the following '&gt;', and from the pattern it takes
		/// the text after the first '.'. The result has one more slot than there are pairs and is
		/// filled from index 1, so index 0 stays null. Example: the 8-bit filter splits into 6
		/// parts, giving an array of 4 with jpg/JPEG, tif/TIFF and dng/DNG at 1, 2 and 3.
		/// </summary>
		public static SaveFilterElement[] ParseSaveFilter(string strFilter) {
			// A null filter fails here with NullReferenceException.
			string[] arr = strFilter.Split("|".ToCharArray());
			// An odd part count means a description without its pattern, and it is rejected with
			// PhotomatixException before any parsing. An empty string splits into one empty part
			// and is rejected here too.
			if ( arr.Length % 2 != 0 )
				throw new PhotomatixException("Unmatching filter string: {0}",strFilter);

			SaveFilterElement[] list = new SaveFilterElement[arr.Length/2 + 1];
			for ( int i=0; i<arr.Length; i+=2 ) {
				// Index [1] needs a '<' in the description; without one, Split returns a single
				// part and this throws IndexOutOfRangeException. For ".hdr <Radiance RGBE> ",
				// splitting at '<' and then at '>' leaves Radiance RGBE.
				string desc = arr[i].Split("<".ToCharArray())[1].Split(">".ToCharArray())[0];
				// For *.tif the parts are * and tif, so tif is kept. A pattern with no '.' throws
				// IndexOutOfRangeException, and for *.tar.gz only tar would be kept.
				string ext = arr[i+1].Split(".".ToCharArray())[1];
				// i/2+1 maps the part indexes 0, 2 and 4 to slots 1, 2 and 3.
				list[i/2+1] = new SaveFilterElement(ext,desc);
			}
			return list;
		}
		/// <summary>
		/// Only 8, 16 and 32 select a filter. Any other value, such as 0 or 24, returns null, and a
		/// caller that indexes that result gets NullReferenceException. Each call parses the string
		/// afresh and returns a new array.
		/// </summary>
		public static SaveFilterElement[] GetSaveFilter(int bpsIn) {
			if ( bpsIn == 8 )
				return ParseSaveFilter(PhotomatixConstants.FileFilterSave8bit);
			else if( bpsIn == 16 )
				return ParseSaveFilter(PhotomatixConstants.FileFilterSave16bit);
			else if ( bpsIn == 32 )
				return ParseSaveFilter(PhotomatixConstants.FileFilterSaveHdr);
			else return null;

		}
		

		/// <summary>
		/// Each default-extension property returns element 0 of its array on every read. The arrays
		/// are readonly only as references, so assigning to element 0 elsewhere changes what these
		/// properties return.
		/// </summary>
		public static string JpegDefaultExtension {
			get {
				return JpegExtensions[0];
			}
		}
		public static string TiffDefaultExtension {
			get {
				return TiffExtensions[0];
			}
		}
		/// <summary>
		/// Returns dng, the same text as RawDigitalNegativeExtensions[0].
		/// </summary>
		public static string DngDefaultExtension {
			get {
				return DngExtensions[0];
			}
		}

		public static string PsdDefaultExtension {
			get {
				return PsdExtensions[0];
			}
		}
		public static string HdrDefaultExtension {
			get {
				return HdrExtensions[0];
			}
		}
		public static string ExrDefaultExtension {
			get {
				return ExrExtensions[0];
			}
		}
		
		/// <summary>
		/// Returns crw, the first entry of RawExtensions.
		/// </summary>
		public static string RawDefaultExtension {
			get {
				return RawExtensions[0];
			}
		}

		public static string XmpDefaultExtension {
			get {
				return XmpExtensions[0];
			}
		}

		/// <summary>
		/// Builds the pattern *.xmp from XmpDefaultExtension on each read.
		/// </summary>
		public static string XmpSearchFilter {
			get {
				return "*." + XmpDefaultExtension;
			}
		}
	}
}
