/*
 * Holds hundreds of private string constants for the LocalText class, along with one static
 * LocalText reference and a System.Resources.ResourceManager field, and no methods. A
 * ResourceManager looks up resources by string name, and each constant's value is a name string of
 * that kind. Because the class is partial, these members are private to LocalText as a whole:
 * every part of the class can read them, and nothing outside it can. Each constant is a
 * compile-time literal that the compiler copies into every place it is used, so at run time only
 * the string value matters and the constant's name carries nothing. The values mix an
 * upper-case-with-underscores style and a Pascal-case style, and several values do not match their
 * constant's name.
 */
namespace Photomatix.Misc
{
public partial class LocalText
{
    /// <summary>
    /// Static, so one reference is shared by every LocalText object and by all parts of the partial
    /// class. The explicit null only repeats the default a static reference field already has, so
    /// readers of this field must cope with it being null until some code assigns it.
    /// </summary>
    private static LocalText instance = null;
	
	/// <summary>
	/// The value carries a "Text" prefix that the constant name lacks, so searching by the constant
	/// name's wording ("BtnUpgradeInfo") finds this line, but searching for an exact entry name
	/// needs the value as written here.
	/// </summary>
	private const string KeyBtnUpgradeInfo = "TextBtnUpgradeInfo";
	/// <summary>
	/// These out-of-memory values use Pascal case even though most neighbouring keys in this
	/// opening block use upper case with underscores. A value is matched as an exact string, so a
	/// new key added here must copy its entry's spelling rather than follow the surrounding style.
	/// </summary>
	private const string KeyMsgOutOfMemCombine = "MsgOutOfMemCombine";
	private const string KeyMsgOutOfMemCombineNoMoreMem = "MsgOutOfMemCombineNoMoreMem";
	private const string KeyMsgOutOfMemTonemapping = "MsgOutOfMemTonemapping";
	private const string KeyMsgOutOfMemFusion = "MsgOutOfMemFusion";
	private const string KeyMsgOutOfMemTonemappingPreview = "MsgOutOfMemTonemappingPreview";
	/// <summary>
	/// An upper-case block of error keys starts here and ends at MSG_ERR_1LDR. The constant names
	/// convert the value into Pascal case, for example "MSG_ERR_TIF_COMP1" becomes
	/// KeyMsgErrTifComp1, but the value, not the converted name, is what gets compared.
	/// </summary>
	private const string KeyMsgErrOpen = "MSG_ERR_OPEN";
	private const string KeyMsgErrTifComp1 = "MSG_ERR_TIF_COMP1";
	private const string KeyMsgErrTifComp2 = "MSG_ERR_TIF_COMP2";
	private const string KeyMsgErrDim = "MSG_ERR_DIM";
	private const string KeyMsgErrDepth = "MSG_ERR_DEPTH";
	private const string KeyMsgErrChannels = "MSG_ERR_CHANNELS";
	private const string KeyMsgErrFormat = "MSG_ERR_FORMAT";
	private const string KeyMsgErrLoad = "MSG_ERR_LOAD";
	private const string KeyMsgErr1Ldr = "MSG_ERR_1LDR";
	/// <summary>
	/// This is a Pascal-case value placed at the end of the upper-case MSG_ERR_ run. The position
	/// is only textual and has no effect, because constants are looked up by value and never by
	/// their order in the file.
	/// </summary>
	private const string KeyMsgErrRawBlending = "MsgErrRawBlending";
	private const string KeyMsgSave = "MSG_SAVE";
	private const string KeyMsgCrop = "MSG_CROP";
	private const string KeyMsgHs2 = "MSG_HS2";
	private const string KeyMsgFptif = "MSG_FPTIF";
	/// <summary>
	/// The two registration values share the MSG_REG_ prefix, while the related upgrade-error key
	/// on the next line but one uses a full Pascal-case phrase.
	/// </summary>
	private const string KeyMsgRegOk = "MSG_REG_OK";
	private const string KeyMsgRegErr = "MSG_REG_ERR";
	/// <summary>
	/// The value spells out "Registration" and "Error", while the constant name shortens them to
	/// "Reg" and "Err". A text search for the value string finds this constant, and a search for
	/// "MsgRegUpgradeErr" inside resource data finds nothing.
	/// </summary>
	private const string KeyMsgRegUpgradeErr = "MsgRegistrationUpgradeError";
	/// <summary>
	/// The TXT_ keys begin here. Within this run, most constant names equal the value converted to
	/// Pascal case with a "Key" prefix, with the exceptions noted on the lines below.
	/// </summary>
	private const string KeyTxtBrowseLdr = "TXT_BROWSE_LDR";
	private const string KeyTxtOpenAlltype = "TXT_OPEN_ALLTYPE";
	private const string KeyTxtLoad = "TXT_LOAD";
	private const string KeyTxtRaw = "TXT_RAW";
	private const string KeyTxtRaw1 = "TXT_RAW1";
	private const string KeyTxtRaw2 = "TXT_RAW2";
	private const string KeyTxtAlign = "TXT_ALIGN";
	/// <summary>
	/// The constant says "Txt", but both this value and the next one start with "Progress". These
	/// two are therefore named differently from the TXT_ values around them, even though they sit
	/// in the same run.
	/// </summary>
	private const string KeyTxtReduceCA = "ProgressReduceCA";
	private const string KeyTxtReduceNoise = "ProgressReduceNoise";
	/// <summary>
	/// This is part of a numbered series that spans two naming styles: "TXT_LOAD", "TXT_LOAD2" and
	/// "TXT_LOAD3" are upper case, while the fourth member, KeyTxtLoad4, further down the file is
	/// "TxtLoad4". A new fifth entry cannot be predicted from either pattern and must be copied
	/// exactly.
	/// </summary>
	private const string KeyTxtLoad2 = "TXT_LOAD2";
	private const string KeyTxtLoad3 = "TXT_LOAD3";
	private const string KeyTxtLoadThumb1 = "TXT_LOAD_THUMB1";
	private const string KeyTxtLoadThumb2 = "TXT_LOAD_THUMB2";
	private const string KeyTxtCombiAve = "TXT_COMBI_AVE";
	private const string KeyTxtCombiHs2 = "TXT_COMBI_HS2";
	private const string KeyTxtCombiAuto = "TXT_COMBI_AUTO";
	private const string KeyTxtCombiAdjust = "TXT_COMBI_ADJUST";
	private const string KeyTxtDispl = "TXT_DISPL";
	private const string KeyTxtCalc = "TXT_CALC";
	private const string KeyTxtCombiHdr = "TXT_COMBI_HDR";
	private const string KeyTxtSavehdr = "TXT_SAVEHDR";
	private const string KeyTxtCrophdr = "TXT_CROPHDR";
	/// <summary>
	/// "TXT_MINUTES" and "TXT_SECONDS" are separate entries from the Pascal-case
	/// "TxtDurationSecond" and "TxtDurationSeconds" declared much later. These are four different
	/// strings, so changing one does not affect the others.
	/// </summary>
	private const string KeyTxtMinutes = "TXT_MINUTES";
	private const string KeyTxtSeconds = "TXT_SECONDS";
	private const string KeyTxtAve = "TXT_AVE";
	private const string KeyTxtHs2 = "TXT_HS2";
	private const string KeyTxtAuto = "TXT_AUTO";
	private const string KeyTxtAdjust = "TXT_ADJUST";
	private const string KeyTxtIntens = "TXT_INTENS";
	private const string KeyTxtHdri = "TXT_HDRI";
	private const string KeyTxt48Comp = "TXT_48COMP";
	private const string KeyTxtRefresh = "TXT_REFRESH";
	private const string KeyTxtAdjustZoomin = "TXT_ADJUST_ZOOMIN";
	private const string KeyTxtAdjustZoomout = "TXT_ADJUST_ZOOMOUT";
	private const string KeyTxtHdrgen1 = "TXT_HDRGEN1";
	private const string KeyTxtHdrgen2 = "TXT_HDRGEN2";
	private const string KeyTxtAligned = "TXT_ALIGNED";
	private const string KeyTxtResize = "TXT_RESIZE";
	private const string KeyTxtResized = "TXT_RESIZED";
	private const string KeyTxtHistos = "TXT_HISTOS";
	private const string KeyTxtHistob = "TXT_HISTOB";
	private const string KeyTxtHistocomp = "TXT_HISTOCOMP";
	private const string KeyTxtHdrCurve = "TXT_HDR_CURVE";
	private const string KeyTxtFilenameAnd = "TXT_FILENAME_AND";
	private const string KeyTxtFilenameMore = "TXT_FILENAME_MORE";
	/// <summary>
	/// These TXT_TM_ values all share one prefix. Sorting or searching on "TXT_TM_" gathers the six
	/// keys in this run.
	/// </summary>
	private const string KeyTxtTmStrength = "TXT_TM_STRENGTH";
	private const string KeyTxtTmCs = "TXT_TM_CS";
	private const string KeyTxtTmLumin = "TXT_TM_LUMIN";
	private const string KeyTxtTmBrightness = "TXT_TM_BRIGHTNESS";
	private const string KeyTxtTmCompression = "TXT_TM_COMPRESSION";
	private const string KeyTxtTmContrast = "TXT_TM_CONTRAST";
	/// <summary>
	/// The values "CMB_TM_METHOD1" to "CMB_TM_METHOD3" appear a second time near the end of the
	/// file under the KeyMethodName constants. For example, KeyMethodNameDetailsEnhancer and
	/// KeyCmbTmMethod1 both equal "CMB_TM_METHOD1", so both name the same entry. Editing only one
	/// of the two literals would make them name different entries.
	/// </summary>
	private const string KeyCmbTmMethod1 = "CMB_TM_METHOD1";
	private const string KeyCmbTmMethod2 = "CMB_TM_METHOD2";
	private const string KeyCmbTmMethod3 = "CMB_TM_METHOD3";
	/// <summary>
	/// This is the only CMB_SELECT_ value in the file. It sits between the method keys and the XMP
	/// keys with nothing else sharing its prefix.
	/// </summary>
	private const string KeyCmbSelectBlending = "CMB_SELECT_BLENDING";
	private const string KeyCmbTmXmp1 = "CMB_TM_XMP1";
	private const string KeyCmbTmXmp2 = "CMB_TM_XMP2";
	/// <summary>
	/// The five level values shorten their suffixes ("_VH", "_H", "_M", "_L", "_VL"), while the
	/// constant names spell the levels out. The values stay distinct only through these suffixes;
	/// "CMB_TM_H" and "CMB_TM_VH", for instance, differ by one letter.
	/// </summary>
	private const string KeyCmbTmVeryHigh = "CMB_TM_VH";
	private const string KeyCmbTmHigh = "CMB_TM_H";
	private const string KeyCmbTmMedium = "CMB_TM_M";
	private const string KeyCmbTmLow = "CMB_TM_L";
	private const string KeyCmbTmVeryLow = "CMB_TM_VL";
	/// <summary>
	/// Eight CMB_WB_ values run from ASSHOT to CUSTOM. Each constant name is the value in Pascal
	/// case, so "CMB_WB_FLUO" appears as KeyCmbWbFluo without any further expansion.
	/// </summary>
	private const string KeyCmbWbAsshot = "CMB_WB_ASSHOT";
	private const string KeyCmbWbAuto = "CMB_WB_AUTO";
	private const string KeyCmbWbDaylight = "CMB_WB_DAYLIGHT";
	private const string KeyCmbWbCloudy = "CMB_WB_CLOUDY";
	private const string KeyCmbWbShade = "CMB_WB_SHADE";
	private const string KeyCmbWbTungsten = "CMB_WB_TUNGSTEN";
	private const string KeyCmbWbFluo = "CMB_WB_FLUO";
	private const string KeyCmbWbCustom = "CMB_WB_CUSTOM";
	/// <summary>
	/// There are only two ghost levels here, NORMAL and HIGH. Unlike the five-step CMB_TM_ level
	/// keys above, they use full words in their values.
	/// </summary>
	private const string KeyCmbGhostNormal = "CMB_GHOST_NORMAL";
	private const string KeyCmbGhostHigh = "CMB_GHOST_HIGH";
	/// <summary>
	/// Six HLP_TM_ values follow. Their suffixes stay as short as the values ("STRE", "MC", "MS"),
	/// and the constant names copy them letter for letter instead of spelling them out.
	/// </summary>
	private const string KeyHlpTmStre = "HLP_TM_STRE";
	private const string KeyHlpTmSmooth = "HLP_TM_SMOOTH";
	private const string KeyHlpTmLumin = "HLP_TM_LUMIN";
	private const string KeyHlpTmMc = "HLP_TM_MC";
	private const string KeyHlpTmMs = "HLP_TM_MS";
	private const string KeyHlpTmSat = "HLP_TM_SAT";
	/// <summary>
	/// The largest upper-case run in the file starts here, made of MSG_BATCH_ keys mixed with
	/// FILE_BATCH_ and ERR_BATCH_ keys and a few Pascal-case values. The values NOFILE1 and NOFILE2
	/// differ only by their final digit.
	/// </summary>
	private const string KeyMsgBatchNofile1 = "MSG_BATCH_NOFILE1";
	private const string KeyMsgBatchNofile2 = "MSG_BATCH_NOFILE2";
	private const string KeyMsgBatchErrCode = "MSG_BATCH_ERRCODE";
	/// <summary>
	/// Five FILE_BATCH_ keys follow. The RESFOLDER member has a conversion counterpart,
	/// "FILE_CONV_RESFOLDER", further down the file, and the two remain separate entries.
	/// </summary>
	private const string KeyFileBatchResfolder = "FILE_BATCH_RESFOLDER";
	private const string KeyFileBatchFrom = "FILE_BATCH_FROM";
	private const string KeyFileBatchAve = "FILE_BATCH_AVE";
	private const string KeyFileBatchAuto = "FILE_BATCH_AUTO";
	private const string KeyFileBatchAdjust = "FILE_BATCH_ADJUST";
	private const string KeyMsgBatchWarnsel1 = "MSG_BATCH_WARNSEL1";
	private const string KeyMsgBatchWarnsel2 = "MSG_BATCH_WARNSEL2";
	/// <summary>
	/// This begins the STRIP family. It contains "MSG_BATCH_STRIP_EXR", "_ALIGN", "_GHOST",
	/// "_NOTIFF" and the bare "MSG_BATCH_STRIP", plus the later Pascal-case values
	/// "MsgBatchStripAlignErr", "MsgBatchStripJpeg", "MsgBatchStripHdri" and
	/// "MsgBatchStripProcess", all of which are distinct strings.
	/// </summary>
	private const string KeyMsgBatchStripExr = "MSG_BATCH_STRIP_EXR";
	private const string KeyMsgBatchStripAlign = "MSG_BATCH_STRIP_ALIGN";
	private const string KeyMsgBatchStripGhost = "MSG_BATCH_STRIP_GHOST";
	private const string KeyMsgBatchStripNotiff = "MSG_BATCH_STRIP_NOTIFF";
	private const string KeyMsgBatchStrip = "MSG_BATCH_STRIP";
	private const string KeyMsgBatchProcfolder = "MSG_BATCH_PROCFOLDER";
	private const string KeyMsgBatchNosubfolder = "MSG_BATCH_NOSUBFOLDER";
	/// <summary>
	/// This Pascal-case value sits inside the upper-case batch run. It is one of several
	/// "MsgBatchErr..." values; others such as "MsgBatchErrMin2Files" and "MsgBatchErrNoFiles"
	/// appear later and are separate entries.
	/// </summary>
	private const string KeyMsgBatchErrNumberOfFiles = "MsgBatchErrNumberOfFiles";
	private const string KeyMsgBatchEnd = "MSG_BATCH_END";
	private const string KeyMsgBatchEnderror = "MSG_BATCH_ENDERROR";
	private const string KeyMsgBatchStop = "MSG_BATCH_STOP";
	/// <summary>
	/// The prefix here is ERR_BATCH_ rather than MSG_BATCH_. It is the only value in the file with
	/// that prefix, so a search on "MSG_BATCH" does not find it.
	/// </summary>
	private const string KeyErrBatchFormat = "ERR_BATCH_FORMAT";
	private const string KeyMsgBatchRaw1 = "MSG_BATCH_RAW1";
	private const string KeyMsgBatchRaw2 = "MSG_BATCH_RAW2";
	private const string KeyMsgBatchNoccm = "MSG_BATCH_NOCCM";
	private const string KeyMsgBatch16Bit = "MSG_BATCH_16BIT";
	private const string KeyMsgBatchAlpha = "MSG_BATCH_ALPHA";
	private const string KeyMsgBatchExt = "MSG_BATCH_EXT";
	private const string KeyMsgBatchBrack = "MSG_BATCH_BRACK";
	private const string KeyMsgBatchSkip = "MSG_BATCH_SKIP";
	private const string KeyMsgBatchDepth = "MSG_BATCH_DEPTH";
	private const string KeyMsgBatchChan = "MSG_BATCH_CHAN";
	private const string KeyMsgBatchDim = "MSG_BATCH_DIM";
	private const string KeyMsgBatchLoad = "MSG_BATCH_LOAD";
	private const string KeyMsgBatchLoad2 = "MSG_BATCH_LOAD2";
	/// <summary>
	/// The word order differs between these two values: "MsgBatchLoading" and "MsgRawBatchLoading",
	/// where the second constant is named KeyMsgBatchRawLoading. A search for "MsgBatchRawLoading"
	/// therefore matches only the constant name, not its value.
	/// </summary>
	private const string KeyMsgBatchLoading = "MsgBatchLoading";
	private const string KeyMsgBatchRawLoading = "MsgRawBatchLoading";
	/// <summary>
	/// "MSG_BATCH_NOLOAD", "MSG_BATCH_LOAD", "MSG_BATCH_LOAD2" and "MSG_BATCH_ERRLOAD" are four
	/// separate values, even though they share the LOAD stem.
	/// </summary>
	private const string KeyMsgBatchNoload = "MSG_BATCH_NOLOAD";
	private const string KeyMsgBatchAlign = "MSG_BATCH_ALIGN";
	private const string KeyMsgBatch16L = "MSG_BATCH_16L";
	private const string KeyMsgBatch16E = "MSG_BATCH_16E";
	private const string KeyMsgBatchComb = "MSG_BATCH_COMB";
	private const string KeyMsgBatchIntensive = "MSG_BATCH_INTENSIVE";
	private const string KeyMsgBatchAve = "MSG_BATCH_AVE";
	private const string KeyMsgBatchAdjust = "MSG_BATCH_ADJUST";
	private const string KeyMsgBatchAuto = "MSG_BATCH_AUTO";
	private const string KeyMsgBatchNoexif = "MSG_BATCH_NOEXIF";
	private const string KeyMsgBatchHdri = "MSG_BATCH_HDRI";
	private const string KeyMsgBatchTm1 = "MSG_BATCH_TM1";
	private const string KeyMsgBatchTm2 = "MSG_BATCH_TM2";
	private const string KeyMsgBatchMemtm = "MSG_BATCH_MEMTM";
	/// <summary>
	/// ERRTM1 and ERRTM2 are a numbered pair in the batch run. The conversion run below has a
	/// similar pair, "MSG_CONV_ERRTM" and "MSG_CONV_ERRTM2", whose first member carries no digit.
	/// </summary>
	private const string KeyMsgBatchErrtm1 = "MSG_BATCH_ERRTM1";
	private const string KeyMsgBatchErrtm2 = "MSG_BATCH_ERRTM2";
	private const string KeyMsgBatchErrstrip = "MSG_BATCH_ERRSTRIP";
	private const string KeyMsgBatchErrev = "MSG_BATCH_ERREV";
	private const string KeyMsgBatchErrinfo = "MSG_BATCH_ERRINFO";
	private const string KeyMsgBatchErrload = "MSG_BATCH_ERRLOAD";
	private const string KeyMsgBatchErrsize = "MSG_BATCH_ERRSIZE";
	private const string KeyMsgBatchErrcomp = "MSG_BATCH_ERRCOMP";
	/// <summary>
	/// Three HLP_BATCH_ values follow. N1 and N2 differ only by their last digit.
	/// </summary>
	private const string KeyHlpBatchN1 = "HLP_BATCH_N1";
	private const string KeyHlpBatchN2 = "HLP_BATCH_N2";
	private const string KeyHlpBatchConvert = "HLP_BATCH_CONVERT";
	/// <summary>
	/// The conversion group opens with a Pascal-case value and then switches to upper case with
	/// MSG_CONV_. The four END values, numbered 1 to 4, close the group.
	/// </summary>
	private const string KeyMsgConvErrNoInput = "MsgConvErrNoInput";
	private const string KeyFileConvResfolder = "FILE_CONV_RESFOLDER";
	private const string KeyMsgConvConv = "MSG_CONV_CONV";
	private const string KeyMsgConvConv2 = "MSG_CONV_CONV2";
	private const string KeyMsgConvTm = "MSG_CONV_TM";
	private const string KeyMsgConvTm1 = "MSG_CONV_TM1";
	private const string KeyMsgConvTm2 = "MSG_CONV_TM2";
	/// <summary>
	/// The value continues the MSG_CONV_TM_ pattern but does not copy the constant name's spelling.
	/// Keep the value exactly as written, because only the value is compared.
	/// </summary>
	private const string KeyMsgConvTmContrastOptimizer = "MSG_CONV_TM_CONTRAST_OPTMIZER";
	private const string KeyMsgConvNook = "MSG_CONV_NOOK";
	private const string KeyMsgConvErrtm = "MSG_CONV_ERRTM";
	private const string KeyMsgConvErrtm2 = "MSG_CONV_ERRTM2";
	private const string KeyMsgConvEnd1 = "MSG_CONV_END1";
	private const string KeyMsgConvEnd2 = "MSG_CONV_END2";
	private const string KeyMsgConvEnd3 = "MSG_CONV_END3";
	private const string KeyMsgConvEnd4 = "MSG_CONV_END4";
	/// <summary>
	/// A ToolTip run starts here. Its values spell "ToolTip" with a capital second T, while later
	/// runs use "Tooltip". Because string values are matched exactly, "ToolTipX" and "TooltipX"
	/// name different entries.
	/// </summary>
	private const string KeyToolTipCheckAlign = "ToolTipCheckAlign";
	private const string KeyToolTipAlignOption1 = "ToolTipAlignOption1";
	private const string KeyToolTipAlignOption2 = "ToolTipAlignOption2";
	private const string KeyToolTipAlignCrop = "ToolTipAlignCrop";
	private const string KeyToolTipCheckGhosting = "ToolTipCheckGhosting";
	private const string KeyToolTipGhostingOption1 = "ToolTipGhostingOption1";
	private const string KeyToolTipGhostingOption2 = "ToolTipGhostingOption2";
	private const string KeyToolTipGhostingDetection = "ToolTipGhostingDetection";
	private const string KeyToolTipPrefBatchSticky = "ToolTipPrefBatchSticky";
	/// <summary>
	/// The threshold keys come as a numbered pair, as do the align and ghosting option keys above.
	/// The digit is part of the value, so "ToolTipPrefFileThreshold1" and
	/// "ToolTipPrefFileThreshold2" are independent entries.
	/// </summary>
	private const string KeyToolTipPrefFileThreshold1 = "ToolTipPrefFileThreshold1";
	private const string KeyToolTipPrefFileThreshold2 = "ToolTipPrefFileThreshold2";
	private const string KeyToolTipPrefRawWB = "ToolTipPrefRawWB";
	private const string KeyToolTipPrefRawColorSpace = "ToolTipPrefRawColorSpace";
	private const string KeyToolTipPrefRawQuality = "ToolTipPrefRawQuality";
	/// <summary>
	/// These two EV spacing tooltips differ only in their last word, "Missing" or "Always".
	/// </summary>
	private const string KeyToolTipEVSpacingForceMissing = "ToolTipEVSpacingForceMissing";
	private const string KeyToolTipEVSpacingForceAlways = "ToolTipEVSpacingForceAlways";
	private const string KeyToolTipLinear = "ToolTipLinear";
	private const string KeyToolTipHDRColorSpace = "ToolTipHDRColorSpace";
	private const string KeyToolTipStripProcessing = "ToolTipStripProcessing";
	private const string KeyToolTipShortcutLoadPhotos = "ToolTipShortcutLoadPhotos";
	private const string KeyToolTipShortcutTonemapping = "ToolTipShortcutTonemapping";
	private const string KeyToolTipShortcutViewSettings = "ToolTipShortcutViewSettings";
	private const string KeyToolTipShortcutSaveSettings = "ToolTipShortcutSaveSettings";
	private const string KeyToolTipShortcutBatch = "ToolTipShortcutBatch";
	private const string KeyToolTipShortcutBatchSingle = "ToolTipShortcutBatchSingle";
	private const string KeyToolTipShortcutTutorial = "ToolTipShortcutTutorial";
	private const string KeyToolTipSkipDialogs = "ToolTipSkipDialogs";
	private const string KeyToolTipScratchDisk = "ToolTipScratchDisk";
	/// <summary>
	/// The ScratchDisk text values have no "ToolTip" prefix, unlike "ToolTipScratchDisk" just
	/// above, so the three constants name three separate entries.
	/// </summary>
	private const string KeyScratchDiskGbFreeText = "ScratchDiskGbFreeText";
	private const string KeyScratchDiskDefaultText = "ScratchDiskDefaultText";
	/// <summary>
	/// From here down to Opt1Bilinear, each value equals its constant name with "Key" removed, for
	/// example KeyChkPano is "ChkPano". In this run, the constant name alone tells you the value.
	/// </summary>
	private const string KeyPctVignette = "PctVignette";
	private const string KeyCmbFormat = "CmbFormat";
	private const string KeyOptSame = "OptSame";
	private const string KeyToolTipCheckProcessSubfolders = "ToolTipCheckProcessSubfolders";
	private const string KeyToolTipProcessSubfoldersOptions = "ToolTipProcessSubfoldersOptions";
	/// <summary>
	/// As in the run above, the value copies the constant name without "Key". Short values such as
	/// "CmbKmax" and "SldMC" are kept as they are written, unexplained.
	/// </summary>
	private const string KeyCmbKmax = "CmbKmax";
	private const string KeyChkOutputAlign = "ChkOutputAlign";
	private const string KeyCmbRadius = "CmbRadius";
	private const string KeySldSmooth2 = "SldSmooth2";
	private const string KeySldMC = "SldMC";
	private const string KeyChkSaveSettings = "ChkSaveSettings";
	private const string KeyChkPano = "ChkPano";
	/// <summary>
	/// The command keys in this run ("CmdDef", "CmdPrevious", "CmdLoad" and, further on,
	/// "CmdPreview", "CmdApply", "CmdSave") each have their own value and share no string.
	/// </summary>
	private const string KeyCmdDef = "CmdDef";
	private const string KeyCmdPrevious = "CmdPrevious";
	private const string KeyCmdLoad = "CmdLoad";
	private const string KeySldLumin = "SldLumin";
	private const string KeySldStrength = "SldStrength";
	private const string KeyToolTipWhitePoint = "ToolTipWhitePoint";
	private const string KeyToolTipBlackPoint = "ToolTipBlackPoint";
	private const string KeyToolTipGamma = "ToolTipGamma";
	private const string KeySldSigma = "SldSigma";
	private const string KeyToolTipBlendingStrength = "ToolTipBlendingStrength";
	private const string KeyToolTipIntensiveRadius = "ToolTipIntensiveRadius";
	private const string KeyChkRemoveWatermark = "ChkRemoveWatermark";
	private const string KeyFicListe = "FicListe";
	private const string KeyBtnManual = "BtnManual";
	private const string KeyCmdTutorial = "CmdTutorial";
	private const string KeyBtnHelp = "BtnHelp";
	private const string KeyCmbCC = "CmbCC";
	private const string KeyCmdPreview = "CmdPreview";
	private const string KeyTxtTemperature = "TxtTemperature";
	private const string KeyOpt3Linear = "Opt3Linear";
	private const string KeyOpt2Calibrate = "Opt2Calibrate";
	private const string KeyOpt1Predef = "Opt1Predef";
	/// <summary>
	/// These values are generic labels ("Label5", "Label2", "LblVal", "LblVal0", "Slider1"). The
	/// string itself says little, so finding where one is used means searching for the constant,
	/// which is private and therefore only visible within LocalText.
	/// </summary>
	private const string KeyLabel5 = "Label5";
	private const string KeyLabel2 = "Label2";
	private const string KeyLblVal = "LblVal";
	private const string KeyLblVal0 = "LblVal0";
	private const string KeySlider1 = "Slider1";
	private const string KeyChkUndoTM = "ChkUndoTM";
	private const string KeyChkEnableRemoveWatermark = "ChkEnableRemoveWatermark";
	private const string KeyChkTifAsRaw = "ChkTifAsRaw";
	private const string KeyCmdApply = "CmdApply";
	private const string KeyTxtUser = "TxtUser";
	private const string KeyChkLinear = "ChkLinear";
	private const string KeyChkStrip = "ChkStrip";
	/// <summary>
	/// The six Sld values from SldHL to SldSatSH copy their constant names without "Key", as the
	/// rest of this run does.
	/// </summary>
	private const string KeySldHL = "SldHL";
	private const string KeySldShS = "SldShS";
	private const string KeySldShC = "SldShC";
	private const string KeySldColorTemp = "SldColorTemp";
	private const string KeySldSatHL = "SldSatHL";
	private const string KeySldSatSH = "SldSatSH";
	/// <summary>
	/// CmdRedo, CmdUndo and CmdSave are plain command keys. The menu undo and redo keys further
	/// down the file use separate Menu... values.
	/// </summary>
	private const string KeyCmdRedo = "CmdRedo";
	private const string KeyCmdUndo = "CmdUndo";
	private const string KeyCmdSave = "CmdSave";
	/// <summary>
	/// The three Opt values carry a digit before the word (Opt0NN, Opt1Bilinear, Opt2Bicubic). The
	/// digit is part of each string and is not an index that the code computes.
	/// </summary>
	private const string KeyOpt2Bicubic = "Opt2Bicubic";
	private const string KeyOpt0NN = "Opt0NN";
	private const string KeyOpt1Bilinear = "Opt1Bilinear";
	/// <summary>
	/// The Url constants hold entry names, not addresses. A value such as "UrlFAQ" is only a name
	/// string, and whatever text is stored under that name is outside this code.
	/// </summary>
	private const string KeyUrlSupport = "UrlSupport";
	private const string KeyUrlSupportIxrarix = "UrlSupportIxrarix";
	private const string KeyUrlFAQ = "UrlFAQ";
	private const string KeyUrlOrder = "UrlOrder";
	private const string KeyUrlUpgrade = "UrlUpgrade";
	private const string KeyUrlOrderIxrarix = "UrlOrderIxrarix";
	private const string KeyUrlOrderMicroApplication = "UrlOrderMicroApplication";
	private const string KeyPhotomatixUpdateVersion = "PhotomatixUpdateVersion";
	/// <summary>
	/// The blending processing keys come in four (Status, Title, Cancel, Abort), and the tone
	/// mapping processing keys come in two (Title, Status). The shared words do not link the two
	/// groups.
	/// </summary>
	private const string KeyBlendingProcessingStatus = "BlendingProcessingStatus";
	private const string KeyBlendingProcessingTitle = "BlendingProcessingTitle";
	private const string KeyBlendingProcessingCancel = "BlendingProcessingCancel";
	private const string KeyBlendingProcessingAbort = "BlendingProcessingAbort";
	private const string KeyToneMappingProcessingTitle = "ToneMappingProcessingTitle";
	private const string KeyToneMappingProcessingStatus = "ToneMappingProcessingStatus";
	/// <summary>
	/// Twenty extension-label keys run from AllExtensionLabel to RawDigitalNegativeExtensionLabel.
	/// All of them end in "ExtensionLabel", and the eleven Raw... values each add one further word
	/// between "Raw" and that suffix.
	/// </summary>
	private const string KeyAllExtensionLabel = "AllExtensionLabel";
	private const string KeyAllImagesExtensionLabel = "AllImagesExtensionLabel";
	private const string KeyJpegExtensionLabel = "JpegExtensionLabel";
	private const string KeyTiffExtensionLabel = "TiffExtensionLabel";
	private const string KeyPsdExtensionLabel = "PsdExtensionLabel";
	private const string KeyBmpExtensionLabel = "BmpExtensionLabel";
	private const string KeyHdrExtensionLabel = "HdrExtensionLabel";
	private const string KeyExrExtensionLabel = "ExrExtensionLabel";
	private const string KeyRawExtensionLabel = "RawExtensionLabel";
	private const string KeyRawCanonExtensionLabel = "RawCanonExtensionLabel";
	private const string KeyRawNikonExtensionLabel = "RawNikonExtensionLabel";
	private const string KeyRawFujiExtensionLabel = "RawFujiExtensionLabel";
	private const string KeyRawOlympusExtensionLabel = "RawOlympusExtensionLabel";
	private const string KeyRawSonyExtensionLabel = "RawSonyExtensionLabel";
	private const string KeyRawPentaxExtensionLabel = "RawPentaxExtensionLabel";
	private const string KeyRawMinoltaExtensionLabel = "RawMinoltaExtensionLabel";
	private const string KeyRawKodakExtensionLabel = "RawKodakExtensionLabel";
	private const string KeyRawSigmaExtensionLabel = "RawSigmaExtensionLabel";
	private const string KeyRawPanasonicExtensionLabel = "RawPanasonicExtensionLabel";
	private const string KeyRawDigitalNegativeExtensionLabel = "RawDigitalNegativeExtensionLabel";
	/// <summary>
	/// BlendingImage1 and BlendingImage2 are a numbered pair, distinct from the BlendingProcessing
	/// keys above.
	/// </summary>
	private const string KeyBlendingImage1 = "BlendingImage1";
	private const string KeyBlendingImage2 = "BlendingImage2";
	/// <summary>
	/// The three progress-title values follow one shape, a subject followed by "ProgressTitle".
	/// </summary>
	private const string KeyGenHdrProgressTitle = "GenHdrProgressTitle";
	private const string KeyImgLoadingProgressTitle = "ImgLoadingProgressTitle";
	private const string KeyThumbGenProgressTitle = "ThumbGenProgressTitle";
	private const string KeyErrorNoToneMapImage = "ErrorNoToneMapImage";
	private const string KeyOverwrittenLblTrialFormOrder = "OverwrittenLblTrialFormOrder";
	/// <summary>
	/// These three out-of-memory batch values build on each other: "MsgOutOfMemoryBatch", then with
	/// "UseStrip", then with "ConvertUseStrip". They spell out "Memory", while the opening block
	/// uses "OutOfMem".
	/// </summary>
	private const string KeyMsgOutOfMemoryBatch = "MsgOutOfMemoryBatch";
	private const string KeyMsgOutOfMemoryBatchUseStrip = "MsgOutOfMemoryBatchUseStrip";
	private const string KeyMsgOutOfMemoryBatchConvertUseStrip = "MsgOutOfMemoryBatchConvertUseStrip";
	private const string KeyMsgBatchStripAlignErr = "MsgBatchStripAlignErr";
	private const string KeyMsgBatchStripJpeg = "MsgBatchStripJpeg";
	/// <summary>
	/// There are three bit-depth labels here. The DNG labels further down ("Dng8BitLabel" and
	/// "Dng16BitLabel") follow the same pattern as separate entries.
	/// </summary>
	private const string KeyJpeg8BitLabel = "Jpeg8BitLabel";
	private const string KeyTiff8BitLabel = "Tiff8BitLabel";
	private const string KeyTiff16BitLabel = "Tiff16BitLabel";
	private const string KeyMsgBatchEndNoOutput = "MsgBatchEndNoOutput";
	/// <summary>
	/// This is the fourth member of the TXT_LOAD series. It is written in Pascal case, unlike
	/// "TXT_LOAD", "TXT_LOAD2" and "TXT_LOAD3" near the top.
	/// </summary>
	private const string KeyTxtLoad4 = "TxtLoad4";
	private const string KeyLargeFileToneMappingDone = "LargeFileToneMappingDone";
	/// <summary>
	/// At least three values deal with minimum counts: this one, "RequiresAtLeastTwoImages" and
	/// "MergeRequiresAtLeast2Photos". One uses the word "Two" and the others use the digit 2, and
	/// all three are separate strings.
	/// </summary>
	private const string KeyMsgBatchErrMin2Files = "MsgBatchErrMin2Files";

	/// <summary>
	/// These Pascal-case tooltip keys start with "ToolTip", matching the earlier ToolTip run in
	/// spelling.
	/// </summary>
	private const string KeyToolTipGenHdrReduceCA = "ToolTipGenHdrReduceCA";
	private const string KeyToolTipGenHdrReduceNoise = "ToolTipGenHdrReduceNoise";
	private const string KeyToolTipNRBefore = "ToolTipNRBefore";
	private const string KeyToolTipNRAfter = "ToolTipNRAfter";
	private const string KeyToolTipAdjustAccentuation = "ToolTipAdjustAccentuation";
	private const string KeyToolTipAdjustBlendingPoint = "ToolTipAdjustBlendingPoint";
	private const string KeyToolTipAdjustShadows = "ToolTipAdjustShadows";
	private const string KeyToolTipAdjustWhiteClip = "ToolTipAdjustWhiteClip";
	private const string KeyToolTipAdjustBlackClip = "ToolTipAdjustBlackClip";
	private const string KeyToolTipAdjustMidtonesAdjustment = "ToolTipAdjustMidtonesAdjustment";
	/// <summary>
	/// These two values differ only by the word "Plugin" in the middle.
	/// </summary>
	private const string KeyToolTipProcessButtonTM = "ToolTipProcessButtonTM";
	private const string KeyToolTipProcessButtonPluginTM = "ToolTipProcessButtonPluginTM";

	/// <summary>
	/// This is a single key, separated from its neighbours only by blank lines. The blank lines
	/// have no effect on lookup.
	/// </summary>
	private const string KeyNoDialogBlending = "NoDialogBlending";

	private const string KeyUrlOrderCylaRia = "UrlOrderCylaRia";
	/// <summary>
	/// The four Update values share the "Update" prefix and differ only in their tail (NotNeeded,
	/// UpToDate, Url2Check, ErrorCheck). A later, separate value
	/// "CheckForUpdatesErrorNoInternetConnection" does not share this prefix.
	/// </summary>
	private const string KeyUpdateNotNeeded = "UpdateNotNeeded";
	private const string KeyUpdateUpToDate = "UpdateUpToDate";
	private const string KeyUpdateUrl2Check = "UpdateUrl2Check";
	private const string KeyUpdateErrorCheck = "UpdateErrorCheck";
	/// <summary>
	/// Six Pascal-case "MsgErr" values follow. They are separate from the upper-case "MSG_ERR_"
	/// block near the top, even where the topics overlap: "MsgErrLoadingFile" and "MSG_ERR_LOAD"
	/// are different strings.
	/// </summary>
	private const string KeyMsgErrProcessNoImages = "MsgErrProcessNoImages";
	private const string KeyMsgErrBadFileType = "MsgErrBadFileType";
	private const string KeyMsgErrBlendingProcess = "MsgErrBlendingProcess";
	private const string KeyMsgErrOpenHelp = "MsgErrOpenHelp";
	private const string KeyMsgErrLoadingFile = "MsgErrLoadingFile";
	private const string KeyMsgErrProcessTM = "MsgErrProcessTM";

	/// <summary>
	/// Three unrelated keys are grouped here. "MsgNotEnoughMemory" is yet another memory message,
	/// distinct from the OutOfMem and OutOfMemory families.
	/// </summary>
	private const string KeyExportDefaultProgram = "ExportDefaultProgram";
	private const string KeyMsgNotEnoughMemory = "MsgNotEnoughMemory";
	private const string KeyMsgRegErrCD = "MsgRegErrCD";

	/// <summary>
	/// The XMP and bracket-set keys follow. Note the mixed casing of "XMP" in these values against
	/// "Xmp" in the XmpLoad values at the end of the file.
	/// </summary>
	private const string KeyToolTipUseXMPSettingsFile = "ToolTipUseXMPSettingsFile";
	private const string KeyAutoFindBracketedSets = "AutoFindBracketedSets";
	private const string KeyBracketSelectImagesAtATime = "BracketSelectImagesAtATime";
	private const string KeyBatchUsingXMPFile = "BatchUsingXMPFile";
	private const string KeyBatchNoXMPFileFound = "BatchNoXMPFileFound";
	private const string KeyMsgBatchErrNoSetsFound = "MsgBatchErrNoSetsFound";
	private const string KeyMsgBatchWarnStripAlign = "MsgBatchWarnStripAlign";

	/// <summary>
	/// This run spells "Tooltip" with a lower-case t, unlike the "ToolTip" run earlier. Copy the
	/// casing of the existing value when reusing a key.
	/// </summary>
	private const string KeyTooltipToneCompressorSldBrightness = "TooltipToneCompressorSldBrightness";
	private const string KeyTooltipToneCompressorSldTonalRange = "TooltipToneCompressorSldTonalRange";
	private const string KeyTooltipToneCompressorSldContrastAdaptation = "TooltipToneCompressorSldContrastAdaptation";
	/// <summary>
	/// Although it sits among the tone compressor tooltips, this is an error message about
	/// thumbnails. It stays distinct from "MsgErrLoadingFile".
	/// </summary>
	private const string KeyMsgErrLoadThumb = "MsgErrLoadThumb";
	/// <summary>
	/// This is the only key with the "ToneMapCancel" form. It is separate from the
	/// BlendingProcessingCancel and GenHdrCancelText values.
	/// </summary>
	private const string KeyToneMapCancel = "ToneMapCancel";
	
	/// <summary>
	/// Four keys cover saving and overwriting. "MsgErrSaveFile" and "MsgErrSaveFileReason" differ
	/// only by their last word, and "FileExistsTitle" is separate from the later
	/// "SaveDirectFileExistsTitle".
	/// </summary>
	private const string KeyMsgErrSaveFile = "MsgErrSaveFile";
	private const string KeyMsgErrSaveFileReason = "MsgErrSaveFileReason";
	private const string KeyMsgOverwriteFilePrompt = "MsgOverwriteFilePrompt";
	private const string KeyFileExistsTitle = "FileExistsTitle";

	/// <summary>
	/// These two values sit on their own between blank lines and share no prefix.
	/// </summary>
	private const string KeyUnknownFileFormat = "UnknownFileFormat";
	private const string KeyExportProgramNotFound = "ExportProgramNotFound";

	/// <summary>
	/// Eleven keys follow: nine ordinal words from "TxtFirst" to "TxtNinth", then "TxtFrame" and
	/// "TxtLast". Nothing in the code ties them to numbers; each is only a string name.
	/// </summary>
	private const string KeyTxtFirst = "TxtFirst";
	private const string KeyTxtSecond = "TxtSecond";
	private const string KeyTxtThird = "TxtThird";
	private const string KeyTxtFourth = "TxtFourth";
	private const string KeyTxtFifth = "TxtFifth";
	private const string KeyTxtSixth = "TxtSixth";
	private const string KeyTxtSeventh = "TxtSeventh";
	private const string KeyTxtEighth = "TxtEighth";
	private const string KeyTxtNinth = "TxtNinth";
	private const string KeyTxtFrame = "TxtFrame";
	private const string KeyTxtLast = "TxtLast";

	/// <summary>
	/// The PartSel pair differ only in their last word ("None", "One"). They sit next to the
	/// advanced-selection help keys and the partial-folder query.
	/// </summary>
	private const string KeyMsgBatchErrPartSelNone = "MsgBatchErrPartSelNone";
	private const string KeyMsgBatchErrPartSelOne = "MsgBatchErrPartSelOne";
	private const string KeyBatchAdvSelHelpAuto = "BatchAdvSelHelpAuto";
	private const string KeyBatchAdvSelHelpPartial = "BatchAdvSelHelpPartial";
	private const string KeyMsgBatchQueryPartialFolderSelect = "MsgBatchQueryPartialFolderSelect";
	private const string KeyMsgBatchCombinationInfo = "MsgBatchCombinationInfo";
	private const string KeyMsgBatchNotEnoughImages = "MsgBatchNotEnoughImages";

	private const string KeyTooltipProcessButtonToLightroom = "TooltipProcessButtonToLightroom";
	private const string KeyButtonProcessToLightroom = "ButtonProcessToLightroom";

	private const string KeyTooltipColorSaturation = "TooltipColorSaturation";

	/// <summary>
	/// There are three builtin preset-name values, each with a matching "ShortList" variant, making
	/// six strings in all. Tone balancer and contrast optimizer variants are declared much later
	/// and have no ShortList partner.
	/// </summary>
	private const string KeyBuiltinPresetNamesDetailsEnhancer = "BuiltinPresetNamesDetailsEnhancer";
	private const string KeyBuiltinPresetNamesToneCompressor = "BuiltinPresetNamesToneCompressor";
	private const string KeyBuiltinPresetNamesAdjust = "BuiltinPresetNamesAdjust";
	private const string KeyBuiltinPresetNamesDetailsEnhancerShortList = "BuiltinPresetNamesDetailsEnhancerShortList";
	private const string KeyBuiltinPresetNamesToneCompressorShortList = "BuiltinPresetNamesToneCompressorShortList";
	private const string KeyBuiltinPresetNamesAdjustShortList = "BuiltinPresetNamesAdjustShortList";
	/// <summary>
	/// This is a single "ShowPreview" value. The later "ShowPreviewImage" and "ShowOriginalImage"
	/// are separate strings.
	/// </summary>
	private const string KeyShowPreview = "ShowPreview";

	/// <summary>
	/// The values differ by one letter, "TxtDurationSecond" against "TxtDurationSeconds", so they
	/// must be kept apart character for character.
	/// </summary>
	private const string KeyTxtDurationSecond = "TxtDurationSecond";
	private const string KeyTxtDurationSeconds = "TxtDurationSeconds";
	
	/// <summary>
	/// These two sit together only in the file text; one concerns the clipboard and the other is a
	/// batch query.
	/// </summary>
	private const string KeyTxtCopiedToClipboard = "TxtCopiedToClipboard";
	private const string KeyMsgBatchQueryRawBlending = "MsgBatchQueryRawBlending";

	/// <summary>
	/// "32Bit" appears inside the value. It is part of the name string and is not a number the code
	/// reads.
	/// </summary>
	private const string KeyTooltipShowIntermed32BitHDR = "TooltipShowIntermed32BitHDR";
	private const string KeyMsgBatchReducingNoise = "MsgBatchReducingNoise";

	/// <summary>
	/// These are two naming-preference tooltips that differ only in their last words
	/// ("Concatenated", "AutoSuffix").
	/// </summary>
	private const string KeyTooltipPrefNamingConcatenated = "TooltipPrefNamingConcatenated";
	private const string KeyTooltipPrefNamingAutoSuffix = "TooltipPrefNamingAutoSuffix";

	private const string KeyRequiresAtLeastTwoImages = "RequiresAtLeastTwoImages";

	/// <summary>
	/// Preset thumbnail keys follow. Each starts with "PresetThumbnails", then has a method word
	/// and a variant, and numbered variants such as "Grunge2" or "Creative3" are separate entries
	/// from their unnumbered base.
	/// </summary>
	private const string KeyPresetThumbnailsEnhancerDefault = "PresetThumbnailsEnhancerDefault";
	private const string KeyPresetThumbnailsCompressorDefault = "PresetThumbnailsCompressorDefault";
	private const string KeyPresetThumbnailsFusionDefault = "PresetThumbnailsFusionDefault";
	private const string KeyPresetThumbnailsEnhancerPainterly = "PresetThumbnailsEnhancerPainterly";
	private const string KeyPresetThumbnailsEnhancerGrunge = "PresetThumbnailsEnhancerGrunge";
	private const string KeyPresetThumbnailsEnhancerGrunge2 = "PresetThumbnailsEnhancerGrunge2";
	private const string KeyPresetThumbnailsEnhancerCreative = "PresetThumbnailsEnhancerCreative";
	private const string KeyPresetThumbnailsEnhancerCreative2 = "PresetThumbnailsEnhancerCreative2";
	private const string KeyPresetThumbnailsEnhancerCreative3 = "PresetThumbnailsEnhancerCreative3";
	private const string KeyPresetThumbnailsEnhancerEnhanced = "PresetThumbnailsEnhancerEnhanced";
	private const string KeyPresetThumbnailsEnhancerSmooth = "PresetThumbnailsEnhancerSmooth";
	private const string KeyPresetThumbnailsEnhancerSmooth2 = "PresetThumbnailsEnhancerSmooth2";
	private const string KeyPresetThumbnailsEnhancerBlackAndWhite = "PresetThumbnailsEnhancerBlackAndWhite";
	private const string KeyPresetThumbnailsCompressorDeep = "PresetThumbnailsCompressorDeep";
	private const string KeyPresetThumbnailsFusionAdjusted = "PresetThumbnailsFusionAdjusted";
	private const string KeyPresetThumbnailsFusionAuto = "PresetThumbnailsFusionAuto";
	private const string KeyPresetThumbnailsFusionIntensive = "PresetThumbnailsFusionIntensive";
	private const string KeyPresetThumbnailsFusion2Images = "PresetThumbnailsFusion2Images";
	/// <summary>
	/// These two tab-label values share the "PresetThumbnailsTab" prefix with the thumbnail keys
	/// above but name tabs, not presets.
	/// </summary>
	private const string KeyPresetThumbnailsTabBuiltIn = "PresetThumbnailsTabBuiltIn";
	private const string KeyPresetThumbnailsTabMyPresets = "PresetThumbnailsTabMyPresets";

	/// <summary>
	/// The value keeps the spelling used in the string itself. The later
	/// "SelectiveTonemappingReplaceWithPhotoAt" shares its first words and is a separate entry.
	/// </summary>
	private const string KeySelectiveTonemappingReplaceWithOriginal = "SelectiveTonemappingReplaceWithOriginal";
	/// <summary>
	/// The selective keys in this run use the stem shown in their values for the constant names
	/// too. Since the value is what is compared, that stem must stay unchanged in both.
	/// </summary>
	private const string KeySelectiveDesghostingButtonReturnToSelectionMode = "SelectiveDesghostingButtonReturnToSelectionMode";
	private const string KeySelectiveDesghostingVideoTutorialLink = "SelectiveDesghostingVideoTutorialLink";
	private const string KeyTooltipSelectiveDesghostingExposure = "TooltipSelectiveDesghostingExposure";
	private const string KeyTooltipSelectiveDesghostingTutorial = "TooltipSelectiveDesghostingTutorial";
	private const string KeySelectiveDesghostingMenuMarkSelection = "SelectiveDesghostingMenuMarkSelection";
	private const string KeySelectiveDesghostingMenuRemoveSelection = "SelectiveDesghostingMenuRemoveSelection";
	private const string KeySelectiveDesghostingMenuSetAnotherPhoto = "SelectiveDesghostingMenuSetAnotherPhoto";
	private const string KeySelectiveDesghostingMenuSuffixEV = "SelectiveDesghostingMenuSuffixEV";

	/// <summary>
	/// Embedded-settings keys come in two families, "MethodName..." and "Values...". Some values
	/// use short method tags (DE, TC, TB) and others use full words (Adjust, Intensive, Realistic,
	/// ContrastOptimizer). The Realistic, ContrastOptimizer and ToneBalancer members are declared
	/// further down.
	/// </summary>
	private const string KeyEmbeddedSettingsMethodNameDE = "EmbeddedSettingsMethodNameDE";
	private const string KeyEmbeddedSettingsMethodNameTC = "EmbeddedSettingsMethodNameTC";
	private const string KeyEmbeddedSettingsMethodNameContrastOptimizer = "EmbeddedSettingsMethodNameContrastOptimizer";
	private const string KeyEmbeddedSettingsMethodNameAdjust = "EmbeddedSettingsMethodNameAdjust";
	private const string KeyEmbeddedSettingsMethodNameIntensive = "EmbeddedSettingsMethodNameIntensive";
	/// <summary>
	/// This value names a separator entry. The code here only holds the key, so the separator text
	/// itself lives in whatever entry the key names.
	/// </summary>
	private const string KeyEmbeddedSettingsValuesSeparator = "EmbeddedSettingsValuesSeparator";
	private const string KeyEmbeddedSettingsValuesDE = "EmbeddedSettingsValuesDE";
	private const string KeyEmbeddedSettingsValuesTC = "EmbeddedSettingsValuesTC";
	private const string KeyEmbeddedSettingsValuesAdjust = "EmbeddedSettingsValuesAdjust";
	private const string KeyEmbeddedSettingsValuesIntensive = "EmbeddedSettingsValuesIntensive";
	/// <summary>
	/// The Yes and No values are a pair. They are separate from "DialogButtonYes" and
	/// "DialogButtonNo" declared much later.
	/// </summary>
	private const string KeyEmbeddedSettingsYesValue = "EmbeddedSettingsYesValue";
	private const string KeyEmbeddedSettingsNoValue = "EmbeddedSettingsNoValue";

	/// <summary>
	/// There are two subfolder-type values, Sequential and Grouped.
	/// </summary>
	private const string KeyBatchSubfolderTypeSequential = "BatchSubfolderTypeSequential";
	private const string KeyBatchSubfolderTypeGrouped = "BatchSubfolderTypeGrouped";

	/// <summary>
	/// This is a mixed run of preference, progress, method and error keys, all in Pascal case with
	/// no shared prefix.
	/// </summary>
	private const string KeyPrefBypassDragDialog = "PrefBypassDragDialog";
	private const string KeyPrefBypassAll = "PrefBypassAll";
	private const string KeyPrefSavingDirSourceFiles = "PrefSavingDirSourceFiles";
	private const string KeyPrefSavingDirLastSaved = "PrefSavingDirLastSaved";
	private const string KeyReducingNoiseOnImage = "ReducingNoiseOnImage";
	private const string KeyReducingCAOnImage = "ReducingCAOnImage";
	/// <summary>
	/// "MethodNamesTM" and "MethodNamesFusion" use the plural "Names". They are different strings
	/// from the singular "MethodNameBlendingRealistic" and the KeyMethodName constants at the end.
	/// </summary>
	private const string KeyMethodNamesTM = "MethodNamesTM";
	private const string KeyMethodNamesFusion = "MethodNamesFusion";
	private const string KeyInitialNoMethodText = "InitialNoMethodText";
	private const string KeyInitialNoPresetsText = "InitialNoPresetsText";
	private const string KeyUndoExposureFusion = "UndoExposureFusion";
	private const string KeyDoHdrProcess = "DoHdrProcess";
	private const string KeySaveDirectFileExistsText = "SaveDirectFileExistsText";
	private const string KeySaveDirectFileExistsTitle = "SaveDirectFileExistsTitle";
	/// <summary>
	/// The three noise-reduction values differ only in their tails: UnderexOnly, NormalUnderex,
	/// AllImages.
	/// </summary>
	private const string KeyNoiseReductionUnderexOnly = "NoiseReductionUnderexOnly";
	private const string KeyNoiseReductionNormalUnderex = "NoiseReductionNormalUnderex";
	private const string KeyNoiseReductionAllImages = "NoiseReductionAllImages";
	private const string KeySourceFileTypeNotAllowed = "SourceFileTypeNotAllowed";
	private const string KeySourceFileAlreadyInList = "SourceFileAlreadyInList";
	/// <summary>
	/// Three exception texts are here, and a fourth, "ExceptionEOMDeghost", appears later. All four
	/// share "Exception" as their first word.
	/// </summary>
	private const string KeyExceptionErrorNotification = "ExceptionErrorNotification";
	private const string KeyExceptionEOMReduceCA = "ExceptionEOMReduceCA";
	private const string KeyExceptionEOMReduceNoise = "ExceptionEOMReduceNoise";

	/// <summary>
	/// There are three thumbnail orientation values (AsImage, Horizontal, Vertical), separate from
	/// the thumbnail-orientation tooltip declared later.
	/// </summary>
	private const string KeyPrefPresetThumbOrientationAsImage = "PrefPresetThumbOrientationAsImage";
	private const string KeyPrefPresetThumbOrientationHorizontal = "PrefPresetThumbOrientationHorizontal";
	private const string KeyPrefPresetThumbOrientationVertical = "PrefPresetThumbOrientationVertical";

	private const string KeySelectiveTonemappingReplaceWithPhotoAt = "SelectiveTonemappingReplaceWithPhotoAt";

	/// <summary>
	/// This is a title and message pair for one notice, with the title declared second.
	/// </summary>
	private const string KeyPresetsFolderChangedMessage = "PresetsFolderChangedMessage";
	private const string KeyPresetsFolderChangedTitle = "PresetsFolderChangedTitle";

	private const string KeyUnCheckedLightingLabel = "UnCheckedLightingLabel";

	/// <summary>
	/// These two ToolTip keys sit apart from the other ToolTip runs and follow the capital-T
	/// spelling.
	/// </summary>
	private const string KeyToolTipSelectionModeHelp = "ToolTipSelectionModeHelp";
	private const string KeyToolTipLightEffectsMode = "ToolTipLightEffectsMode";

	private const string KeyDeghostingQuickSelectionModeLabel = "DeghostingQuickSelectionModeLabel";

	/// <summary>
	/// This tooltip is lower-case "Tooltip", unlike the next group's "ToolTip" values.
	/// </summary>
	private const string KeyTooltipPerspectiveCorrection = "TooltipPerspectiveCorrection";

	private const string KeyToolTipLightEffectsLabel = "ToolTipLightEffectsLabel";
	private const string KeyToolTipAdjustSharpness = "ToolTipAdjustSharpness";

	/// <summary>
	/// Here the constant name has a "Text" prefix that the value "ToolTipRealisticStrength" lacks.
	/// This is the reverse of the BtnUpgradeInfo key near the top, where the value had the extra
	/// prefix.
	/// </summary>
	private const string KeyTextToolTipRealisticStrength = "ToolTipRealisticStrength";
	private const string KeyToolTipRealisticSharpness = "ToolTipRealisticSharpness";
	private const string KeyToolTipWhitePointTC = "ToolTipWhitePointTC";
	/// <summary>
	/// The constant is named for "AdjustSaturation", but its value is
	/// "ToolTipColorSaturationFusion". A search for either wording alone finds only one of the two.
	/// </summary>
	private const string KeyToolTipAdjustSaturation = "ToolTipColorSaturationFusion";
	/// <summary>
	/// The casing switches back to "Tooltip" here, right after a run of "ToolTip" values.
	/// </summary>
	private const string KeyTooltipNoiseStrength = "TooltipNoiseStrength";

	private const string KeyToolTipMaxShift = "ToolTipMaxShift";

	/// <summary>
	/// This font error has a companion, "MsgErrLaunchFontRepair", declared further down, and the
	/// two are separate entries.
	/// </summary>
	private const string KeyMsgErrBadFont = "MsgErrBadFont";

	private const string KeyTooltipPrefGeneralThumbnailsOrientation = "TooltipPrefGeneralThumbnailsOrientation";
	private const string KeyTooltipPrefPerformanceCoresNum = "TooltipPrefPerformanceCoresNum";

	/// <summary>
	/// Two Show/Hide pairs follow, "More" and "Advanced". A third pair, "SectionShowOptions" and
	/// "SectionHideOptions", appears later with the word order reversed.
	/// </summary>
	private const string KeySectionMoreTextShow = "SectionMoreTextShow";
	private const string KeySectionMoreTextHide = "SectionMoreTextHide";
	private const string KeySectionAdvancedTextShow = "SectionAdvancedTextShow";
	private const string KeySectionAdvancedTextHide = "SectionAdvancedTextHide";
	private const string KeyExceptionEOMDeghost = "ExceptionEOMDeghost";

	/// <summary>
	/// The two batch suffix checks (TooLong, ContainsInvalidCharacters) have separate keys, so each
	/// condition can name its own text.
	/// </summary>
	private const string KeyMsgBatchSuffixTooLong = "MsgBatchSuffixTooLong";

	private const string KeyMsgBatchSuffixContainsInvalidCharacters = "MsgBatchSuffixContainsInvalidCharacters";

	/// <summary>
	/// Three EV-form keys share "EntryEVFormMissingMetadata" and differ only in the suffix after
	/// it.
	/// </summary>
	private const string KeyEntryEVFormMissingMetadata = "EntryEVFormMissingMetadata";
	private const string KeyEntryEVFormMissingMetadataEstimationInfo = "EntryEVFormMissingMetadataEstimationInfo";

	private const string KeyEntryEVFormMissingMetadataAbreviationOfSecond = "EntryEVFormMissingMetadataAbreviationOfSecond";

	private const string KeyTxtImportPresets = "TxtImportPresets";

	private const string KeyAllPresets = "AllPresets";

	private const string KeyAllPresetsPhotogrammetry = "AllPresetsPhotogrammetry";

	/// <summary>
	/// Five BuiltinPresets category values follow. Further categories (DetailsEnhancer,
	/// ContrastOptimizer, ToneCompressor, Favorite, ShortListOld, Architecture, ToneBalancer) are
	/// declared later with the same prefix.
	/// </summary>
	private const string KeyBuiltinPresetsShortList = "BuiltinPresetsShortList";
	private const string KeyBuiltinPresetsRealistic = "BuiltinPresetsRealistic";
	private const string KeyBuiltinPresetsArtistic = "BuiltinPresetsArtistic";
	private const string KeyBuiltinPresetsBlackAndWhite = "BuiltinPresetsBlackAndWhite";
	private const string KeyBuiltinPresetsExposureFusion = "BuiltinPresetsExposureFusion";

	private const string KeyCheckboxImportInAGroupName = "CheckboxImportInAGroupName";

	private const string KeySavePresetHelp = "SavePresetHelp";

	private const string KeyImportReportAndXMore = "ImportReportAndXMore";

	/// <summary>
	/// Three preset-deletion messages are here. The last two share "MsgErrDeletePreset", and the
	/// third adds a further reason after it.
	/// </summary>
	private const string KeyMsgDeletePreset = "MsgDeletePreset";
	private const string KeyMsgErrDeletePreset = "MsgErrDeletePreset";
	private const string KeyMsgErrDeletePresetFolderDoesntExist = "MsgErrDeletePresetFolderDoesntExist";

	/// <summary>
	/// These two Realistic tooltips use the capital-T "ToolTip" spelling. The later
	/// "ToolTipRealisticMidtone" matches them.
	/// </summary>
	private const string KeyToolTipRealisticRadiusFactor = "ToolTipRealisticRadiusFactor";
	private const string KeyToolTipRealisticInfluence = "ToolTipRealisticInfluence";

	private const string KeyMethodNameBlendingRealistic = "MethodNameBlendingRealistic";

	private const string KeyPresetThumbnailsRealisticDefault = "PresetThumbnailsRealisticDefault";

	private const string KeyMsgBatchRealistic = "MsgBatchRealistic";

	/// <summary>
	/// Here the word order is "SectionShowOptions" and "SectionHideOptions", while the earlier
	/// pairs read "SectionMoreTextShow" and "SectionAdvancedTextHide".
	/// </summary>
	private const string KeySectionShowOptions = "SectionShowOptions";
	private const string KeySectionHideOptions = "SectionHideOptions";

	/// <summary>
	/// These are more Enhancer thumbnail variants. Numbered members such as "Painterly2" to
	/// "Painterly5" extend the unnumbered "PresetThumbnailsEnhancerPainterly" declared earlier.
	/// </summary>
	private const string KeyPresetThumbnailsEnhancerSurreal = "PresetThumbnailsEnhancerSurreal";
	private const string KeyPresetThumbnailsEnhancerSurreal2 = "PresetThumbnailsEnhancerSurreal2";

	private const string KeyPresetThumbnailsEnhancerPainterly2 = "PresetThumbnailsEnhancerPainterly2";
	private const string KeyPresetThumbnailsEnhancerPainterly3 = "PresetThumbnailsEnhancerPainterly3";
	private const string KeyPresetThumbnailsEnhancerPainterly4 = "PresetThumbnailsEnhancerPainterly4";
	private const string KeyPresetThumbnailsEnhancerPainterly5 = "PresetThumbnailsEnhancerPainterly5";

	/// <summary>
	/// These four monochrome and black-and-white thumbnail values span three methods (Enhancer,
	/// Compressor, Fusion). The digit in each is part of the string.
	/// </summary>
	private const string KeyPresetThumbnailsEnhancerMonochrome3 = "PresetThumbnailsEnhancerMonochrome3";
	private const string KeyPresetThumbnailsEnhancerBlackAndWhite2 = "PresetThumbnailsEnhancerBlackAndWhite2";
	private const string KeyPresetThumbnailsCompressorMonochrome2 = "PresetThumbnailsCompressorMonochrome2";
	private const string KeyPresetThumbnailsFusionMonochrome4 = "PresetThumbnailsFusionMonochrome4";

	private const string KeyPresetThumbnailsEnhancerSoft = "PresetThumbnailsEnhancerSoft";
	private const string KeyPresetThumbnailsEnhancerSoft2 = "PresetThumbnailsEnhancerSoft2";
	private const string KeyPresetThumbnailsEnhancerSoft3 = "PresetThumbnailsEnhancerSoft3";
	private const string KeyPresetThumbnailsEnhancerSoft4 = "PresetThumbnailsEnhancerSoft4";

	/// <summary>
	/// This completes the embedded-settings Values and MethodName families for Realistic. It is
	/// declared here rather than beside the others, which has no effect on lookup.
	/// </summary>
	private const string KeyEmbeddedSettingsValuesRealistic = "EmbeddedSettingsValuesRealistic";
	private const string KeyEmbeddedSettingsMethodNameRealistic = "EmbeddedSettingsMethodNameRealistic";

	/// <summary>
	/// Five preview tooltips are here, three for zoom and two for checkboxes.
	/// </summary>
	private const string KeyTooltipPreviewZoomIn = "TooltipPreviewZoomIn";
	private const string KeyTooltipPreviewZoomOut = "TooltipPreviewZoomOut";
	private const string KeyTooltipPreviewZoomSlider = "TooltipPreviewZoomSlider";
	private const string KeyTooltipPreviewCheckboxSingle = "TooltipPreviewCheckboxSingle";
	private const string KeyTooltipPreviewCheckboxBracketed = "TooltipPreviewCheckboxBracketed";

	/// <summary>
	/// This is a DNG message with a batch variant; the batch form only appends "Batch".
	/// </summary>
	private const string KeyUnsupportedDNG = "UnsupportedDNG";
	private const string KeyUnsupportedDNGBatch = "UnsupportedDNGBatch";

	/// <summary>
	/// The FT_ keys begin here. Their values keep the underscore after "FT" even though the rest of
	/// each value is Pascal case.
	/// </summary>
	private const string KeyFT_LabelsContrastCurve = "FT_LabelsContrastCurve";
	private const string KeyFT_LabelsColorsAdjustments = "FT_LabelsColorsAdjustments";
	private const string KeyFT_LabelsSharpeningAdjustments = "FT_LabelsSharpeningAdjustments";
	private const string KeyFT_BtnDone = "FT_BtnDone";
	private const string KeyFT_BtnReset = "FT_BtnReset";
	private const string KeyFT_ChkShowAfterProcessing = "FT_ChkShowAfterProcessing";
	
	/// <summary>
	/// The FT_Tbp values share "FT_Tbp" as a prefix. The constant names drop "Tbp" for the
	/// straightening key two lines below, while its value keeps it.
	/// </summary>
	private const string KeyFT_TbpColors = "FT_TbpColors";
	private const string KeyFT_TbpContrast = "FT_TbpContrast";
	private const string KeyFT_TbpSharpening = "FT_TbpSharpening";
	private const string KeyFT_TbpCrop = "FT_TbpCrop";
	/// <summary>
	/// The constant is KeyFT_Straightening, but its value is "FT_TbpStraightening", so the value
	/// matches the FT_Tbp values above rather than the constant's own name.
	/// </summary>
	private const string KeyFT_Straightening = "FT_TbpStraightening";
	/// <summary>
	/// PF_ is a different prefix from FT_, even though these two keys follow the FT_ run.
	/// </summary>
	private const string KeyPF_ShowFinishTouch = "PF_ShowFinishTouch";
	private const string KeyPF_ShowFinishLabel = "PF_ShowFinishLabel";

	private const string KeyFT_ApplyContrast = "FT_ApplyContrast";
	private const string KeyFT_SharpenPreset = "FT_SharpenPreset";
	private const string KeyFT_Title = "FT_Title";
	private const string KeyFT_PresetsContrast = "FT_PresetsContrast";
	private const string KeyFT_PresetsSharpening = "FT_PresetsSharpening";

	/// <summary>
	/// There are five EV_ keys; the underscore after "EV" is part of each value.
	/// </summary>
	private const string KeyEV_LabelNoDetection = "EV_LabelNoDetection";
	private const string KeyEV_LabelSpecify = "EV_LabelSpecify";
	private const string KeyEV_LabelChangeManual = "EV_LabelChangeManual";
	private const string KeyEV_LabelAdjustExposure = "EV_LabelAdjustExposure";
	private const string KeyEV_Title = "EV_Title";

	/// <summary>
	/// This value is spelled "MenuItemFinishinTouch". Keep it exactly as written, because it is
	/// matched as an exact string.
	/// </summary>
	private const string KeyMenuItemFinishinTouch = "MenuItemFinishinTouch";

	/// <summary>
	/// There are eight EFR_ keys. The three note parts are numbered 1 to 3, and each digit is part
	/// of its string.
	/// </summary>
	private const string KeyEFR_LabelPreset = "EFR_LabelPreset";
	private const string KeyEFR_UseXMPFile = "EFR_UseXMPFile";
	private const string KeyEFR_BtnOK = "EFR_BtnOK";
	private const string KeyEFR_PanelNoteTitle = "EFR_PanelNoteTitle";
	private const string KeyEFR_Title = "EFR_Title";
	private const string KeyEFR_LabelNotePart1 = "EFR_LabelNotePart1";
	private const string KeyEFR_LabelNotePart2 = "EFR_LabelNotePart2";
	private const string KeyEFR_LabelNotePart3 = "EFR_LabelNotePart3";

	/// <summary>
	/// The EFC_ slider keys and the single BF_ key follow the same prefix-underscore pattern as
	/// FT_.
	/// </summary>
	private const string KeyEFC_SliderSharpness = "EFC_SliderSharpness";
	private const string KeyEFC_SliderStrength = "EFC_SliderStrength";
	private const string KeyEFC_SliderColorSaturation = "EFC_SliderColorSaturation";
	private const string KeyBF_Realistic = "BF_Realistic";

	private const string KeyFT_LabelColorAdjustSat = "FT_LabelColorAdjustSat";

	/// <summary>
	/// The PR_ and SF_ values are one key each, with no other keys sharing those prefixes.
	/// </summary>
	private const string KeyPR_LabelScaling = "PR_LabelScaling";
	private const string KeySF_LabelReset = "SF_LabelReset";

	/// <summary>
	/// These two "Select...Path" values differ only in the middle word.
	/// </summary>
	private const string KeySelectPresetsPath = "SelectPresetsPath";
	private const string KeySelectTemporaryFilesPath = "SelectTemporaryFilesPath";

	/// <summary>
	/// Single keys separated by blank lines are grouped here only by position in the file.
	/// </summary>
	private const string KeyImageSavedAs = "ImageSavedAs";

	private const string KeyNumberWords = "NumberWords";

	private const string KeyLabelReadFromExif = "LabelReadFromExif";
	private const string KeyDisplayableImageFormStatusBar = "DisplayableImageFormStatusBar";

	/// <summary>
	/// This batch error is about creating the output folder. It is separate from
	/// "MsgBatchCustomLocationDoesntExist", declared later.
	/// </summary>
	private const string KeyMsgBatchErrCreatingOutFolder = "MsgBatchErrCreatingOutFolder";

	private const string KeyMsgErrShowFinishingTouch = "MsgErrShowFinishingTouch";
	private const string KeyMsgOutOfMemTonemappingSingleImage = "MsgOutOfMemTonemappingSingleImage";

	private const string KeyTooltipSkipHdrProcessing = "TooltipSkipHdrProcessing";

	/// <summary>
	/// The batch settings type keys are not uniform. This one and "BatchSettingsTypeUserPreset"
	/// begin with "BatchSettingsType", but the next one's value is "PresetSettingsType".
	/// </summary>
	private const string KeyBatchSettingsTypeCustom = "BatchSettingsTypeCustom";
	/// <summary>
	/// The constant is KeyBatchSettingsTypePreset, but its value is "PresetSettingsType", so a
	/// search for "BatchSettingsTypePreset" in string data finds nothing.
	/// </summary>
	private const string KeyBatchSettingsTypePreset = "PresetSettingsType";

	private const string KeySelectiveTool1 = "SelectiveTool1";
	private const string KeySelectiveTool2 = "SelectiveTool2";

	/// <summary>
	/// Deghosting keys follow; "DeghostingAmountSlider" and the other deghosting keys appear
	/// further down and are separate.
	/// </summary>
	private const string KeyDeghostingMethodSelective = "DeghostingMethodSelective";
	private const string KeyDeghostingMethodAutomatic = "DeghostingMethodAutomatic";
	private const string KeyDeghostingStrength = "DeghostingStrength";
	private const string KeySourcePhotosThumbnails = "SourcePhotosThumbnails";
	private const string KeyDisableDeghosting = "DisableDeghosting";

	/// <summary>
	/// This is a single batch error key separated by blank lines.
	/// </summary>
	private const string KeyBatchErrorNoProcess = "BatchErrorNoProcess";

	private const string KeyBatchSettingsTypeUserPreset = "BatchSettingsTypeUserPreset";

	/// <summary>
	/// The two values differ only by the trailing "Preset".
	/// </summary>
	private const string KeyMsgBatchProcessingWith = "MsgBatchProcessingWith";
	private const string KeyMsgBatchProcessingWithPreset = "MsgBatchProcessingWithPreset";

	/// <summary>
	/// This completes the ContrastOptimizer member of the embedded-settings Values family. It sits
	/// here beside unrelated keys, which has no effect on lookup.
	/// </summary>
	private const string KeyEmbeddedSettingsValuesContrastOptimizer = "EmbeddedSettingsValuesContrastOptimizer";
	private const string KeyTxtGenerateExposures = "TxtGenerateExposures";
	private const string KeyPresetThumbnailsContrastOptimizerDefault = "PresetThumbnailsContrastOptimizerDefault";

	/// <summary>
	/// There are four deghosting control keys, all starting with "Deghosting".
	/// </summary>
	private const string KeyDeghostingAmountSlider = "DeghostingAmountSlider";
	private const string KeyDeghostingBasePhoto = "DeghostingBasePhoto";
	private const string KeyDeghostingInfoNoDeghosting = "DeghostingInfoNoDeghosting";
	private const string KeyDeghostingPreviewCheckbox = "DeghostingPreviewCheckbox";

	/// <summary>
	/// This is a single key that sits apart from the keys around it.
	/// </summary>
	private const string KeyStrengthDescriptiveAmounts = "StrengthDescriptiveAmounts";

	private const string KeyDoubleToneMap = "DoubleToneMap";

	/// <summary>
	/// Three batch tooltip buttons are here. "RemoveSetting" is singular while "UpdateSettings" is
	/// plural, and that difference is in the values themselves.
	/// </summary>
	private const string KeyBatchTooltipButtonUpdateSettings = "BatchTooltipButtonUpdateSettings";
	private const string KeyBatchTooltipButtonRemoveSetting = "BatchTooltipButtonRemoveSetting";
	private const string KeyBatchTooltipButtonClearList = "BatchTooltipButtonClearList";

	private const string KeyTooltipBatchCheckReduceNoise = "TooltipBatchCheckReduceNoise";
	private const string KeyTooltipBatchCheckRemoveGhosts = "TooltipBatchCheckRemoveGhosts";

	private const string KeyTooltipEnableExposureFusion = "TooltipEnableExposureFusion";

	/// <summary>
	/// There are two column-label values for the custom-settings list, Type and Name.
	/// </summary>
	private const string KeyBatchCustomSettingsColumnType = "BatchCustomSettingsColumnType";
	private const string KeyBatchCustomSettingsColumnName = "BatchCustomSettingsColumnName";

	/// <summary>
	/// These two error values differ only by the appended "Memory".
	/// </summary>
	private const string KeyErrRAWExpGeneration = "ErrRAWExpGeneration";
	private const string KeyErrRAWExpGenerationMemory = "ErrRAWExpGenerationMemory";

	/// <summary>
	/// Four more thumbnail values are here, each ending in a digit or a variant word that is part
	/// of the string.
	/// </summary>
	private const string KeyPresetThumbnailsOptimizerEnhanced2 = "PresetThumbnailsOptimizerEnhanced2";
	private const string KeyPresetThumbnailsOptimizerVibrant = "PresetThumbnailsOptimizerVibrant";
	private const string KeyPresetThumbnailsRealisticInterior2 = "PresetThumbnailsRealisticInterior2";
	private const string KeyPresetThumbnailsOptimizerBlackAndWhite3 = "PresetThumbnailsOptimizerBlackAndWhite3";

	private const string KeyBuiltinPresetNamesContrastOptimizer = "BuiltinPresetNamesContrastOptimizer";

	/// <summary>
	/// Seven numbered title and description pairs follow, fourteen constants in all. Title N and
	/// Descr N share their digit, but nothing in the code links them beyond the name.
	/// </summary>
	private const string KeyNewFeatureTitle1 = "NewFeatureTitle1";
	private const string KeyNewFeatureDescr1 = "NewFeatureDescr1";
	private const string KeyNewFeatureTitle2 = "NewFeatureTitle2";
	private const string KeyNewFeatureDescr2 = "NewFeatureDescr2";
	private const string KeyNewFeatureTitle3 = "NewFeatureTitle3";
	private const string KeyNewFeatureDescr3 = "NewFeatureDescr3";
	private const string KeyNewFeatureTitle4 = "NewFeatureTitle4";
	private const string KeyNewFeatureDescr4 = "NewFeatureDescr4";
	private const string KeyNewFeatureTitle5 = "NewFeatureTitle5";
	private const string KeyNewFeatureDescr5 = "NewFeatureDescr5";
	private const string KeyNewFeatureTitle6 = "NewFeatureTitle6";
	private const string KeyNewFeatureDescr6 = "NewFeatureDescr6";
	private const string KeyNewFeatureTitle7 = "NewFeatureTitle7";
	private const string KeyNewFeatureDescr7 = "NewFeatureDescr7";

	/// <summary>
	/// These three GenerateHdr values are declared apart: "WithDeghosting", then
	/// "WithAlignDeghosting" further down, then "ProcessButton" and "AndAlign".
	/// </summary>
	private const string KeyGenerateHdrWithDeghosting = "GenerateHdrWithDeghosting";

	private const string KeyTooltipResetMethodDefaults = "TooltipResetMethodDefaults";

	private const string KeyGenerateHdrWithAlignDeghosting = "GenerateHdrWithAlignDeghosting";

	private const string KeyGenerateHdrProcessButton = "GenerateHdrProcessButton";
	private const string KeyGenerateHdrAndAlign = "GenerateHdrAndAlign";

	/// <summary>
	/// Three more BuiltinPresets categories are here, with the same prefix as the five declared
	/// earlier.
	/// </summary>
	private const string KeyBuiltinPresetsDetailsEnhancer = "BuiltinPresetsDetailsEnhancer";
	private const string KeyBuiltinPresetsContrastOptimizer = "BuiltinPresetsContrastOptimizer";
	private const string KeyBuiltinPresetsToneCompressor = "BuiltinPresetsToneCompressor";

	private const string KeyWrongProductRegistrationAttempt = "WrongProductRegistrationAttempt";

	private const string KeyProductNamePhotomatixEssentials = "ProductNamePhotomatixEssentials";

	/// <summary>
	/// Four contrast optimizer tooltips use the lower-case "Tooltip" spelling. A fifth,
	/// "TooltipContrastOptimizerLuminance", appears later.
	/// </summary>
	private const string KeyTooltipContrastOptimizerStrength = "TooltipContrastOptimizerStrength";
	private const string KeyTooltipContrastOptimizerToneCompression = "TooltipContrastOptimizerToneCompression";
	private const string KeyTooltipContrastOptimizerLightingEffect = "TooltipContrastOptimizerLightingEffect";
	private const string KeyTooltipContrastOptimizerMidtone = "TooltipContrastOptimizerMidtone";

	/// <summary>
	/// The three Realistic values are short (HL, SH, Depth) and are kept as they are written.
	/// </summary>
	private const string KeyRealisticHL = "RealisticHL";
	private const string KeyRealisticSH = "RealisticSH";
	private const string KeyRealisticDepth = "RealisticDepth";

	/// <summary>
	/// These two preset-button values differ only in their last word.
	/// </summary>
	private const string KeyPresetButtonsBracketed = "PresetButtonsBracketed";
	private const string KeyPresetButtonsSinglePhoto = "PresetButtonsSinglePhoto";

	/// <summary>
	/// These are four standalone action keys with no shared prefix.
	/// </summary>
	private const string KeyTonemapOnly = "TonemapOnly";
	private const string KeyFinish = "Finish";
	private const string KeyRedoWithOtherSettings = "RedoWithOtherSettings";
	private const string KeySaveFinalImage = "SaveFinalImage";

	/// <summary>
	/// There are four UpgradeKey values. The first and last differ only by the trailing "Button".
	/// </summary>
	private const string KeyUpgradeKeyEntered = "UpgradeKeyEntered";
	private const string KeyUpgradeKeyFromPrevious = "UpgradeKeyFromPrevious";
	private const string KeyUpgradeKeyFromOlder = "UpgradeKeyFromOlder";
	private const string KeyUpgradeKeyEnteredButton = "UpgradeKeyEnteredButton";

	private const string KeyMsgErrorFusionPreset = "MsgErrorFusionPreset";

	/// <summary>
	/// This is a single key separated by blank lines.
	/// </summary>
	private const string KeyBatchPreviousSessionItem = "BatchPreviousSessionItem";

	private const string KeyHdrProcessingDetectGhosts = "HdrProcessingDetectGhosts";
	
	/// <summary>
	/// There are three batch tooltips; the two Align values differ only in their last word.
	/// </summary>
	private const string KeyBatchTooltipResizeProportionally = "BatchTooltipResizeProportionally";
	private const string KeyBatchTooltipAlignTripod = "BatchTooltipAlignTripod";
	private const string KeyBatchTooltipAlignHandHeld = "BatchTooltipAlignHandHeld";

	private const string KeyMsgErrLaunchFontRepair = "MsgErrLaunchFontRepair";
	
	/// <summary>
	/// The five OutOfMemory values here all begin "MsgOutOfMemory". The bare "MsgOutOfMemory" is
	/// distinct from the batch forms declared earlier that extend it.
	/// </summary>
	private const string KeyMsgOutOfMemory = "MsgOutOfMemory";
	private const string KeyMsgOutOfMemoryTooManyPhotos = "MsgOutOfMemoryTooManyPhotos";
	private const string KeyMsgOutOfMemory16bitDepth = "MsgOutOfMemory16bitDepth";
	private const string KeyMsgOutOfMemoryRawPhotos = "MsgOutOfMemoryRawPhotos";
	private const string KeyMsgOutOfMemoryDeghosting = "MsgOutOfMemoryDeghosting";

	/// <summary>
	/// This is a single registry message.
	/// </summary>
	private const string KeyMsgAccessToRegistryDenied = "MsgAccessToRegistryDenied";

	private const string KeyTooltipBatchIncludePerspectiveCorrection = "TooltipBatchIncludePerspectiveCorrection";

	/// <summary>
	/// "BuiltinPresetsShortListOld" differs from "BuiltinPresetsShortList" only by the trailing
	/// "Old", so both strings must be kept apart.
	/// </summary>
	private const string KeyBuiltinPresetsShortListOld = "BuiltinPresetsShortListOld";
	private const string KeyBuiltinPresetsArchitecture = "BuiltinPresetsArchitecture";

	private const string KeyPresetThumbnailsRealisticInterior3 = "PresetThumbnailsRealisticInterior3";
	private const string KeyPresetThumbnailsEnhancerSmooth3 = "PresetThumbnailsEnhancerSmooth3";

	/// <summary>
	/// These two belong together; the first names a list item and the second an error.
	/// </summary>
	private const string KeyBatchSelectOnePresetItem = "BatchSelectOnePresetItem";
	private const string KeyMsgBatchNoPresetSelected = "MsgBatchNoPresetSelected";

	/// <summary>
	/// These two batch errors share "MsgBatchErrNotEnoughFilesToProcess" and differ only in their
	/// last words.
	/// </summary>
	private const string KeyMsgBatchErrNotEnoughFilesToProcessAtTime = "MsgBatchErrNotEnoughFilesToProcessAtTime";
	private const string KeyMsgBatchErrNotEnoughFilesToProcessInSubfolders = "MsgBatchErrNotEnoughFilesToProcessInSubfolders";

	/// <summary>
	/// This differs from the earlier upper-case "MSG_BATCH_NOFILE1" and "MSG_BATCH_NOFILE2" values;
	/// all three are separate entries.
	/// </summary>
	private const string KeyMsgBatchErrNoFiles = "MsgBatchErrNoFiles";

	private const string KeyMsgBatchCustomLocationDoesntExist = "MsgBatchCustomLocationDoesntExist";

	/// <summary>
	/// Eleven LicenseInfo values follow. Two of the values do not use the same spelling as their
	/// constant names, so copy the value and not the constant name when referring to those entries.
	/// </summary>
	private const string KeyLicenseInfoRegistrationValid = "LicenseInfoRegistrationValid";
	private const string KeyLicenseInfoRegistrationValidForPrevious = "LicenseInfoRegistrationValidForPrevious";
	private const string KeyLicenseInfoNoRegistrationFound = "LicenseInfoNoRegistrationFound";
	private const string KeyLicenseInfoRegisteredWithKey = "LicenseInfoResgiteredWithKey";
	private const string KeyLicenseInfoRegisteredWithUserId = "LicenseInfoResgiteredWithUserId";
	private const string KeyLicenseInfoOldVersionRegistered = "LicenseInfoOldVersionRegistered";
	private const string KeyLicenseInfoPreviousVersionRegistered = "LicenseInfoPreviousVersionRegistered";
	private const string KeyLicenseInfoTrialInfo = "LicenseInfoTrialInfo";
	private const string KeyLicenseInfoVerifyLegitimacy = "LicenseInfoVerifyLegitimacy";
	private const string KeyLicenseInfoHeadingUserId = "LicenseInfoHeadingUserId";
	private const string KeyLicenseInfoHeadingKey = "LicenseInfoHeadingKey";

	/// <summary>
	/// This is a single registration message that sits apart from the MSG_REG_ keys near the top.
	/// </summary>
	private const string KeyMsgRegFutureVersionRegistered = "MsgRegFutureVersionRegistered";

	private const string KeyBuiltinPresetsFavorite = "BuiltinPresetsFavorite";

	/// <summary>
	/// These two values differ only by their last word, "BuiltIn" or "Custom".
	/// </summary>
	private const string KeyNoFavoritePresetsBuiltIn = "NoFavoritePresetsBuiltIn";
	private const string KeyNoFavoritePresetsCustom = "NoFavoritePresetsCustom";

	private const string KeyToolTipRealisticMidtone = "ToolTipRealisticMidtone";

	/// <summary>
	/// Suffix keys follow: one tooltip, three suffix-type values, then nine file-suffix values.
	/// Each value starts with "FileSuffix" followed by a method or variant word.
	/// </summary>
	private const string KeyTooltipPrefFilesSuffixType = "TooltipPrefFilesSuffixType";
	private const string KeySuffixTypePresetOrProcess = "SuffixTypePresetOrProcess";
	private const string KeySuffixTypePresetOrMethod = "SuffixTypePresetOrMethod";
	private const string KeySuffixTypeCustom = "SuffixTypeCustom";
	private const string KeyFileSuffixDetailsEnhancer = "FileSuffixDetailsEnhancer";
	private const string KeyFileSuffixToneCompressor = "FileSuffixToneCompressor";
	private const string KeyFileSuffixContrastOptimizer = "FileSuffixContrastOptimizer";
	private const string KeyFileSuffixFusionNatural = "FileSuffixFusionNatural";
	private const string KeyFileSuffixFusionInterior = "FileSuffixFusionInterior";
	private const string KeyFileSuffixFusionIntensive = "FileSuffixFusionIntensive";
	private const string KeyFileSuffixFusion2Images = "FileSuffixFusion2Images";
	private const string KeyFileSuffixFusionAuto = "FileSuffixFusionAuto";
	private const string KeyFileSuffixFusionAverage = "FileSuffixFusionAverage";

	/// <summary>
	/// Fifteen orientation message keys follow. All but the first start with
	/// "MsgDifferentOrientation" and differ only in the words after it, such as "Photo" and
	/// "Photos", so they must stay distinct character for character.
	/// </summary>
	private const string KeyMsgSourcePhotosRotated = "MsgSourcePhotosRotated";
	private const string KeyMsgDifferentOrientationOneOfThePhotosIs = "MsgDifferentOrientationOneOfThePhotosIs";
	private const string KeyMsgDifferentOrientationSomeOfThePhotosAre = "MsgDifferentOrientationSomeOfThePhotosAre";
	private const string KeyMsgDifferentOrientationWhileTheOthersAre = "MsgDifferentOrientationWhileTheOthersAre";
	private const string KeyMsgDifferentOrientationWhileTheOtherIs = "MsgDifferentOrientationWhileTheOtherIs";
	private const string KeyMsgDifferentOrientationWhileAnotherPhotosIs = "MsgDifferentOrientationWhileAnotherPhotosIs";
	private const string KeyMsgDifferentOrientationWhileOtherPhotosAre = "MsgDifferentOrientationWhileOtherPhotosAre";
	private const string KeyMsgDifferentOrientationToTheRight = "MsgDifferentOrientationToTheRight";
	private const string KeyMsgDifferentOrientationToTheLeft = "MsgDifferentOrientationToTheLeft";
	private const string KeyMsgDifferentOrientationRotate = "MsgDifferentOrientationRotate";
	private const string KeyMsgDifferentOrientationPhoto = "MsgDifferentOrientationPhoto";
	private const string KeyMsgDifferentOrientationPhotos = "MsgDifferentOrientationPhotos";
	private const string KeyMsgDifferentOrientationDontRotate = "MsgDifferentOrientationDontRotate";
	private const string KeyMsgDifferentOrientationDifferentSize = "MsgDifferentOrientationDifferentSize";
	private const string KeyMsgDifferentOrientationDifferentSizeCrop = "MsgDifferentOrientationDifferentSizeCrop";

	/// <summary>
	/// These two alignment-settings values differ only in their first word.
	/// </summary>
	private const string KeyHideAlignmentSettings = "HideAlignmentSettings";
	private const string KeyShowAlignmentSettings = "ShowAlignmentSettings";

	private const string KeyAlignmentPresets = "AlignmentPresets";
	private const string KeyTooltipAlignmentPreset = "TooltipAlignmentPreset";

	private const string KeyUpdatesInVersion51 = "UpdatesInVersion51";
	private const string KeyUpdatesInVersion50 = "UpdatesInVersion50";

	/// <summary>
	/// These are single keys separated by blank lines.
	/// </summary>
	private const string KeyMsgResetWindowPositions = "MsgResetWindowPositions";

	private const string KeyResultFusionOnePresetWarning = "ResultFusionOnePresetWarning";

	private const string KeyMsgBatchErrzip = "MsgBatchErrzip";

	private const string KeyTooltipShortcutLoadSinglePhoto = "TooltipShortcutLoadSinglePhoto";

	private const string KeyHelpToneCompressorSaturation = "HelpToneCompressorSaturation";

	private const string KeyPresetThumbnailsContrastOptimizerArchitecture = "PresetThumbnailsContrastOptimizerArchitecture";
	private const string KeyPresetThumbnailsEnhancerArchitecture2 = "PresetThumbnailsEnhancerArchitecture2";

	/// <summary>
	/// This is a single key name that the code uses only as a string.
	/// </summary>
	private const string KeyColorSettingsNames = "ColorSettingsNames";

	/// <summary>
	/// There are two Show/Hide pairs: Original and Preview images, then the raw-conversion
	/// settings.
	/// </summary>
	private const string KeyShowOriginalImage = "ShowOriginalImage";
	private const string KeyShowPreviewImage = "ShowPreviewImage";

	private const string KeyShowRawConversionSettings = "ShowRawConversionSettings";
	private const string KeyHideRawConversionSettings = "HideRawConversionSettings";

	/// <summary>
	/// Seven lens-correction values are here. The three error messages start with "MsgErr" and the
	/// one without "Err" ("MsgLensCorrectionNoLenses") is a separate entry.
	/// </summary>
	private const string KeyLensCorrectingImage = "LensCorrectingImage";
	private const string KeyTxtLensCorrection = "TxtLensCorrection";
	private const string KeyMsgOutOfMemLensCorrection = "MsgOutOfMemLensCorrection";
	private const string KeyMsgErrLensCorrectionNoDatabase = "MsgErrLensCorrectionNoDatabase";
	private const string KeyMsgErrLensCorrectionCantFindCamera = "MsgErrLensCorrectionCantFindCamera";
	private const string KeyMsgLensCorrectionNoLenses = "MsgLensCorrectionNoLenses";
	private const string KeyMsgErrLensCorrectionNoCamera = "MsgErrLensCorrectionNoCamera";

	/// <summary>
	/// These two blend values differ only in their middle words.
	/// </summary>
	private const string KeyBlendWithEvPhoto = "BlendWithEvPhoto";
	private const string KeyBlendWithOriginalPhoto = "BlendWithOriginalPhoto";

	/// <summary>
	/// Brush and selection keys follow, mixing "Tooltip" and "ToolTip" spellings within four
	/// consecutive lines. Each is matched exactly as written.
	/// </summary>
	private const string KeyTooltipBrushDetectEdges = "TooltipBrushDetectEdges";
	private const string KeyToolTipBrushUndoStroke = "ToolTipBrushUndoStroke";
	private const string KeyToolTipBrushRemoveSelection = "ToolTipBrushRemoveSelection";
	private const string KeyToolTipBrushAddNewSelection = "ToolTipBrushAddNewSelection";
	private const string KeyTextRemoveSelection = "TextRemoveSelection";
	private const string KeyMsgConvTmToneBalancer = "MsgConvTmToneBalancer";
	/// <summary>
	/// "UndoSelection" and "UndoSelectionIdx" differ only by the trailing "Idx".
	/// </summary>
	private const string KeyUndoSelection = "UndoSelection";
	private const string KeyUndoSelectionIdx = "UndoSelectionIdx";
	private const string KeyTooltipBrushClearAllSelections = "TooltipBrushClearAllSelections";

	/// <summary>
	/// There are four DiscardSelections values, which differ only in the reason word after the
	/// shared prefix.
	/// </summary>
	private const string KeyDiscardSelectionsNewPreset = "DiscardSelectionsNewPreset";
	private const string KeyDiscardSelectionsNewMethod = "DiscardSelectionsNewMethod";
	private const string KeyDiscardSelectionsPreviousSession = "DiscardSelectionsPreviousSession";
	private const string KeyDiscardSelectionsUndoClicked = "DiscardSelectionsUndoClicked";


	/// <summary>
	/// Tone balancer keys follow. They add ToneBalancer members to families declared earlier
	/// (FileSuffix, PresetThumbnails, BuiltinPresets, EmbeddedSettings), with "TB" as the short tag
	/// in the Values key.
	/// </summary>
	private const string KeyFileSuffixToneBalancer = "FileSuffixToneBalancer";
	private const string KeyPresetThumbnailsToneBalancerDefault = "PresetThumbnailsToneBalancerDefault";
	private const string KeyBuiltinPresetsToneBalancer = "BuiltinPresetsToneBalancer";
	private const string KeyImageWindowTitle = "ImageWindowTitle";
	private const string KeyEmbeddedSettingsMethodNameToneBalancer = "EmbeddedSettingsMethodNameToneBalancer";
	private const string KeyEmbeddedSettingsValuesTB = "EmbeddedSettingsValuesTB";

	/// <summary>
	/// These two render-button values differ only in "Single" against "Multi".
	/// </summary>
	private const string KeyRenderSinglePhotoButton = "RenderSinglePhotoButton";
	private const string KeyRenderMultiPhotosButton = "RenderMultiPhotosButton";

	private const string KeyBuiltinPresetNamesToneBalancer = "BuiltinPresetNamesToneBalancer";

	/// <summary>
	/// There are four merge-related values. "MergeRequiresAtLeast2Photos" is a separate entry from
	/// "RequiresAtLeastTwoImages" and "MsgBatchErrMin2Files".
	/// </summary>
	private const string KeyMergeRequiresAtLeast2Photos = "MergeRequiresAtLeast2Photos";
	private const string KeyMergeCancelToLoadSingle = "MergeCancelToLoadSingle";
	private const string KeyMergeLoadsPhotoBelow = "MergeLoadsPhotoBelow";
	private const string KeyButtonOpenImageOnly = "ButtonOpenImageOnly";

	/// <summary>
	/// There are four more tone balancer thumbnail values; "RealisticBW" ends in an abbreviation
	/// kept as written.
	/// </summary>
	private const string KeyPresetThumbnailsToneBalancerRealistic2 = "PresetThumbnailsToneBalancerRealistic2";
	private const string KeyPresetThumbnailsToneBalancerInterior4 = "PresetThumbnailsToneBalancerInterior4";
	private const string KeyPresetThumbnailsToneBalancerVibrant2 = "PresetThumbnailsToneBalancerVibrant2";
	private const string KeyPresetThumbnailsToneBalancerRealisticBW = "PresetThumbnailsToneBalancerRealisticBW";

	/// <summary>
	/// Fourteen tooltip and label keys follow. "IndividualHue" is the only one without a "Tooltip"
	/// prefix.
	/// </summary>
	private const string KeyTooltipToneBalancerStrength = "TooltipToneBalancerStrength";
	private const string KeyTooltipToneBalancerLighting = "TooltipToneBalancerLighting";
	private const string KeyTooltipToneBalancerBrightnessBoost = "TooltipToneBalancerBrightnessBoost";
	private const string KeyTooltipToneBalancerMicroContrast = "TooltipToneBalancerMicroContrast";
	private const string KeyTooltipColorSaturationAll = "TooltipColorSaturationAll";
	private const string KeyTooltipColorSaturationIndividual = "TooltipColorSaturationIndividual";
	private const string KeyTooltipColorTemperature = "TooltipColorTemperature";
	private const string KeyTooltipColorHue = "TooltipColorHue";
	private const string KeyTooltipColorBrightness = "TooltipColorBrightness";
	private const string KeyIndividualHue = "IndividualHue";
	private const string KeyTooltipColorBrightnessIndividual = "TooltipColorBrightnessIndividual";
	private const string KeyTooltipBlendingOpacity = "TooltipBlendingOpacity";
	private const string KeyTooltipPreviewSplitView = "TooltipPreviewSplitView";
	private const string KeyTooltipContrastOptimizerLuminance = "TooltipContrastOptimizerLuminance";


	private const string KeyProductNamePMERE = "ProductNamePMERE";
	private const string KeyProductNamePhtomatixLinux = "ProductNamePhtomatixLinux";

	/// <summary>
	/// These two lens-correction values do not share a prefix: one is a batch tooltip and the other
	/// starts with "LensCorrection".
	/// </summary>
	private const string KeyTooltipBatchAutoLensCorrection = "TooltipBatchAutoLensCorrection";
	private const string KeyLensCorrectionSelectCompatible = "LensCorrectionSelectCompatible";

	/// <summary>
	/// There are three deghosting tooltips; Show and Hide preview differ only in that word.
	/// </summary>
	private const string KeyTooltipDeghostingQuickSelectionCheckbox = "TooltipDeghostingQuickSelectionCheckbox";
	private const string KeyTooltipDeghostingShowPreview = "TooltipDeghostingShowPreview";
	private const string KeyTooltipDeghostingHidePreview = "TooltipDeghostingHidePreview";

	/// <summary>
	/// These two title values differ only by "Photo" against "Photos".
	/// </summary>
	private const string KeyTitleSelectedPhotoDialog = "TitleSelectedPhotoDialog";
	private const string KeyTitleSelectedPhotosDialog = "TitleSelectedPhotosDialog";

	/// <summary>
	/// This is a single key naming a set of crop ratio texts; the code holds only the name.
	/// </summary>
	private const string KeyCropRatiosTexts = "CropRatiosTexts";

	/// <summary>
	/// Six resize options are here; "Custom" and "CustomNoSizeSpecified" share a prefix but are
	/// separate entries. Two MLS resize options follow a few lines later.
	/// </summary>
	private const string KeyResizeOptionKeepOriginal = "ResizeOptionKeepOriginal";
	private const string KeyResizeOptionHalfSize = "ResizeOptionHalfSize";
	private const string KeyResizeOptionLowRes1024 = "ResizeOptionLowRes1024";
	private const string KeyResizeOptionLowRes800 = "ResizeOptionLowRes800";
	private const string KeyResizeOptionCustom = "ResizeOptionCustom";
	private const string KeyResizeOptionCustomNoSizeSpecified = "ResizeOptionCustomNoSizeSpecified";

	/// <summary>
	/// This is a single key; it is separate from the later "ContinueButtonText" and
	/// "CancelButtonText".
	/// </summary>
	private const string KeyTxtOK = "TxtOK";

	private const string KeyTooltipProcessButtonToPhotoshop = "TooltipProcessButtonToPhotoshop";

	/// <summary>
	/// Five plugin and registration values are here. The two ToneMappingPluginTrial values differ
	/// only by the trailing "Title".
	/// </summary>
	private const string KeyToneMappingPluginTrial = "ToneMappingPluginTrial";
	private const string KeyUrlOrderPlugin = "UrlOrderPlugin";
	private const string KeyToneMappingPluginTrialTitle = "ToneMappingPluginTrialTitle";
	private const string KeyRegistrationForPmpWhileUsingPlugin = "RegistrationForPmpWhileUsingPlugin";
	private const string KeyRegistrationPluginName = "RegistrationPluginName";

    /// <summary>
    /// These two MLS resize values continue the ResizeOption family declared above.
    /// </summary>
    private const string KeyResizeOptionMlsStandard = "ResizeOptionMlsStandard";
	private const string KeyResizeOptionMlsHiRes = "ResizeOptionMlsHiRes";

	/// <summary>
	/// This is a single tooltip, separate from the "OptimizeForHighResDisplayChanged" message
	/// declared later.
	/// </summary>
	private const string KeyTooltipOptimizeForHiResScreens = "TooltipOptimizeForHiResScreens";

	/// <summary>
	/// Six selection-tool values are here; "AttachToEdges" and "DetachFromEdges" form a pair.
	/// </summary>
	private const string KeySelectionToolLasso = "SelectionToolLasso";
	private const string KeySelectionToolBrush = "SelectionToolBrush";
	private const string KeyLassoApplyBlendingAdjustments = "LassoApplyBlendingAdjustments";
	private const string KeyLassoApplyColorAdjustments = "LassoApplyColorAdjustments";
	private const string KeyAttachToEdges = "AttachToEdges";
	private const string KeyDetachFromEdges = "DetachFromEdges";

	private const string KeyCheckForUpdatesErrorNoInternetConnection = "CheckForUpdatesErrorNoInternetConnection";

	/// <summary>
	/// There are two undo values; "UndoStroke" is a separate entry from "ToolTipBrushUndoStroke".
	/// </summary>
	private const string KeyUndoStroke = "UndoStroke";
	private const string KeyUndoLasso = "UndoLasso";

	/// <summary>
	/// There are three white-balance temperature messages, one for each validation outcome the
	/// names describe.
	/// </summary>
	private const string KeyWhiteBalanceTempTooLow = "WhiteBalanceTempTooLow";
	private const string KeyWhiteBalanceTempTooHigh = "WhiteBalanceTempTooHigh";
	private const string KeyWhiteBalanceTempCantParse = "WhiteBalanceTempCantParse";

	/// <summary>
	/// There are two title and message pairs for notifications. In each pair, Title and Mess share
	/// the rest of the value.
	/// </summary>
	private const string KeyTitleNotifPanoWithAlign = "TitleNotifPanoWithAlign";
	private const string KeyMessNotifPanoWithAlign = "MessNotifPanoWithAlign";
	private const string KeyTitleNotifDeghostingWithRE = "TitleNotifDeghostingWithRE";
	private const string KeyMessNotifDeghostingWithRE = "MessNotifDeghostingWithRE";

	/// <summary>
	/// Four dialog-related keys are here; the Yes and No values are separate from the
	/// embedded-settings Yes and No values.
	/// </summary>
	private const string KeyDialogButtonNo = "DialogButtonNo";
	private const string KeyDialogButtonYes = "DialogButtonYes";
	private const string KeySaveBeforeClosingNote = "SaveBeforeClosingNote";
	private const string KeyToneMapping = "ToneMapping";

	/// <summary>
	/// Eighteen ExposureReport values follow, differing only after the shared prefix. Single and
	/// Multi variants come in pairs, as in "UnderQuiteDarkSingle" and "UnderQuiteDarkMulti".
	/// </summary>
	private const string KeyExposureReportSpacingTooLarge = "ExposureReportSpacingTooLarge";
	private const string KeyExposureReportSpacingTooNarrow = "ExposureReportSpacingTooNarrow";
	private const string KeyExposureReportApertureChanged = "ExposureReportApertureChanged";
	private const string KeyExposureReportIsoChanged = "ExposureReportIsoChanged";
	private const string KeyExposureReportIsoTooHigh = "ExposureReportIsoTooHigh";
	private const string KeyExposureReportMostOverGood = "ExposureReportMostOverGood";
	private const string KeyExposureReportMostOverNotDarkEnough = "ExposureReportMostOverNotDarkEnough";
	private const string KeyExposureReportIfTooDarkAddMore = "ExposureReportIfTooDarkAddMore";
	private const string KeyExposureReportMostOverMayNotCover = "ExposureReportMostOverMayNotCover";
	private const string KeyExposureReportBetterAddOver = "ExposureReportBetterAddOver";
	private const string KeyExposureReportMostUnderGood = "ExposureReportMostUnderGood";
	private const string KeyExposureReportMostUnderNotLightEnough = "ExposureReportMostUnderNotLightEnough";
	private const string KeyExposureReportBrightNotCovered = "ExposureReportBrightNotCovered";
	private const string KeyExposureReportUnderQuiteDarkSingle = "ExposureReportUnderQuiteDarkSingle";
	private const string KeyExposureReportUnderQuiteDarkMulti = "ExposureReportUnderQuiteDarkMulti";
	private const string KeyExposureReportUnderTooDarkSingle = "ExposureReportUnderTooDarkSingle";
	private const string KeyExposureReportUnderTooDarkMulti = "ExposureReportUnderTooDarkMulti";
	private const string KeyExposureReportFirstSentence = "ExposureReportFirstSentence";

	/// <summary>
	/// Eleven image-loading error values are here. Most messages have a separate "Title" value that
	/// appends "Title" to the message key.
	/// </summary>
	private const string KeyImageLoadingErrorTypeMismatch = "ImageLoadingErrorTypeMismatch";
	private const string KeyImageLoadingErrorTypeMismatchTitle = "ImageLoadingErrorTypeMismatchTitle";
	private const string KeyImageLoadingErrorMultipleHdr = "ImageLoadingErrorMultipleHdr";
	private const string KeyImageLoadingErrorMultipleHdrTitle = "ImageLoadingErrorMultipleHdrTitle";
	private const string KeyImageLoadingErrorFloatingPointTiff16 = "ImageLoadingErrorFloatingPointTiff16";
	private const string KeyImageLoadingErrorUnsupportedFileFormat = "ImageLoadingErrorUnsupportedFileFormat";
	private const string KeyImageLoadingErrorLossyDNG = "ImageLoadingErrorLossyDNG";
	private const string KeyImageLoadingErrorMismatchBps = "ImageLoadingErrorMismatchBps";
	private const string KeyImageLoadingErrorMismatchBpsTitle = "ImageLoadingErrorMismatchBpsTitle";
	private const string KeyImageLoadingErrorMismatchSpp = "ImageLoadingErrorMismatchSpp";
	private const string KeyImageLoadingErrorMismatchSppTitle = "ImageLoadingErrorMismatchSppTitle";

	/// <summary>
	/// There are two tone-mapping error values.
	/// </summary>
	private const string KeyImageToneMappingErrorInconsistentValues = "ImageToneMappingErrorInconsistentValues";
	private const string KeyImageToneMappingErrorBadBitDepth = "ImageToneMappingErrorBadBitDepth";

    private const string KeyPresetThumbnailsToneBalancerArchitecture3 = "PresetThumbnailsToneBalancerArchitecture3";

	/// <summary>
	/// This is a single message about a display setting change.
	/// </summary>
	private const string KeyOptimizeForHighResDisplayChanged = "OptimizeForHighResDisplayChanged";

	/// <summary>
	/// This is a single white-balance list item value.
	/// </summary>
	private const string KeyWhiteBalanceMultipleItem = "WhiteBalanceMultipleItem";

	/// <summary>
	/// Five batch plugin values are here; button and tooltip values come in pairs that differ in
	/// "Button" against "Tooltip".
	/// </summary>
	private const string KeyBatchPluginTitlePreview = "BatchPluginTitlePreview";
	private const string KeyBatchPluginButtonChooseExistingPreset = "BatchPluginButtonChooseExistingPreset";
	private const string KeyBatchPluginButtonChooseNewPreset = "BatchPluginButtonChooseNewPreset";
	private const string KeyBatchPluginTooltipChooseExistingPreset = "BatchPluginTooltipChooseExistingPreset";
	private const string KeyBatchPluginTooltipChooseNewPreset = "BatchPluginTooltipChooseNewPreset";

	private const string KeyExposureReportIfTooDarkOrISO400 = "ExposureReportIfTooDarkOrISO400";
	private const string KeyExposureReportIncreaseISO = "ExposureReportIncreaseISO";

	private const string KeyTooltipProcessButtonToC1 = "TooltipProcessButtonToC1";

	/// <summary>
	/// This is a single image-loading error, declared apart from the ImageLoadingError group above.
	/// </summary>
	private const string KeyImageLoadingErrorHdrForBracketed = "ImageLoadingErrorHdrForBracketed";

	/// <summary>
	/// Six ghosting-mask values are here. The batch load error adds "Batch" in front of the plain
	/// load error, and both stay separate entries.
	/// </summary>
	private const string KeyGhostingMaskFileDialogMask = "GhostingMaskFileDialogMask";
	private const string KeyGhostingMaskFileErrorLoad = "GhostingMaskFileErrorLoad";
	private const string KeyGhostingMaskFileErrorInvalid = "GhostingMaskFileErrorInvalid";
	private const string KeyBatchGhostingMaskFileErrorLoad = "BatchGhostingMaskFileErrorLoad";
	private const string KeyGhostingMaskFileErrorSave = "GhostingMaskFileErrorSave";
	private const string KeyMsgBatchErrTooManyMaskImgs = "MsgBatchErrTooManyMaskImgs";

	/// <summary>
	/// There are two mask tooltips and one apply-button value for deghosting.
	/// </summary>
	private const string KeyTooltipDeghostingSaveMaskButton = "TooltipDeghostingSaveMaskButton";
	private const string KeyTooltipDeghostingLoadMaskButton = "TooltipDeghostingLoadMaskButton";
	private const string KeyDeghostingApplyButton = "DeghostingApplyButton";

	/// <summary>
	/// Batch preview dialog keys follow. The two paragraph values are numbered 1 and 2, and the
	/// navigation buttons each have their own value.
	/// </summary>
	private const string KeyBatchPreviewDialogParagraph1 = "BatchPreviewDialogParagraph1";
	private const string KeyBatchPreviewDialogParagraph2 = "BatchPreviewDialogParagraph2";
	private const string KeyBatchPreviewBracketsAutoLoaded = "BatchPreviewBracketsAutoLoaded";
	private const string KeyBatchPreviewReturnToBatch = "BatchPreviewReturnToBatch";
	private const string KeyBatchPreviewGoToBatch = "BatchPreviewGoToBatch";
	private const string KeyBatchPreviewNext = "BatchPreviewNext";

	/// <summary>
	/// There are two title and text pairs, one for some sets and one for all sets.
	/// </summary>
	private const string KeyBatchPreviewErrorSomeSetsTitle = "BatchPreviewErrorSomeSetsTitle";
	private const string KeyBatchPreviewErrorSomeSetsText = "BatchPreviewErrorSomeSetsText";
	private const string KeyBatchPreviewErrorAllSetsTitle = "BatchPreviewErrorAllSetsTitle";
	private const string KeyBatchPreviewErrorAllSetsText = "BatchPreviewErrorAllSetsText";

	/// <summary>
	/// These DNG bit-depth labels mirror the Jpeg and Tiff bit-depth labels declared earlier.
	/// </summary>
	private const string KeyDng8BitLabel = "Dng8BitLabel";
	private const string KeyDng16BitLabel = "Dng16BitLabel";

	/// <summary>
	/// Ten keys follow for the batch preview flow, two XMP save tooltips and generic Continue and
	/// Cancel buttons.
	/// </summary>
	private const string KeyBatchPreviewNotifPreviewTitle = "BatchPreviewNotifPreviewTitle";
	private const string KeyBatchPreviewNotifPreviewText = "BatchPreviewNotifPreviewText";
	private const string KeyContinueButtonText = "ContinueButtonText";
	private const string KeyCancelButtonText = "CancelButtonText";
	private const string KeyBatchPreviewWarningSettingsLost = "BatchPreviewWarningSettingsLost";
	private const string KeyBatchPreviewWarningAbandonSettings = "BatchPreviewWarningAbandonSettings";
	private const string KeyTooltipSaveInXmpPreset = "TooltipSaveInXmpPreset";
	private const string KeyTooltipSaveInXmpHdr = "TooltipSaveInXmpHdr";
	private const string KeyBatchPreviewNoPresetsSet = "BatchPreviewNoPresetsSet";
	private const string KeyBatchPreviewNotAllPresetsSet = "BatchPreviewNotAllPresetsSet";

	/// <summary>
	/// Menu undo and redo values come in pairs that differ only in their last word. Later pairs for
	/// tone mapping, CA, noise and finishing touch follow the same "Menu&lt;Action&gt;Undo" and
	/// "Menu&lt;Action&gt;Redo" shape.
	/// </summary>
	private const string KeyMenuCropUndo = "MenuCropUndo";
	private const string KeyMenuCropRedo = "MenuCropRedo";
	private const string KeyMenuResizeUndo = "MenuResizeUndo";
	private const string KeyMenuResizeRedo = "MenuResizeRedo";
	private const string KeyMenuRotateUndo = "MenuRotateUndo";
	private const string KeyMenuRotateRedo = "MenuRotateRedo";
	private const string KeyMenuWatermarkUndo = "MenuWatermarkUndo";
	private const string KeyMenuWatermarkRedo = "MenuWatermarkRedo";
	private const string KeyTooltipWatermarkResetDefault = "TooltipWatermarkResetDefault";

	/// <summary>
	/// These are word-level values for composing a message. Singular and plural forms are separate
	/// keys, for example "...WordOptionSingular" and "...WordOptionPlural".
	/// </summary>
	private const string KeyBatchPreviewKeepMergeOptionsWordAnd = "BatchPreviewKeepMergeOptionsWordAnd";
	private const string KeyBatchPreviewKeepMergeOptionsWordOptionSingular = "BatchPreviewKeepMergeOptionsWordOptionSingular";
	private const string KeyBatchPreviewKeepMergeOptionsWordOptionPlural = "BatchPreviewKeepMergeOptionsWordOptionPlural";
	private const string KeyBatchPreviewKeepMergeOptionsWordThemSingular = "BatchPreviewKeepMergeOptionsWordThemSingular";
	private const string KeyBatchPreviewKeepMergeOptionsWordThemPlural = "BatchPreviewKeepMergeOptionsWordThemPlural";
	private const string KeyBatchPreviewKeepMergeOptionsWordBoxSingular = "BatchPreviewKeepMergeOptionsWordBoxSingular";
	private const string KeyBatchPreviewKeepMergeOptionsWordBoxPlural = "BatchPreviewKeepMergeOptionsWordBoxPlural";
	private const string KeyBatchPreviewKeepMergeOptionsAllNames = "BatchPreviewKeepMergeOptionsAllNames";

	/// <summary>
	/// There are three preview navigation tooltips (Next, GoToBatch, Previous).
	/// </summary>
	private const string KeyTooltipPreviewNextButton = "TooltipPreviewNextButton";
	private const string KeyTooltipPreviewGoToBatchButton = "TooltipPreviewGoToBatchButton";
	private const string KeyTooltipPreviewPreviousButton = "TooltipPreviewPreviousButton";

	private const string KeyMenuToneMappingUndo = "MenuToneMappingUndo";
	private const string KeyMenuToneMappingRedo = "MenuToneMappingRedo";

	/// <summary>
	/// There are four values for the batch preview quit dialog: title, text and two buttons.
	/// </summary>
	private const string KeyBatchPreviewQuitDialogTitle = "BatchPreviewQuitDialogTitle";
	private const string KeyBatchPreviewQuitDialogText = "BatchPreviewQuitDialogText";
	private const string KeyBatchPreviewQuitDialogQuitButton = "BatchPreviewQuitDialogQuitButton";
	private const string KeyBatchPreviewQuitDialogCancelButton = "BatchPreviewQuitDialogCancelButton";

	private const string KeyMenuReduceCAUndo = "MenuReduceCAUndo";
	private const string KeyMenuReduceCARedo = "MenuReduceCARedo";
	private const string KeyMenuReduceNoiseUndo = "MenuReduceNoiseUndo";
	private const string KeyMenuReduceNoiseRedo = "MenuReduceNoiseRedo";

	/// <summary>
	/// These two keys share the "BatchPreview" prefix and name an error and a title.
	/// </summary>
	private const string KeyBatchPreviewErrorProcessingSet = "BatchPreviewErrorProcessingSet";
	private const string KeyBatchPreviewTitle = "BatchPreviewTitle";

	/// <summary>
	/// "MenuNothingToUndo" and "MenuNothingToRedo" are the pair used when nothing is available,
	/// while the finishing-touch pair follows the Menu&lt;Action&gt;Undo and Redo shape.
	/// </summary>
	private const string KeyMenuNothingToUndo = "MenuNothingToUndo";
	private const string KeyMenuNothingToRedo = "MenuNothingToRedo";
	private const string KeyMenuFinishingTouchUndo = "MenuFinishingTouchUndo";
	private const string KeyMenuFinishingTouchRedo = "MenuFinishingTouchRedo";

	/// <summary>
	/// This is a single thumbnail value, separate from the photogrammetry average thumbnail
	/// declared just below.
	/// </summary>
	private const string KeyPresetThumbnailsAverage = "PresetThumbnailsAverage";

	/// <summary>
	/// Thirteen photogrammetry thumbnail values follow. Each inserts "Photogrammetry" after
	/// "PresetThumbnails" in a value that otherwise matches an earlier thumbnail key, as
	/// "PresetThumbnailsPhotogrammetryAverage" does with "PresetThumbnailsAverage".
	/// </summary>
	private const string KeyPresetThumbnailsPhotogrammetryEnhancerDefault = "PresetThumbnailsPhotogrammetryEnhancerDefault";
	private const string KeyPresetThumbnailsPhotogrammetryFusionDefault = "PresetThumbnailsPhotogrammetryFusionDefault";
	private const string KeyPresetThumbnailsPhotogrammetryContrastOptimizerDefault = "PresetThumbnailsPhotogrammetryContrastOptimizerDefault";
	private const string KeyPresetThumbnailsPhotogrammetryToneBalancerDefault = "PresetThumbnailsPhotogrammetryToneBalancerDefault";
	private const string KeyPresetThumbnailsPhotogrammetryCompressorDefault = "PresetThumbnailsPhotogrammetryCompressorDefault";
	private const string KeyPresetThumbnailsPhotogrammetryFusionIntensive = "PresetThumbnailsPhotogrammetryFusionIntensive";
	private const string KeyPresetThumbnailsPhotogrammetryEnhancerEnhanced = "PresetThumbnailsPhotogrammetryEnhancerEnhanced";
	private const string KeyPresetThumbnailsPhotogrammetryOptimizerEnhanced2 = "PresetThumbnailsPhotogrammetryOptimizerEnhanced2";
	private const string KeyPresetThumbnailsPhotogrammetryRealisticInterior2 = "PresetThumbnailsPhotogrammetryRealisticInterior2";
	private const string KeyPresetThumbnailsPhotogrammetryEnhancerPainterly = "PresetThumbnailsPhotogrammetryEnhancerPainterly";
	private const string KeyPresetThumbnailsPhotogrammetryOptimizerVibrant = "PresetThumbnailsPhotogrammetryOptimizerVibrant";
	private const string KeyPresetThumbnailsPhotogrammetryAverage = "PresetThumbnailsPhotogrammetryAverage";
	private const string KeyPresetThumbnailsPhotogrammetryEnhancerBlackAndWhite = "PresetThumbnailsPhotogrammetryEnhancerBlackAndWhite";

	/// <summary>
	/// There are two batch lens tooltips.
	/// </summary>
	private const string KeyTooltipBatchLoadLensSample = "TooltipBatchLoadLensSample";
	private const string KeyTooltipBatchLensComboBox = "TooltipBatchLensComboBox";

	/// <summary>
	/// There are two crop menu values and an error message and title pair for copying a crop.
	/// </summary>
	private const string KeyMenuHdrCropCopy = "MenuHdrCropCopy";
	private const string KeyMenuHdrCropRemove = "MenuHdrCropRemove";
	private const string KeyErrorCopyCropMessage = "ErrorCopyCropMessage";
	private const string KeyErrorCopyCropTitle = "ErrorCopyCropTitle";

	/// <summary>
	/// Fifteen inspector values are here, mostly "TooltipHdrInspector" followed by a Button, Combo,
	/// Label or Labels word. "RgbColorsStringsColonSeparated" is the only one without that prefix.
	/// </summary>
	private const string KeyTooltipHdrInspectorButtonExposureDown = "TooltipHdrInspectorButtonExposureDown";
	private const string KeyTooltipHdrInspectorButtonExposureUp = "TooltipHdrInspectorButtonExposureUp";
	private const string KeyTooltipHdrInspectorButtonZoomIn = "TooltipHdrInspectorButtonZoomIn";
	private const string KeyTooltipHdrInspectorButtonZoomOut = "TooltipHdrInspectorButtonZoomOut";
	private const string KeyTooltipHdrInspectorButtonHistogram = "TooltipHdrInspectorButtonHistogram";
	private const string KeyTooltipHdrInspectorButtonSaveHdr = "TooltipHdrInspectorButtonSaveHdr";
	private const string KeyTooltipHdrInspectorButtonToneMap = "TooltipHdrInspectorButtonToneMap";
	private const string KeyTooltipHdrInspectorComboIncrement = "TooltipHdrInspectorComboIncrement";
	private const string KeyTooltipHdrInspectorLabelExposure = "TooltipHdrInspectorLabelExposure";
	private const string KeyTooltipHdrInspectorLabelLumValCd = "TooltipHdrInspectorLabelLumValCd";
	private const string KeyTooltipHdrInspectorLabelLumVal = "TooltipHdrInspectorLabelLumVal";
	private const string KeyTooltipHdrInspectorLabelLumPerc = "TooltipHdrInspectorLabelLumPerc";
	private const string KeyTooltipHdrInspectorLabelRange = "TooltipHdrInspectorLabelRange";
	private const string KeyRgbColorsStringsColonSeparated = "RgbColorsStringsColonSeparated";
	private const string KeyTooltipHdrInspectorLabelsRGB = "TooltipHdrInspectorLabelsRGB";

	/// <summary>
	/// These two keys sit together but share no prefix.
	/// </summary>
	private const string KeyMainFormModeButton = "MainFormModeButton";
	private const string KeyTooltipHdrAdjust = "TooltipHdrAdjust";

	/// <summary>
	/// There are four customization-mode tooltips; the three Radio values differ only in their last
	/// word.
	/// </summary>
	private const string KeyTooltipCustomizationModeRadioLandscape = "TooltipCustomizationModeRadioLandscape";
	private const string KeyTooltipCustomizationModeRadioRE = "TooltipCustomizationModeRadioRE";
	private const string KeyTooltipCustomizationModeRadioPhotogrammetry = "TooltipCustomizationModeRadioPhotogrammetry";
	private const string KeyTooltipCustomizationModeShowNoMoreButton = "TooltipCustomizationModeShowNoMoreButton";

	/// <summary>
	/// This is a single batch report value.
	/// </summary>
	private const string KeyBatchReportApplySmallestCrop = "BatchReportApplySmallestCrop";

	/// <summary>
	/// This is a single inspector value outside the tooltip group.
	/// </summary>
	private const string KeyHdrInspectorFstops = "HdrInspectorFstops";

	/// <summary>
	/// There are three customization-mode values, matching the three Radio tooltips above in order.
	/// </summary>
	private const string KeyCustomizationModePhotography = "CustomizationModePhotography";
	private const string KeyCustomizationModeRealEstate = "CustomizationModeRealEstate";
	private const string KeyCustomizationModePhotogrammetry = "CustomizationModePhotogrammetry";

	/// <summary>
	/// This is a single cancel text value for HDR generation.
	/// </summary>
	private const string KeyGenHdrCancelText = "GenHdrCancelText";

	/// <summary>
	/// This is a single utility value.
	/// </summary>
	private const string KeyUtilsSelectRectangle = "UtilsSelectRectangle";

	/// <summary>
	/// These values repeat the CMB_TM_ method keys from near the top. KeyMethodNameDetailsEnhancer,
	/// KeyMethodNameToneCompressor and KeyMethodNameContrastOptimizer equal "CMB_TM_METHOD1" to
	/// "CMB_TM_METHOD3", the same strings as KeyCmbTmMethod1 to KeyCmbTmMethod3, so each pair names
	/// one entry.
	/// </summary>
	private const string KeyMethodNameDetailsEnhancer = "CMB_TM_METHOD1";
	private const string KeyMethodNameToneCompressor = "CMB_TM_METHOD2";
	private const string KeyMethodNameContrastOptimizer = "CMB_TM_METHOD3";
	/// <summary>
	/// "CMB_TM_METHOD4" has no KeyCmbTmMethod4 twin, so this is the only constant naming that
	/// entry.
	/// </summary>
	private const string KeyMethodNameToneBalancer = "CMB_TM_METHOD4";


	/// <summary>
	/// Five XMP load values are here. Each value starts with "XmpLoad" while the constant names
	/// drop "Load", and the first value also appends "Text", so KeyXmpLoadError is
	/// "XmpLoadErrorText".
	/// </summary>
	private const string KeyXmpLoadError = "XmpLoadErrorText";
	private const string KeyXmpNoFile = "XmpLoadNoFile";
	private const string KeyXmpWrongMethod = "XmpLoadWrongMethod";
	private const string KeyXmpInvalidFile = "XmpLoadInvalidFile";
	private const string KeyXmpUnknownError = "XmpLoadUnknownError";

	/// <summary>
	/// These two Pascal-case values join the STRIP family that starts with the upper-case
	/// MSG_BATCH_STRIP_ keys.
	/// </summary>
	private const string KeyMsgBatchStripHdri = "MsgBatchStripHdri";
	private const string KeyMsgBatchStripProcess = "MsgBatchStripProcess";

	/// <summary>
	/// This is an instance field with no initializer, so each LocalText object holds null here
	/// until something assigns it. Unlike the static instance reference above, it is not shared
	/// between objects.
	/// </summary>
	private System.Resources.ResourceManager rm;

}

}
