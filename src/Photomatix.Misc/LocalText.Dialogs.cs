/*
 * Exposes localized dialog, tooltip, menu and error strings as read-only static properties, each
 * of which passes a single key constant to GetString and returns the result unchanged. None of the
 * properties has a backing field, so every read repeats the lookup and reflects whatever GetString
 * yields at that moment. The properties do not depend on one another and need no instance, so they
 * can be read in any order. Most names mirror their key with a Text or Tooltip prefix added, but
 * some property and key names differ in prefix or casing, so search for a string's usage by both
 * names.
 */
namespace Photomatix.Misc
{
    public partial class LocalText
    {
        /// <summary>
        /// There is no caching here, so each access calls GetString again. A control that copies
        /// this value into its own text at construction keeps that copy, because .NET strings are
        /// immutable, even if a later lookup would return different text.
        /// </summary>
        public static string TextTooltipDeghostingHidePreview
        {
            // The lookup result is passed through with no null or empty check, so whatever
            // GetString produces for an absent or blank entry reaches the caller as it is.
            get { return GetString(KeyTooltipDeghostingHidePreview); }
        }

        /// <summary>
        /// The plural and singular dialog titles come from two separate keys. Nothing here takes a
        /// photo count, so the caller must decide which of the two to show.
        /// </summary>
        public static string TextTitleSelectedPhotosDialog
        {
            get { return GetString(KeyTitleSelectedPhotosDialog); }
        }

        public static string TextTitleSelectedPhotoDialog
        {
            get { return GetString(KeyTitleSelectedPhotoDialog); }
        }

        /// <summary>
        /// Returns one string even though the name speaks of several texts. No splitting happens in
        /// this getter, so any breaking of the value into separate ratio labels has to be done by
        /// whoever reads it.
        /// </summary>
        public static string TextCropRatiosTexts
        {
            get { return GetString(KeyCropRatiosTexts); }
        }

        /// <summary>
        /// Each resize choice has its own key and property. Adding a new choice means adding both a
        /// key and a matching getter, because nothing here enumerates the options.
        /// </summary>
        public static string TextResizeOptionKeepOriginal
        {
            get { return GetString(KeyResizeOptionKeepOriginal); }
        }

        public static string TextResizeOptionHalfSize
        {
            get { return GetString(KeyResizeOptionHalfSize); }
        }

        /// <summary>
        /// The figures 1024 and 800 appear only in the property and key names. No size is computed
        /// or returned here; both getters return only looked-up text.
        /// </summary>
        public static string TextResizeOptionLowRes1024
        {
            get { return GetString(KeyResizeOptionLowRes1024); }
        }

        public static string TextResizeOptionLowRes800
        {
            get { return GetString(KeyResizeOptionLowRes800); }
        }

        public static string TextResizeOptionCustom
        {
            get { return GetString(KeyResizeOptionCustom); }
        }

        /// <summary>
        /// Kept apart from TextResizeOptionCustom so the custom option's label and its no-size
        /// message can be worded independently. Both still go through the same GetString path.
        /// </summary>
        public static string TextResizeOptionCustomNoSizeSpecified
        {
            get { return GetString(KeyResizeOptionCustomNoSizeSpecified); }
        }

        /// <summary>
        /// The key name KeyTxtOK carries its own Txt prefix, and the property adds Text in front of
        /// it, giving the doubled prefix in TextTxtOK.
        /// </summary>
        public static string TextTxtOK
        {
            get { return GetString(KeyTxtOK); }
        }

        /// <summary>
        /// One of several process-button tooltips. The one at TextTooltipProcessButtonToC1 uses a
        /// separate key, so changing one does not change the other.
        /// </summary>
        public static string TextTooltipProcessButtonToPhotoshop
        {
            get { return GetString(KeyTooltipProcessButtonToPhotoshop); }
        }

        public static string TextToneMappingPluginTrial
        {
            get { return GetString(KeyToneMappingPluginTrial); }
        }

        /// <summary>
        /// Even this value is fetched through GetString rather than held as a literal. It is looked
        /// up under its key in the same way as every other text in this class.
        /// </summary>
        public static string TextUrlOrderPlugin
        {
            get { return GetString(KeyUrlOrderPlugin); }
        }

        /// <summary>
        /// The trial message and its title are separate lookups. A caller that shows both reads two
        /// properties, and each read triggers its own GetString call.
        /// </summary>
        public static string TextToneMappingPluginTrialTitle
        {
            get { return GetString(KeyToneMappingPluginTrialTitle); }
        }

        /// <summary>
        /// TextRegistrationForPmpWhileUsingPlugin and TextRegistrationPluginName read different
        /// keys. If the name is meant to appear inside the message, that composition is done by the
        /// caller, because neither getter takes an argument.
        /// </summary>
        public static string TextRegistrationForPmpWhileUsingPlugin
        {
            get { return GetString(KeyRegistrationForPmpWhileUsingPlugin); }
        }

        public static string TextRegistrationPluginName
        {
            get { return GetString(KeyRegistrationPluginName); }
        }

        /// <summary>
        /// The two resize options here follow the same one-key-per-option pattern as the resize
        /// getters above. They are declared without blank lines between them, which has no effect
        /// on behavior.
        /// </summary>
        public static string TextResizeOptionMlsStandard
        {
            get { return GetString(KeyResizeOptionMlsStandard); }
        }
        public static string TextResizeOptionMlsHiRes
        {
            get { return GetString(KeyResizeOptionMlsHiRes); }
        }
        /// <summary>
        /// The hi-res tooltip and the change notice at TextOptimizeForHighResDisplayChanged use
        /// different keys. The property names spell the setting differently, HiRes here and HighRes
        /// there, which matters when searching.
        /// </summary>
        public static string TextTooltipOptimizeForHiResScreens
        {
            get { return GetString(KeyTooltipOptimizeForHiResScreens); }
        }
        /// <summary>
        /// The two selection-tool names are independent lookups. No tool state is kept here; these
        /// getters only supply the labels.
        /// </summary>
        public static string TextSelectionToolLasso
        {
            get { return GetString(KeySelectionToolLasso); }
        }
        public static string TextSelectionToolBrush
        {
            get { return GetString(KeySelectionToolBrush); }
        }
        /// <summary>
        /// The blending and color adjustment labels come from different keys, so each can be
        /// reworded on its own without touching the other.
        /// </summary>
        public static string TextLassoApplyBlendingAdjustments
        {
            get { return GetString(KeyLassoApplyBlendingAdjustments); }
        }
        public static string TextLassoApplyColorAdjustments
        {
            get { return GetString(KeyLassoApplyColorAdjustments); }
        }
        /// <summary>
        /// Attach and detach are two lookups rather than one toggled string. The caller has to pick
        /// the one that matches the current edge state, because nothing here knows that state.
        /// </summary>
        public static string TextAttachToEdges
        {
            get { return GetString(KeyAttachToEdges); }
        }
        public static string TextDetachFromEdges
        {
            get { return GetString(KeyDetachFromEdges); }
        }
        /// <summary>
        /// Supplies only the message text. Nothing here tests connectivity, so choosing when to
        /// show this text rests entirely with the caller.
        /// </summary>
        public static string TextCheckForUpdatesErrorNoInternetConnection
        {
            get { return GetString(KeyCheckForUpdatesErrorNoInternetConnection); }
        }
        /// <summary>
        /// Stroke and lasso undo labels are kept apart so each can name its own action. Each is a
        /// single lookup with no parameters.
        /// </summary>
        public static string TextUndoStroke
        {
            get { return GetString(KeyUndoStroke); }
        }
        public static string TextUndoLasso
        {
            get { return GetString(KeyUndoLasso); }
        }
        /// <summary>
        /// The low, high and unparseable messages are three separate keys. Nothing here takes or
        /// parses a temperature, so deciding which of the three applies is left to the code that
        /// validates the value.
        /// </summary>
        public static string TextWhiteBalanceTempTooLow
        {
            get { return GetString(KeyWhiteBalanceTempTooLow); }
        }
        public static string TextWhiteBalanceTempTooHigh
        {
            get { return GetString(KeyWhiteBalanceTempTooHigh); }
        }
        public static string TextWhiteBalanceTempCantParse
        {
            get { return GetString(KeyWhiteBalanceTempCantParse); }
        }
        /// <summary>
        /// Notifications come as title and message pairs, each read from its own key. The same
        /// pattern follows for the deghosting notification just below.
        /// </summary>
        public static string TextTitleNotifPanoWithAlign
        {
            get { return GetString(KeyTitleNotifPanoWithAlign); }
        }
        public static string TextMessNotifPanoWithAlign
        {
            get { return GetString(KeyMessNotifPanoWithAlign); }
        }
        public static string TextTitleNotifDeghostingWithRE
        {
            get { return GetString(KeyTitleNotifDeghostingWithRE); }
        }
        public static string TextMessNotifDeghostingWithRE
        {
            get { return GetString(KeyMessNotifDeghostingWithRE); }
        }
        /// <summary>
        /// No and Yes button texts are separate from TextTxtOK and from the Continue and Cancel
        /// texts further down, so each dialog family can be localized on its own.
        /// </summary>
        public static string TextDialogButtonNo
        {
            get { return GetString(KeyDialogButtonNo); }
        }
        public static string TextDialogButtonYes
        {
            get { return GetString(KeyDialogButtonYes); }
        }
        /// <summary>
        /// Independent of the Yes and No button texts. A caller that builds a save-before-closing
        /// prompt combines them itself.
        /// </summary>
        public static string TextSaveBeforeClosingNote
        {
            get { return GetString(KeySaveBeforeClosingNote); }
        }
        public static string TextToneMapping
        {
            get { return GetString(KeyToneMapping); }
        }
        /// <summary>
        /// The exposure report strings that follow are separate fragments. Nothing here orders or
        /// joins them, so the sentence order in a finished report comes entirely from the code that
        /// assembles it.
        /// </summary>
        public static string TextExposureReportSpacingTooLarge
        {
            get { return GetString(KeyExposureReportSpacingTooLarge); }
        }
        public static string TextExposureReportSpacingTooNarrow
        {
            get { return GetString(KeyExposureReportSpacingTooNarrow); }
        }
        public static string TextExposureReportApertureChanged
        {
            get { return GetString(KeyExposureReportApertureChanged); }
        }
        public static string TextExposureReportIsoChanged
        {
            get { return GetString(KeyExposureReportIsoChanged); }
        }
        public static string TextExposureReportIsoTooHigh
        {
            get { return GetString(KeyExposureReportIsoTooHigh); }
        }
        public static string TextExposureReportMostOverGood
        {
            get { return GetString(KeyExposureReportMostOverGood); }
        }
        public static string TextExposureReportMostOverNotDarkEnough
        {
            get { return GetString(KeyExposureReportMostOverNotDarkEnough); }
        }
        public static string TextExposureReportIfTooDarkAddMore
        {
            get { return GetString(KeyExposureReportIfTooDarkAddMore); }
        }
        public static string TextExposureReportMostOverMayNotCover
        {
            get { return GetString(KeyExposureReportMostOverMayNotCover); }
        }
        public static string TextExposureReportBetterAddOver
        {
            get { return GetString(KeyExposureReportBetterAddOver); }
        }
        public static string TextExposureReportMostUnderGood
        {
            get { return GetString(KeyExposureReportMostUnderGood); }
        }
        public static string TextExposureReportMostUnderNotLightEnough
        {
            get { return GetString(KeyExposureReportMostUnderNotLightEnough); }
        }
        public static string TextExposureReportBrightNotCovered
        {
            get { return GetString(KeyExposureReportBrightNotCovered); }
        }
        /// <summary>
        /// Single and Multi variants of the under-exposure messages are separate keys, so their
        /// wording can differ by count. The choice between them is made by the caller, because no
        /// count is passed in here.
        /// </summary>
        public static string TextExposureReportUnderQuiteDarkSingle
        {
            get { return GetString(KeyExposureReportUnderQuiteDarkSingle); }
        }
        public static string TextExposureReportUnderQuiteDarkMulti
        {
            get { return GetString(KeyExposureReportUnderQuiteDarkMulti); }
        }
        public static string TextExposureReportUnderTooDarkSingle
        {
            get { return GetString(KeyExposureReportUnderTooDarkSingle); }
        }
        public static string TextExposureReportUnderTooDarkMulti
        {
            get { return GetString(KeyExposureReportUnderTooDarkMulti); }
        }
        /// <summary>
        /// The report's first sentence is its own key. Reading it has no effect on the other report
        /// getters, since none of these properties share state.
        /// </summary>
        public static string TextExposureReportFirstSentence
        {
            get { return GetString(KeyExposureReportFirstSentence); }
        }
        /// <summary>
        /// Image loading errors come mostly in message and title pairs.
        /// TextImageLoadingErrorFloatingPointTiff16, TextImageLoadingErrorUnsupportedFileFormat and
        /// TextImageLoadingErrorLossyDNG have no Title companion here, so a dialog for those needs
        /// its title from somewhere other than this set.
        /// </summary>
        public static string TextImageLoadingErrorTypeMismatch
        {
            get { return GetString(KeyImageLoadingErrorTypeMismatch); }
        }
        public static string TextImageLoadingErrorTypeMismatchTitle
        {
            get { return GetString(KeyImageLoadingErrorTypeMismatchTitle); }
        }
        public static string TextImageLoadingErrorMultipleHdr
        {
            get { return GetString(KeyImageLoadingErrorMultipleHdr); }
        }
        public static string TextImageLoadingErrorMultipleHdrTitle
        {
            get { return GetString(KeyImageLoadingErrorMultipleHdrTitle); }
        }
        public static string TextImageLoadingErrorFloatingPointTiff16
        {
            get { return GetString(KeyImageLoadingErrorFloatingPointTiff16); }
        }
        public static string TextImageLoadingErrorUnsupportedFileFormat
        {
            get { return GetString(KeyImageLoadingErrorUnsupportedFileFormat); }
        }
        public static string TextImageLoadingErrorLossyDNG
        {
            get { return GetString(KeyImageLoadingErrorLossyDNG); }
        }
        /// <summary>
        /// Bps and Spp are used exactly as the key names spell them. Each has its own message and
        /// title getter.
        /// </summary>
        public static string TextImageLoadingErrorMismatchBps
        {
            get { return GetString(KeyImageLoadingErrorMismatchBps); }
        }
        public static string TextImageLoadingErrorMismatchBpsTitle
        {
            get { return GetString(KeyImageLoadingErrorMismatchBpsTitle); }
        }
        public static string TextImageLoadingErrorMismatchSpp
        {
            get { return GetString(KeyImageLoadingErrorMismatchSpp); }
        }
        public static string TextImageLoadingErrorMismatchSppTitle
        {
            get { return GetString(KeyImageLoadingErrorMismatchSppTitle); }
        }
        /// <summary>
        /// The two tone mapping errors are single messages with no Title counterpart among these
        /// properties.
        /// </summary>
        public static string TextImageToneMappingErrorInconsistentValues
        {
            get { return GetString(KeyImageToneMappingErrorInconsistentValues); }
        }
        public static string TextImageToneMappingErrorBadBitDepth
        {
            get { return GetString(KeyImageToneMappingErrorBadBitDepth); }
        }
        /// <summary>
        /// Preset thumbnail names are looked up one key per preset. Adding a preset label means
        /// adding both a key and a getter, because nothing here builds names from parts.
        /// </summary>
        public static string TextPresetThumbnailsToneBalancerArchitecture3
        {
            get { return GetString(KeyPresetThumbnailsToneBalancerArchitecture3); }
        }
        public static string TextOptimizeForHighResDisplayChanged
        {
            get { return GetString(KeyOptimizeForHighResDisplayChanged); }
        }
        public static string TextWhiteBalanceMultipleItem
        {
            get { return GetString(KeyWhiteBalanceMultipleItem); }
        }
        /// <summary>
        /// The batch plugin button labels and their tooltips are four separate keys. Rewording a
        /// button does not change its tooltip.
        /// </summary>
        public static string TextBatchPluginTitlePreview
        {
            get { return GetString(KeyBatchPluginTitlePreview); }
        }
        public static string TextBatchPluginButtonChooseExistingPreset
        {
            get { return GetString(KeyBatchPluginButtonChooseExistingPreset); }
        }
        public static string TextBatchPluginButtonChooseNewPreset
        {
            get { return GetString(KeyBatchPluginButtonChooseNewPreset); }
        }
        public static string TextBatchPluginTooltipChooseExistingPreset
        {
            get { return GetString(KeyBatchPluginTooltipChooseExistingPreset); }
        }
        public static string TextBatchPluginTooltipChooseNewPreset
        {
            get { return GetString(KeyBatchPluginTooltipChooseNewPreset); }
        }
        /// <summary>
        /// A separate key from TextExposureReportIfTooDarkAddMore, so the two alternatives can be
        /// worded independently. The caller decides which one applies.
        /// </summary>
        public static string TextExposureReportIfTooDarkOrISO400
        {
            get { return GetString(KeyExposureReportIfTooDarkOrISO400); }
        }
        public static string TextExposureReportIncreaseISO
        {
            get { return GetString(KeyExposureReportIncreaseISO); }
        }
        public static string TextTooltipProcessButtonToC1
        {
            get { return GetString(KeyTooltipProcessButtonToC1); }
        }
        public static string TextImageLoadingErrorHdrForBracketed
        {
            get { return GetString(KeyImageLoadingErrorHdrForBracketed); }
        }
        /// <summary>
        /// The mask dialog text and the load, invalid and save errors are all distinct keys.
        /// TextBatchGhostingMaskFileErrorLoad, below, is separate from the non-batch load error, so
        /// the two can differ.
        /// </summary>
        public static string TextGhostingMaskFileDialogMask
        {
            get { return GetString(KeyGhostingMaskFileDialogMask); }
        }
        public static string TextGhostingMaskFileErrorLoad
        {
            get { return GetString(KeyGhostingMaskFileErrorLoad); }
        }
        public static string TextGhostingMaskFileErrorInvalid
        {
            get { return GetString(KeyGhostingMaskFileErrorInvalid); }
        }
        public static string TextBatchGhostingMaskFileErrorLoad
        {
            get { return GetString(KeyBatchGhostingMaskFileErrorLoad); }
        }
        public static string TextGhostingMaskFileErrorSave
        {
            get { return GetString(KeyGhostingMaskFileErrorSave); }
        }
        /// <summary>
        /// Supplies only the message. Nothing here checks or counts mask images.
        /// </summary>
        public static string TextMsgBatchErrTooManyMaskImgs
        {
            get { return GetString(KeyMsgBatchErrTooManyMaskImgs); }
        }
        public static string TextTooltipDeghostingSaveMaskButton
        {
            get { return GetString(KeyTooltipDeghostingSaveMaskButton); }
        }
        public static string TextTooltipDeghostingLoadMaskButton
        {
            get { return GetString(KeyTooltipDeghostingLoadMaskButton); }
        }
        public static string TextDeghostingApplyButton
        {
            get { return GetString(KeyDeghostingApplyButton); }
        }
        /// <summary>
        /// The batch preview dialog text is split into two paragraph keys. Any joining of the
        /// paragraphs, with whatever separator is wanted, is done by the reader.
        /// </summary>
        public static string TextBatchPreviewDialogParagraph1
        {
            get { return GetString(KeyBatchPreviewDialogParagraph1); }
        }
        public static string TextBatchPreviewDialogParagraph2
        {
            get { return GetString(KeyBatchPreviewDialogParagraph2); }
        }
        public static string TextBatchPreviewBracketsAutoLoaded
        {
            get { return GetString(KeyBatchPreviewBracketsAutoLoaded); }
        }
        public static string TextBatchPreviewReturnToBatch
        {
            get { return GetString(KeyBatchPreviewReturnToBatch); }
        }
        public static string TextBatchPreviewGoToBatch
        {
            get { return GetString(KeyBatchPreviewGoToBatch); }
        }
        public static string TextBatchPreviewNext
        {
            get { return GetString(KeyBatchPreviewNext); }
        }
        /// <summary>
        /// The some-sets and all-sets errors each have a title and a text key. Which pair to show
        /// depends on how many sets failed, and that count is not known here.
        /// </summary>
        public static string TextBatchPreviewErrorSomeSetsTitle
        {
            get { return GetString(KeyBatchPreviewErrorSomeSetsTitle); }
        }
        public static string TextBatchPreviewErrorSomeSetsText
        {
            get { return GetString(KeyBatchPreviewErrorSomeSetsText); }
        }
        public static string TextBatchPreviewErrorAllSetsTitle
        {
            get { return GetString(KeyBatchPreviewErrorAllSetsTitle); }
        }
        public static string TextBatchPreviewErrorAllSetsText
        {
            get { return GetString(KeyBatchPreviewErrorAllSetsText); }
        }
        /// <summary>
        /// The 8-bit and 16-bit labels are independent lookups with no bit depth passed in.
        /// </summary>
        public static string TextDng8BitLabel
        {
            get { return GetString(KeyDng8BitLabel); }
        }
        public static string TextDng16BitLabel
        {
            get { return GetString(KeyDng16BitLabel); }
        }
        public static string TextBatchPreviewNotifPreviewTitle
        {
            get { return GetString(KeyBatchPreviewNotifPreviewTitle); }
        }
        public static string TextBatchPreviewNotifPreviewText
        {
            get { return GetString(KeyBatchPreviewNotifPreviewText); }
        }
        /// <summary>
        /// Continue and Cancel are separate from the Yes, No and OK texts above and from the quit
        /// dialog buttons below, even where the wording may match.
        /// </summary>
        public static string TextContinueButtonText
        {
            get { return GetString(KeyContinueButtonText); }
        }
        public static string TextCancelButtonText
        {
            get { return GetString(KeyCancelButtonText); }
        }
        /// <summary>
        /// The settings-lost warning and the abandon-settings warning are different keys. A dialog
        /// that shows both reads them separately.
        /// </summary>
        public static string TextBatchPreviewWarningSettingsLost
        {
            get { return GetString(KeyBatchPreviewWarningSettingsLost); }
        }
        public static string TextBatchPreviewWarningAbandonSettings
        {
            get { return GetString(KeyBatchPreviewWarningAbandonSettings); }
        }
        /// <summary>
        /// The preset and HDR tooltips for saving in XMP are kept apart so each can describe its
        /// own target.
        /// </summary>
        public static string TextTooltipSaveInXmpPreset
        {
            get { return GetString(KeyTooltipSaveInXmpPreset); }
        }
        public static string TextTooltipSaveInXmpHdr
        {
            get { return GetString(KeyTooltipSaveInXmpHdr); }
        }
        /// <summary>
        /// The no-presets and not-all-presets messages are distinct. Telling the two cases apart is
        /// left to the caller.
        /// </summary>
        public static string TextBatchPreviewNoPresetsSet
        {
            get { return GetString(KeyBatchPreviewNoPresetsSet); }
        }
        public static string TextBatchPreviewNotAllPresetsSet
        {
            get { return GetString(KeyBatchPreviewNotAllPresetsSet); }
        }
        /// <summary>
        /// Each edit kind has its own undo and redo pair instead of one label with a parameter.
        /// Adding a new undoable action means adding two keys and two getters.
        /// </summary>
        public static string TextMenuCropUndo
        {
            get { return GetString(KeyMenuCropUndo); }
        }
        public static string TextMenuCropRedo
        {
            get { return GetString(KeyMenuCropRedo); }
        }
        public static string TextMenuResizeUndo
        {
            get { return GetString(KeyMenuResizeUndo); }
        }
        public static string TextMenuResizeRedo
        {
            get { return GetString(KeyMenuResizeRedo); }
        }
        public static string TextMenuRotateUndo
        {
            get { return GetString(KeyMenuRotateUndo); }
        }
        public static string TextMenuRotateRedo
        {
            get { return GetString(KeyMenuRotateRedo); }
        }
        public static string TextMenuWatermarkUndo
        {
            get { return GetString(KeyMenuWatermarkUndo); }
        }
        public static string TextMenuWatermarkRedo
        {
            get { return GetString(KeyMenuWatermarkRedo); }
        }
        public static string TextTooltipWatermarkResetDefault
        {
            get { return GetString(KeyTooltipWatermarkResetDefault); }
        }
        /// <summary>
        /// These are word fragments for a composed sentence: a conjunction, and singular and plural
        /// forms of option, them and box. Nothing here takes a count or joins the fragments, so
        /// picking each form and building the sentence happen where they are read.
        /// </summary>
        public static string TextBatchPreviewKeepMergeOptionsWordAnd
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsWordAnd); }
        }
        public static string TextBatchPreviewKeepMergeOptionsWordOptionSingular
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsWordOptionSingular); }
        }
        public static string TextBatchPreviewKeepMergeOptionsWordOptionPlural
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsWordOptionPlural); }
        }
        public static string TextBatchPreviewKeepMergeOptionsWordThemSingular
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsWordThemSingular); }
        }
        public static string TextBatchPreviewKeepMergeOptionsWordThemPlural
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsWordThemPlural); }
        }
        public static string TextBatchPreviewKeepMergeOptionsWordBoxSingular
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsWordBoxSingular); }
        }
        public static string TextBatchPreviewKeepMergeOptionsWordBoxPlural
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsWordBoxPlural); }
        }
        /// <summary>
        /// The full list of names is one more standalone lookup. Any formatting that inserts names
        /// into it happens outside this getter.
        /// </summary>
        public static string TextBatchPreviewKeepMergeOptionsAllNames
        {
            get { return GetString(KeyBatchPreviewKeepMergeOptionsAllNames); }
        }
        /// <summary>
        /// The next, go-to-batch and previous tooltips are separate from the button labels
        /// TextBatchPreviewNext and TextBatchPreviewGoToBatch above. Relabeling a button does not
        /// change its tooltip.
        /// </summary>
        public static string TextTooltipPreviewNextButton
        {
            get { return GetString(KeyTooltipPreviewNextButton); }
        }
        public static string TextTooltipPreviewGoToBatchButton
        {
            get { return GetString(KeyTooltipPreviewGoToBatchButton); }
        }
        public static string TextTooltipPreviewPreviousButton
        {
            get { return GetString(KeyTooltipPreviewPreviousButton); }
        }
        public static string TextMenuToneMappingUndo
        {
            get { return GetString(KeyMenuToneMappingUndo); }
        }
        public static string TextMenuToneMappingRedo
        {
            get { return GetString(KeyMenuToneMappingRedo); }
        }
        /// <summary>
        /// The quit dialog has its own Quit and Cancel button keys. They are distinct from
        /// TextCancelButtonText, so the two cancel labels can be localized differently.
        /// </summary>
        public static string TextBatchPreviewQuitDialogTitle
        {
            get { return GetString(KeyBatchPreviewQuitDialogTitle); }
        }
        public static string TextBatchPreviewQuitDialogText
        {
            get { return GetString(KeyBatchPreviewQuitDialogText); }
        }
        public static string TextBatchPreviewQuitDialogQuitButton
        {
            get { return GetString(KeyBatchPreviewQuitDialogQuitButton); }
        }
        public static string TextBatchPreviewQuitDialogCancelButton
        {
            get { return GetString(KeyBatchPreviewQuitDialogCancelButton); }
        }
        public static string TextMenuReduceCAUndo
        {
            get { return GetString(KeyMenuReduceCAUndo); }
        }
        public static string TextMenuReduceCARedo
        {
            get { return GetString(KeyMenuReduceCARedo); }
        }
        public static string TextMenuReduceNoiseUndo
        {
            get { return GetString(KeyMenuReduceNoiseUndo); }
        }
        public static string TextMenuReduceNoiseRedo
        {
            get { return GetString(KeyMenuReduceNoiseRedo); }
        }
        /// <summary>
        /// Only the message text comes from here. Nothing in this getter identifies which set
        /// failed.
        /// </summary>
        public static string TextBatchPreviewErrorProcessingSet
        {
            get { return GetString(KeyBatchPreviewErrorProcessingSet); }
        }
        public static string TextBatchPreviewTitle
        {
            get { return GetString(KeyBatchPreviewTitle); }
        }
        /// <summary>
        /// The nothing-to-undo and nothing-to-redo texts are fallbacks, separate from the
        /// per-action undo and redo pairs.
        /// </summary>
        public static string TextMenuNothingToUndo
        {
            get { return GetString(KeyMenuNothingToUndo); }
        }
        public static string TextMenuNothingToRedo
        {
            get { return GetString(KeyMenuNothingToRedo); }
        }
        public static string TextMenuFinishingTouchUndo
        {
            get { return GetString(KeyMenuFinishingTouchUndo); }
        }
        public static string TextMenuFinishingTouchRedo
        {
            get { return GetString(KeyMenuFinishingTouchRedo); }
        }
        public static string TextPresetThumbnailsAverage
        {
            get { return GetString(KeyPresetThumbnailsAverage); }
        }
        /// <summary>
        /// The photogrammetry preset names parallel the general preset thumbnails but read their
        /// own keys. Changing a general preset name does not change its photogrammetry counterpart.
        /// </summary>
        public static string TextPresetThumbnailsPhotogrammetryEnhancerDefault
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryEnhancerDefault); }
        }
        public static string TextPresetThumbnailsPhotogrammetryFusionDefault
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryFusionDefault); }
        }
        public static string TextPresetThumbnailsPhotogrammetryContrastOptimizerDefault
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryContrastOptimizerDefault); }
        }
        public static string TextPresetThumbnailsPhotogrammetryToneBalancerDefault
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryToneBalancerDefault); }
        }
        public static string TextPresetThumbnailsPhotogrammetryCompressorDefault
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryCompressorDefault); }
        }
        public static string TextPresetThumbnailsPhotogrammetryFusionIntensive
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryFusionIntensive); }
        }
        public static string TextPresetThumbnailsPhotogrammetryEnhancerEnhanced
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryEnhancerEnhanced); }
        }
        public static string TextPresetThumbnailsPhotogrammetryOptimizerEnhanced2
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryOptimizerEnhanced2); }
        }
        public static string TextPresetThumbnailsPhotogrammetryRealisticInterior2
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryRealisticInterior2); }
        }
        public static string TextPresetThumbnailsPhotogrammetryEnhancerPainterly
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryEnhancerPainterly); }
        }
        public static string TextPresetThumbnailsPhotogrammetryOptimizerVibrant
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryOptimizerVibrant); }
        }
        public static string TextPresetThumbnailsPhotogrammetryAverage
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryAverage); }
        }
        public static string TextPresetThumbnailsPhotogrammetryEnhancerBlackAndWhite
        {
            get { return GetString(KeyPresetThumbnailsPhotogrammetryEnhancerBlackAndWhite); }
        }
        /// <summary>
        /// The lens sample button tooltip and the lens combo box tooltip are two lookups with no
        /// shared state.
        /// </summary>
        public static string TextTooltipBatchLoadLensSample
        {
            get { return GetString(KeyTooltipBatchLoadLensSample); }
        }
        public static string TextTooltipBatchLensComboBox
        {
            get { return GetString(KeyTooltipBatchLensComboBox); }
        }
        /// <summary>
        /// Copy and remove for HDR crop are separate menu texts. The copy-crop error's message is
        /// declared before its title, the reverse of the image loading pairs; declaration order has
        /// no effect on behavior.
        /// </summary>
        public static string TextMenuHdrCropCopy
        {
            get { return GetString(KeyMenuHdrCropCopy); }
        }
        public static string TextMenuHdrCropRemove
        {
            get { return GetString(KeyMenuHdrCropRemove); }
        }
        public static string TextErrorCopyCropMessage
        {
            get { return GetString(KeyErrorCopyCropMessage); }
        }
        public static string TextErrorCopyCropTitle
        {
            get { return GetString(KeyErrorCopyCropTitle); }
        }
        /// <summary>
        /// Each HDR inspector control has its own tooltip key. No exposure, zoom or range values
        /// are computed here, only the text.
        /// </summary>
        public static string TextTooltipHdrInspectorButtonExposureDown
        {
            get { return GetString(KeyTooltipHdrInspectorButtonExposureDown); }
        }
        public static string TextTooltipHdrInspectorButtonExposureUp
        {
            get { return GetString(KeyTooltipHdrInspectorButtonExposureUp); }
        }
        public static string TextTooltipHdrInspectorButtonZoomIn
        {
            get { return GetString(KeyTooltipHdrInspectorButtonZoomIn); }
        }
        public static string TextTooltipHdrInspectorButtonZoomOut
        {
            get { return GetString(KeyTooltipHdrInspectorButtonZoomOut); }
        }
        public static string TextTooltipHdrInspectorButtonHistogram
        {
            get { return GetString(KeyTooltipHdrInspectorButtonHistogram); }
        }
        public static string TextTooltipHdrInspectorButtonSaveHdr
        {
            get { return GetString(KeyTooltipHdrInspectorButtonSaveHdr); }
        }
        public static string TextTooltipHdrInspectorButtonToneMap
        {
            get { return GetString(KeyTooltipHdrInspectorButtonToneMap); }
        }
        public static string TextTooltipHdrInspectorComboIncrement
        {
            get { return GetString(KeyTooltipHdrInspectorComboIncrement); }
        }
        public static string TextTooltipHdrInspectorLabelExposure
        {
            get { return GetString(KeyTooltipHdrInspectorLabelExposure); }
        }
        public static string TextTooltipHdrInspectorLabelLumValCd
        {
            get { return GetString(KeyTooltipHdrInspectorLabelLumValCd); }
        }
        public static string TextTooltipHdrInspectorLabelLumVal
        {
            get { return GetString(KeyTooltipHdrInspectorLabelLumVal); }
        }
        public static string TextTooltipHdrInspectorLabelLumPerc
        {
            get { return GetString(KeyTooltipHdrInspectorLabelLumPerc); }
        }
        public static string TextTooltipHdrInspectorLabelRange
        {
            get { return GetString(KeyTooltipHdrInspectorLabelRange); }
        }
        /// <summary>
        /// Returns a single string. Despite the name, no splitting on colons happens in this
        /// getter, so callers that need separate color names must split the value themselves.
        /// </summary>
        public static string TextRgbColorsStringsColonSeparated
        {
            get { return GetString(KeyRgbColorsStringsColonSeparated); }
        }
        public static string TextTooltipHdrInspectorLabelsRGB
        {
            get { return GetString(KeyTooltipHdrInspectorLabelsRGB); }
        }
        /// <summary>
        /// The mode button text and the customization mode tooltips and names that follow are
        /// independent keys. The radio tooltips and the mode names are separate, so a mode's label
        /// and its tooltip can be worded differently.
        /// </summary>
        public static string TextMainFormModeButton
        {
            get { return GetString(KeyMainFormModeButton); }
        }
        public static string TextTooltipHdrAdjust
        {
            get { return GetString(KeyTooltipHdrAdjust); }
        }
        public static string TextTooltipCustomizationModeRadioLandscape
        {
            get { return GetString(KeyTooltipCustomizationModeRadioLandscape); }
        }
        public static string TextTooltipCustomizationModeRadioRE
        {
            get { return GetString(KeyTooltipCustomizationModeRadioRE); }
        }
        public static string TextTooltipCustomizationModeRadioPhotogrammetry
        {
            get { return GetString(KeyTooltipCustomizationModeRadioPhotogrammetry); }
        }
        public static string TextTooltipCustomizationModeShowNoMoreButton
        {
            get { return GetString(KeyTooltipCustomizationModeShowNoMoreButton); }
        }
        public static string TextBatchReportApplySmallestCrop
        {
            get { return GetString(KeyBatchReportApplySmallestCrop); }
        }
        /// <summary>
        /// A single label lookup with no value formatting. Any number shown beside it is added by
        /// the caller.
        /// </summary>
        public static string TextHdrInspectorFstops
        {
            get { return GetString(KeyHdrInspectorFstops); }
        }
        public static string TextCustomizationModePhotography
        {
            get { return GetString(KeyCustomizationModePhotography); }
        }
        public static string TextCustomizationModeRealEstate
        {
            get { return GetString(KeyCustomizationModeRealEstate); }
        }
        public static string TextCustomizationModePhotogrammetry
        {
            get { return GetString(KeyCustomizationModePhotogrammetry); }
        }
        /// <summary>
        /// These properties drop the Text prefix used above. They still follow the same one-key
        /// lookup pattern.
        /// </summary>
        public static string BlendingImage1
        {
            get { return GetString(KeyBlendingImage1); }
        }
        public static string BlendingImage2
        {
            get { return GetString(KeyBlendingImage2); }
        }
        /// <summary>
        /// Another lookup without the Text prefix, read from KeyOverwrittenLblTrialFormOrder.
        /// </summary>
        public static string OverwrittenLblTrialFormOrder
        {
            get { return GetString(KeyOverwrittenLblTrialFormOrder); }
        }
        /// <summary>
        /// From here on, the property names use the prefix Tooltip while their keys use ToolTip
        /// with a capital T. A search that is case-sensitive on the property name will not match
        /// the key.
        /// </summary>
        public static string TooltipCheckAlign
        {
            get { return GetString(KeyToolTipCheckAlign); }
        }

        public static string TooltipAlignOption1
        {
            get { return GetString(KeyToolTipAlignOption1); }
        }

        public static string TooltipAlignOption2
        {
            get { return GetString(KeyToolTipAlignOption2); }
        }

        /// <summary>
        /// Reads KeyToolTipAlignCrop, the same key as TooltipAlignCrop at the end of this class.
        /// Both properties therefore return the same text, and changing that key's text changes
        /// both.
        /// </summary>
        public static string TooltipAlignCrop1
        {
            get { return GetString(KeyToolTipAlignCrop); }
        }

        public static string TooltipPrefBatchSticky
        {
            get { return GetString(KeyToolTipPrefBatchSticky); }
        }


        /// <summary>
        /// The two file threshold tooltips are separate keys. No threshold value is read or applied
        /// here.
        /// </summary>
        public static string TooltipPrefFileThreshold1
        {
            get { return GetString(KeyToolTipPrefFileThreshold1); }
        }

        public static string TooltipPrefFileThreshold2
        {
            get { return GetString(KeyToolTipPrefFileThreshold2); }
        }

        /// <summary>
        /// The raw preference tooltips for white balance, color space and quality each come from
        /// their own key.
        /// </summary>
        public static string TooltipPrefRawWB
        {
            get { return GetString(KeyToolTipPrefRawWB); }
        }

        public static string TooltipPrefRawColorSpace
        {
            get { return GetString(KeyToolTipPrefRawColorSpace); }
        }

        public static string TooltipPrefRawQuality
        {
            get { return GetString(KeyToolTipPrefRawQuality); }
        }



        /// <summary>
        /// The force-missing and force-always tooltips are separate lookups, so each mode can be
        /// described independently.
        /// </summary>
        public static string TooltipEVSpacingForceMissing
        {
            get { return GetString(KeyToolTipEVSpacingForceMissing); }
        }

        public static string TooltipEVSpacingForceAlways
        {
            get { return GetString(KeyToolTipEVSpacingForceAlways); }
        }

        public static string TooltipLinear
        {
            get { return GetString(KeyToolTipLinear); }
        }

        public static string TooltipHDRColorSpace
        {
            get { return GetString(KeyToolTipHDRColorSpace); }
        }

        public static string TooltipStripProcessing
        {
            get { return GetString(KeyToolTipStripProcessing); }
        }


        /// <summary>
        /// Each shortcut tooltip reads its own key. No key combinations are defined here, only the
        /// tooltip text.
        /// </summary>
        public static string TooltipShortcutLoadPhotos
        {
            get { return GetString(KeyToolTipShortcutLoadPhotos); }
        }

        public static string TooltipShortcutTonemapping
        {
            get { return GetString(KeyToolTipShortcutTonemapping); }
        }

        public static string TooltipShortcutSaveSettings
        {
            get { return GetString(KeyToolTipShortcutSaveSettings); }
        }

        public static string TooltipShortcutViewSettings
        {
            get { return GetString(KeyToolTipShortcutViewSettings); }
        }

        public static string TooltipShortcutBatch
        {
            get { return GetString(KeyToolTipShortcutBatch); }
        }

        public static string TooltipShortcutBatchSingle
        {
            get { return GetString(KeyToolTipShortcutBatchSingle); }
        }

        public static string TooltipShortcutTutorial
        {
            get { return GetString(KeyToolTipShortcutTutorial); }
        }

        /// <summary>
        /// The key here is KeyPctVignette, with no ToolTip prefix, unlike most tooltips in this
        /// stretch. The same holds for KeyCmbFormat, KeyOptSame and KeyCmbKmax below.
        /// </summary>
        public static string TooltipPctVignette
        {
            get { return GetString(KeyPctVignette); }
        }

        public static string TooltipCmbFormat
        {
            get { return GetString(KeyCmbFormat); }
        }

        public static string TooltipOptSame
        {
            get { return GetString(KeyOptSame); }
        }


        /// <summary>
        /// The property abbreviates Check as Chk, but the key is spelled out as
        /// KeyToolTipCheckProcessSubfolders.
        /// </summary>
        public static string TooltipChkProcessSubfolders
        {
            get { return GetString(KeyToolTipCheckProcessSubfolders); }
        }

        public static string TooltipProcessSubfoldersOptions
        {
            get { return GetString(KeyToolTipProcessSubfoldersOptions); }
        }

        /// <summary>
        /// Reads KeyCmbKmax directly, with no prefix on the key.
        /// </summary>
        public static string TooltipCmbKmax
        {
            get { return GetString(KeyCmbKmax); }
        }

        /// <summary>
        /// Duplicates the lookup in TooltipAlignCrop1. Both getters read KeyToolTipAlignCrop, so
        /// either one can be used and the result is the same text.
        /// </summary>
        public static string TooltipAlignCrop
        {
            get { return GetString(KeyToolTipAlignCrop); }
        }
    }
}
