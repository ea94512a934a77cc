/*
 * Exposes localized interface text as read-only static properties of the partial LocalText class,
 * each one returning exactly one GetString call on a Key constant. Nothing is stored here. Every
 * property read performs a fresh lookup, so a caller that keeps the returned string keeps whatever
 * GetString gave at that moment. Only TextAllPresets chooses between two keys, and it checks
 * RegistryAccess.IsPhotogrammetryMode on each read. Most property names mirror their key names
 * with Text replaced by Key, but several pairs differ, so trace a string by its key rather than by
 * its property name.
 */
namespace Photomatix.Misc
{
	public partial class LocalText
	{
		/// <summary>
		/// These properties only fetch text; none of them formats or fills in arguments. If a
		/// returned message contains placeholders, the caller that shows it must substitute them.
		/// </summary>
		public static string TextMsgErrBlendingProcess => GetString(KeyMsgErrBlendingProcess);

		public static string TextMsgErrOpenHelp => GetString(KeyMsgErrOpenHelp);

		public static string TextMsgErrLoadingFile => GetString(KeyMsgErrLoadingFile);

		public static string TextMsgErrProcessTM => GetString(KeyMsgErrProcessTM);

		public static string TextMsgNotEnoughMemory => GetString(KeyMsgNotEnoughMemory);

		public static string TextMsgRegErrCD => GetString(KeyMsgRegErrCD);

		public static string TextExportDefaultProgram => GetString(KeyExportDefaultProgram);

		public static string TextToolTipUseXMPSettingsFile => GetString(KeyToolTipUseXMPSettingsFile);

		public static string TextAutoFindBracketedSets => GetString(KeyAutoFindBracketedSets);

		public static string TextBracketSelectImagesAtATime => GetString(KeyBracketSelectImagesAtATime);

		public static string TextBatchUsingXMPFile => GetString(KeyBatchUsingXMPFile);

		public static string TextBatchNoXMPFileFound => GetString(KeyBatchNoXMPFileFound);

		public static string TextMsgBatchErrNoSetsFound => GetString(KeyMsgBatchErrNoSetsFound);

		public static string TextMsgBatchWarnStripAlign => GetString(KeyMsgBatchWarnStripAlign);

		public static string TextTooltipToneCompressorSldBrightness => GetString(KeyTooltipToneCompressorSldBrightness);

		public static string TextTooltipToneCompressorSldTonalRange => GetString(KeyTooltipToneCompressorSldTonalRange);

		public static string TextTooltipToneCompressorSldContrastAdaptation => GetString(KeyTooltipToneCompressorSldContrastAdaptation);

		public static string TextMsgErrLoadThumb => GetString(KeyMsgErrLoadThumb);

		public static string TextToneMapCancel => GetString(KeyToneMapCancel);

		public static string TextMsgErrSaveFile => GetString(KeyMsgErrSaveFile);

		/// <summary>
		/// TextMsgErrSaveFileReason uses its own key, separate from TextMsgErrSaveFile above it.
		/// The two lookups are independent, so editing one key's text never changes the other. A
		/// caller that wants both must read and combine them itself.
		/// </summary>
		public static string TextMsgErrSaveFileReason => GetString(KeyMsgErrSaveFileReason);

		public static string TextMsgOverwriteFilePrompt => GetString(KeyMsgOverwriteFilePrompt);

		public static string TextFileExistsTitle => GetString(KeyFileExistsTitle);

		public static string TextUnknownFileFormat => GetString(KeyUnknownFileFormat);

		public static string TextExportProgramNotFound => GetString(KeyExportProgramNotFound);

		/// <summary>
		/// The eleven ordinal-named properties from First through Ninth, plus Frame and Last, are
		/// separate lookups. Nothing here turns a position number into the matching property. A
		/// caller that picks one by index, for example 3 for TextTxtThird, has to do that mapping
		/// itself.
		/// </summary>
		public static string TextTxtFirst => GetString(KeyTxtFirst);

		public static string TextTxtSecond => GetString(KeyTxtSecond);

		public static string TextTxtThird => GetString(KeyTxtThird);

		public static string TextTxtFourth => GetString(KeyTxtFourth);

		public static string TextTxtFifth => GetString(KeyTxtFifth);

		public static string TextTxtSixth => GetString(KeyTxtSixth);

		public static string TextTxtSeventh => GetString(KeyTxtSeventh);

		public static string TextTxtEighth => GetString(KeyTxtEighth);

		public static string TextTxtNinth => GetString(KeyTxtNinth);

		public static string TextTxtFrame => GetString(KeyTxtFrame);

		public static string TextTxtLast => GetString(KeyTxtLast);

		/// <summary>
		/// There is one key for the none case and one for the one case. Choosing between them from
		/// a selection count, for example 0 versus 1, happens in the caller, since no count is
		/// examined here.
		/// </summary>
		public static string TextMsgBatchErrPartSelNone => GetString(KeyMsgBatchErrPartSelNone);

		public static string TextMsgBatchErrPartSelOne => GetString(KeyMsgBatchErrPartSelOne);

		public static string TextBatchAdvSelHelpAuto => GetString(KeyBatchAdvSelHelpAuto);

		public static string TextBatchAdvSelHelpPartial => GetString(KeyBatchAdvSelHelpPartial);

		public static string TextMsgBatchQueryPartialFolderSelect => GetString(KeyMsgBatchQueryPartialFolderSelect);

		public static string TextMsgBatchCombinationInfo => GetString(KeyMsgBatchCombinationInfo);

		public static string TextMsgBatchNotEnoughImages => GetString(KeyMsgBatchNotEnoughImages);

		public static string TextTooltipProcessButtonToLightroom => GetString(KeyTooltipProcessButtonToLightroom);

		public static string TextButtonProcessToLightroom => GetString(KeyButtonProcessToLightroom);

		/// <summary>
		/// This property has no Text prefix, unlike most of its neighbours, although its key still
		/// follows the Key-plus-name pattern. Search for it under the Tooltip prefix.
		/// </summary>
		public static string TooltipColorSaturation => GetString(KeyTooltipColorSaturation);

		public static string TextBuiltinPresetNamesDetailsEnhancer => GetString(KeyBuiltinPresetNamesDetailsEnhancer);

		public static string TextBuiltinPresetNamesToneCompressor => GetString(KeyBuiltinPresetNamesToneCompressor);

		public static string TextBuiltinPresetNamesAdjust => GetString(KeyBuiltinPresetNamesAdjust);

		/// <summary>
		/// The short list is read from its own key rather than being cut down from
		/// TextBuiltinPresetNamesAdjust. The two texts can therefore diverge, and each must be
		/// edited separately.
		/// </summary>
		public static string TextBuiltinPresetNamesAdjustShortList => GetString(KeyBuiltinPresetNamesAdjustShortList);

		public static string TextShowPreview => GetString(KeyShowPreview);

		/// <summary>
		/// Singular and plural come from two keys. Picking one for a duration, for example 1 versus
		/// 2, is the caller's job, because nothing here looks at a number.
		/// </summary>
		public static string TextTxtDurationSecond => GetString(KeyTxtDurationSecond);

		public static string TextTxtDurationSeconds => GetString(KeyTxtDurationSeconds);

		public static string TextTxtCopiedToClipboard => GetString(KeyTxtCopiedToClipboard);

		public static string TextMsgBatchQueryRawBlending => GetString(KeyMsgBatchQueryRawBlending);

		public static string TextMsgBatchReducingNoise => GetString(KeyMsgBatchReducingNoise);

		/// <summary>
		/// As with TooltipColorSaturation, these two naming tooltips drop the Text prefix from the
		/// property name only. The keys keep the usual Key prefix.
		/// </summary>
		public static string TooltipPrefNamingConcatenated => GetString(KeyTooltipPrefNamingConcatenated);

		public static string TooltipPrefNamingAutoSuffix => GetString(KeyTooltipPrefNamingAutoSuffix);

		public static string TextRequiresAtLeastTwoImages => GetString(KeyRequiresAtLeastTwoImages);

		/// <summary>
		/// Each preset thumbnail label is its own lookup. Numbered variants such as Grunge2 or
		/// Creative3 have separate keys and are not built from their base name, so adding a variant
		/// means adding both a key and a property.
		/// </summary>
		public static string TextPresetThumbnailsEnhancerDefault => GetString(KeyPresetThumbnailsEnhancerDefault);

		public static string TextPresetThumbnailsCompressorDefault => GetString(KeyPresetThumbnailsCompressorDefault);

		public static string TextPresetThumbnailsFusionDefault => GetString(KeyPresetThumbnailsFusionDefault);

		public static string TextPresetThumbnailsEnhancerPainterly => GetString(KeyPresetThumbnailsEnhancerPainterly);

		public static string TextPresetThumbnailsEnhancerGrunge => GetString(KeyPresetThumbnailsEnhancerGrunge);

		public static string TextPresetThumbnailsEnhancerGrunge2 => GetString(KeyPresetThumbnailsEnhancerGrunge2);

		public static string TextPresetThumbnailsEnhancerCreative => GetString(KeyPresetThumbnailsEnhancerCreative);

		public static string TextPresetThumbnailsEnhancerCreative2 => GetString(KeyPresetThumbnailsEnhancerCreative2);

		public static string TextPresetThumbnailsEnhancerCreative3 => GetString(KeyPresetThumbnailsEnhancerCreative3);

		public static string TextPresetThumbnailsEnhancerEnhanced => GetString(KeyPresetThumbnailsEnhancerEnhanced);

		public static string TextPresetThumbnailsEnhancerSmooth => GetString(KeyPresetThumbnailsEnhancerSmooth);

		public static string TextPresetThumbnailsEnhancerSmooth2 => GetString(KeyPresetThumbnailsEnhancerSmooth2);

		public static string TextPresetThumbnailsEnhancerBlackAndWhite => GetString(KeyPresetThumbnailsEnhancerBlackAndWhite);

		public static string TextPresetThumbnailsCompressorDeep => GetString(KeyPresetThumbnailsCompressorDeep);

		public static string TextPresetThumbnailsFusionAdjusted => GetString(KeyPresetThumbnailsFusionAdjusted);

		public static string TextPresetThumbnailsFusionAuto => GetString(KeyPresetThumbnailsFusionAuto);

		public static string TextPresetThumbnailsFusionIntensive => GetString(KeyPresetThumbnailsFusionIntensive);

		public static string TextPresetThumbnailsFusion2Images => GetString(KeyPresetThumbnailsFusion2Images);

		public static string TextPresetThumbnailsTabBuiltIn => GetString(KeyPresetThumbnailsTabBuiltIn);

		public static string TextPresetThumbnailsTabMyPresets => GetString(KeyPresetThumbnailsTabMyPresets);

		/// <summary>
		/// These names use the spelling Desghosting, while TextDeghostingQuickSelectionModeLabel
		/// further down uses Deghosting. A text search for either spelling finds only part of the
		/// related strings.
		/// </summary>
		public static string TextSelectiveDesghostingButtonReturnToSelectionMode => GetString(KeySelectiveDesghostingButtonReturnToSelectionMode);

		public static string TextSelectiveDesghostingVideoTutorialLink => GetString(KeySelectiveDesghostingVideoTutorialLink);

		public static string TextTooltipSelectiveDesghostingExposure => GetString(KeyTooltipSelectiveDesghostingExposure);

		public static string TextTooltipSelectiveDesghostingTutorial => GetString(KeyTooltipSelectiveDesghostingTutorial);

		/// <summary>
		/// This replace-with-original text has a companion,
		/// TextSelectiveTonemappingReplaceWithPhotoAt, placed much further down. The two are
		/// independent keys even though the names suggest a pair.
		/// </summary>
		public static string TextSelectiveTonemappingReplaceWithOriginal => GetString(KeySelectiveTonemappingReplaceWithOriginal);

		public static string TextSelectiveDesghostingMenuMarkSelection => GetString(KeySelectiveDesghostingMenuMarkSelection);

		public static string TextSelectiveDesghostingMenuRemoveSelection => GetString(KeySelectiveDesghostingMenuRemoveSelection);

		public static string TextSelectiveDesghostingMenuSetAnotherPhoto => GetString(KeySelectiveDesghostingMenuSetAnotherPhoto);

		public static string TextSelectiveDesghostingMenuSuffixEV => GetString(KeySelectiveDesghostingMenuSuffixEV);

		/// <summary>
		/// Method-name and value strings come in pairs for DE, TC, Adjust and Intensive here, and
		/// for Realistic further down. Keep the pairs matched: a method with a name key but no
		/// values key, or the reverse, has only half of its text.
		/// </summary>
		public static string TextEmbeddedSettingsMethodNameDE => GetString(KeyEmbeddedSettingsMethodNameDE);

		public static string TextEmbeddedSettingsMethodNameTC => GetString(KeyEmbeddedSettingsMethodNameTC);

		public static string TextEmbeddedSettingsMethodNameAdjust => GetString(KeyEmbeddedSettingsMethodNameAdjust);

		public static string TextEmbeddedSettingsMethodNameIntensive => GetString(KeyEmbeddedSettingsMethodNameIntensive);

		/// <summary>
		/// The separator is looked up like any other text, so its content can differ between string
		/// sets. Code that joins settings values should read this property instead of hard-coding a
		/// character.
		/// </summary>
		public static string TextEmbeddedSettingsValuesSeparator => GetString(KeyEmbeddedSettingsValuesSeparator);

		public static string TextEmbeddedSettingsValuesDE => GetString(KeyEmbeddedSettingsValuesDE);

		public static string TextEmbeddedSettingsValuesTC => GetString(KeyEmbeddedSettingsValuesTC);

		public static string TextEmbeddedSettingsValuesAdjust => GetString(KeyEmbeddedSettingsValuesAdjust);

		public static string TextEmbeddedSettingsValuesIntensive => GetString(KeyEmbeddedSettingsValuesIntensive);

		/// <summary>
		/// Yes and No come from two separate keys. Code that writes a boolean setting as text picks
		/// one of them by the value; nothing here does that choice.
		/// </summary>
		public static string TextEmbeddedSettingsYesValue => GetString(KeyEmbeddedSettingsYesValue);

		public static string TextEmbeddedSettingsNoValue => GetString(KeyEmbeddedSettingsNoValue);

		/// <summary>
		/// The two subfolder type labels are independent lookups. Whatever option list shows them
		/// decides their order and which one is the default.
		/// </summary>
		public static string TextBatchSubfolderTypeSequential => GetString(KeyBatchSubfolderTypeSequential);

		public static string TextBatchSubfolderTypeGrouped => GetString(KeyBatchSubfolderTypeGrouped);

		public static string TextPrefBypassDragDialog => GetString(KeyPrefBypassDragDialog);

		public static string TextPrefBypassAll => GetString(KeyPrefBypassAll);

		/// <summary>
		/// Both saving-directory labels are read fresh on every access. A list filled once keeps
		/// the text from the time it was filled.
		/// </summary>
		public static string TextPrefSavingDirSourceFiles => GetString(KeyPrefSavingDirSourceFiles);

		public static string TextPrefSavingDirLastSaved => GetString(KeyPrefSavingDirLastSaved);

		public static string TextReducingNoiseOnImage => GetString(KeyReducingNoiseOnImage);

		public static string TextReducingCAOnImage => GetString(KeyReducingCAOnImage);

		public static string TextMethodNamesTM => GetString(KeyMethodNamesTM);

		public static string TextMethodNamesFusion => GetString(KeyMethodNamesFusion);

		public static string TextInitialNoMethodText => GetString(KeyInitialNoMethodText);

		public static string TextInitialNoPresetsText => GetString(KeyInitialNoPresetsText);

		public static string TextUndoExposureFusion => GetString(KeyUndoExposureFusion);

		public static string TextDoHdrProcess => GetString(KeyDoHdrProcess);

		public static string TextSaveDirectFileExistsText => GetString(KeySaveDirectFileExistsText);

		public static string TextSaveDirectFileExistsTitle => GetString(KeySaveDirectFileExistsTitle);

		/// <summary>
		/// The three noise reduction scope labels are separate keys. Any list built from them
		/// depends on the caller for ordering and for mapping each label to its choice.
		/// </summary>
		public static string TextNoiseReductionUnderexOnly => GetString(KeyNoiseReductionUnderexOnly);

		public static string TextNoiseReductionNormalUnderex => GetString(KeyNoiseReductionNormalUnderex);

		public static string TextNoiseReductionAllImages => GetString(KeyNoiseReductionAllImages);

		public static string TextSourceFileTypeNotAllowed => GetString(KeySourceFileTypeNotAllowed);

		public static string TextSourceFileAlreadyInList => GetString(KeySourceFileAlreadyInList);

		public static string TextExceptionErrorNotification => GetString(KeyExceptionErrorNotification);

		public static string TextExceptionEOMReduceCA => GetString(KeyExceptionEOMReduceCA);

		public static string TextExceptionEOMReduceNoise => GetString(KeyExceptionEOMReduceNoise);

		/// <summary>
		/// The three thumbnail orientation labels go with the tooltip at
		/// TextTooltipPrefGeneralThumbnailsOrientation. Each is a plain lookup, and none of them
		/// stores or reads the preference itself.
		/// </summary>
		public static string TextPrefPresetThumbOrientationAsImage => GetString(KeyPrefPresetThumbOrientationAsImage);

		public static string TextPrefPresetThumbOrientationHorizontal => GetString(KeyPrefPresetThumbOrientationHorizontal);

		public static string TextPrefPresetThumbOrientationVertical => GetString(KeyPrefPresetThumbOrientationVertical);

		public static string TextSelectiveTonemappingReplaceWithPhotoAt => GetString(KeySelectiveTonemappingReplaceWithPhotoAt);

		/// <summary>
		/// Message and title come from two keys. A caller building a dialog reads both, and
		/// changing the title key has no effect on the message text.
		/// </summary>
		public static string TextPresetsFolderChangedMessage => GetString(KeyPresetsFolderChangedMessage);

		public static string TextPresetsFolderChangedTitle => GetString(KeyPresetsFolderChangedTitle);

		public static string TextUnCheckedLightingLabel => GetString(KeyUnCheckedLightingLabel);

		public static string TextToolTipSelectionModeHelp => GetString(KeyToolTipSelectionModeHelp);

		public static string TextToolTipLightEffectsMode => GetString(KeyToolTipLightEffectsMode);

		public static string TextDeghostingQuickSelectionModeLabel => GetString(KeyDeghostingQuickSelectionModeLabel);

		public static string TextTooltipPerspectiveCorrection => GetString(KeyTooltipPerspectiveCorrection);

		public static string TextToolTipLightEffectsLabel => GetString(KeyToolTipLightEffectsLabel);

		public static string TextToolTipAdjustSharpness => GetString(KeyToolTipAdjustSharpness);

		/// <summary>
		/// This property reads KeyTextToolTipRealisticStrength, whose key name keeps the Text
		/// prefix. A search for KeyToolTipRealisticStrength will not find it.
		/// </summary>
		public static string TextToolTipRealisticStrength => GetString(KeyTextToolTipRealisticStrength);

		public static string TextToolTipRealisticSharpness => GetString(KeyToolTipRealisticSharpness);

		public static string TextToolTipWhitePointTC => GetString(KeyToolTipWhitePointTC);

		public static string TextToolTipAdjustSaturation => GetString(KeyToolTipAdjustSaturation);

		public static string TextTooltipNoiseStrength => GetString(KeyTooltipNoiseStrength);

		public static string TextToolTipMaxShift => GetString(KeyToolTipMaxShift);

		public static string TextMsgErrBadFont => GetString(KeyMsgErrBadFont);

		public static string TextTooltipPrefGeneralThumbnailsOrientation => GetString(KeyTooltipPrefGeneralThumbnailsOrientation);

		public static string TextTooltipPrefPerformanceCoresNum => GetString(KeyTooltipPrefPerformanceCoresNum);

		/// <summary>
		/// Each Show and Hide label is a separate lookup. Code that toggles a section has to read
		/// the one that matches the section's current state each time it flips.
		/// </summary>
		public static string TextSectionMoreTextShow => GetString(KeySectionMoreTextShow);

		public static string TextSectionMoreTextHide => GetString(KeySectionMoreTextHide);

		public static string TextSectionAdvancedTextShow => GetString(KeySectionAdvancedTextShow);

		public static string TextSectionAdvancedTextHide => GetString(KeySectionAdvancedTextHide);

		public static string TextExceptionEOMDeghost => GetString(KeyExceptionEOMDeghost);

		/// <summary>
		/// These two batch suffix messages only supply text. The length and character checks that
		/// decide when to show them are done by the caller.
		/// </summary>
		public static string TextMsgBatchSuffixTooLong => GetString(KeyMsgBatchSuffixTooLong);

		public static string TextMsgBatchSuffixContainsInvalidCharacters => GetString(KeyMsgBatchSuffixContainsInvalidCharacters);

		public static string TextEntryEVFormMissingMetadata => GetString(KeyEntryEVFormMissingMetadata);

		public static string TextEntryEVFormMissingMetadataEstimationInfo => GetString(KeyEntryEVFormMissingMetadataEstimationInfo);

		public static string TextEntryEVFormMissingMetadataAbreviationOfSecond => GetString(KeyEntryEVFormMissingMetadataAbreviationOfSecond);

		public static string TextTxtImportPresets => GetString(KeyTxtImportPresets);

		/// <summary>
		/// The mode flag is read on every access, not cached. When it is false the label comes from
		/// KeyAllPresets, and when it is true from KeyAllPresetsPhotogrammetry. A caller that
		/// stores the result will not see a later change of mode.
		/// </summary>
		public static string TextAllPresets
		{
			get
			{
				if (!RegistryAccess.IsPhotogrammetryMode)
				{
					return GetString(KeyAllPresets);
				}
				return GetString(KeyAllPresetsPhotogrammetry);
			}
		}

		/// <summary>
		/// Each built-in preset category heading is a single lookup. Adding a category means adding
		/// both a key and a property here, because no list of categories is derived in this code.
		/// </summary>
		public static string TextBuiltinPresetsShortList => GetString(KeyBuiltinPresetsShortList);

		public static string TextBuiltinPresetsRealistic => GetString(KeyBuiltinPresetsRealistic);

		public static string TextBuiltinPresetsArtistic => GetString(KeyBuiltinPresetsArtistic);

		public static string TextBuiltinPresetsBlackAndWhite => GetString(KeyBuiltinPresetsBlackAndWhite);

		public static string TextBuiltinPresetsExposureFusion => GetString(KeyBuiltinPresetsExposureFusion);

		public static string TextCheckboxImportInAGroupName => GetString(KeyCheckboxImportInAGroupName);

		public static string TextSavePresetHelp => GetString(KeySavePresetHelp);

		public static string TextImportReportAndXMore => GetString(KeyImportReportAndXMore);

		/// <summary>
		/// The delete prompt and its two error texts are separate keys. Which one appears, for
		/// example the missing-folder text rather than the general delete error, is decided by the
		/// code doing the deletion.
		/// </summary>
		public static string TextMsgDeletePreset => GetString(KeyMsgDeletePreset);

		public static string TextMsgErrDeletePreset => GetString(KeyMsgErrDeletePreset);

		public static string TextMsgErrDeletePresetFolderDoesntExist => GetString(KeyMsgErrDeletePresetFolderDoesntExist);

		public static string TextToolTipRealisticRadiusFactor => GetString(KeyToolTipRealisticRadiusFactor);

		public static string TextToolTipRealisticInfluence => GetString(KeyToolTipRealisticInfluence);

		/// <summary>
		/// This starts the Realistic group: method name, default thumbnail and batch message. Its
		/// embedded settings method name and values properties sit further down, so a change to
		/// this method's text touches several separated properties.
		/// </summary>
		public static string TextMethodNameBlendingRealistic => GetString(KeyMethodNameBlendingRealistic);

		public static string TextPresetThumbnailsRealisticDefault => GetString(KeyPresetThumbnailsRealisticDefault);

		public static string TextMsgBatchRealistic => GetString(KeyMsgBatchRealistic);

		public static string TextSectionShowOptions => GetString(KeySectionShowOptions);

		public static string TextSectionHideOptions => GetString(KeySectionHideOptions);

		public static string TextPresetThumbnailsEnhancerSurreal => GetString(KeyPresetThumbnailsEnhancerSurreal);

		public static string TextPresetThumbnailsEnhancerSurreal2 => GetString(KeyPresetThumbnailsEnhancerSurreal2);

		public static string TextPresetThumbnailsEnhancerPainterly2 => GetString(KeyPresetThumbnailsEnhancerPainterly2);

		public static string TextPresetThumbnailsEnhancerPainterly3 => GetString(KeyPresetThumbnailsEnhancerPainterly3);

		public static string TextPresetThumbnailsEnhancerPainterly4 => GetString(KeyPresetThumbnailsEnhancerPainterly4);

		public static string TextPresetThumbnailsEnhancerPainterly5 => GetString(KeyPresetThumbnailsEnhancerPainterly5);

		/// <summary>
		/// Three monochrome properties here read keys with numeric suffixes. MonochromeArtistic
		/// reads Monochrome3, MonochromePhotographic reads Monochrome2 and MonochromeNatural reads
		/// Monochrome4. Rename with care, since the property and key names do not line up.
		/// </summary>
		public static string TextPresetThumbnailsEnhancerMonochromeArtistic => GetString(KeyPresetThumbnailsEnhancerMonochrome3);

		public static string TextPresetThumbnailsEnhancerBlackAndWhite2 => GetString(KeyPresetThumbnailsEnhancerBlackAndWhite2);

		public static string TextPresetThumbnailsCompressorMonochromePhotographic => GetString(KeyPresetThumbnailsCompressorMonochrome2);

		public static string TextPresetThumbnailsFusionMonochromeNatural => GetString(KeyPresetThumbnailsFusionMonochrome4);

		public static string TextPresetThumbnailsEnhancerSoft => GetString(KeyPresetThumbnailsEnhancerSoft);

		public static string TextPresetThumbnailsEnhancerSoft2 => GetString(KeyPresetThumbnailsEnhancerSoft2);

		public static string TextPresetThumbnailsEnhancerSoft3 => GetString(KeyPresetThumbnailsEnhancerSoft3);

		public static string TextPresetThumbnailsEnhancerSoft4 => GetString(KeyPresetThumbnailsEnhancerSoft4);

		public static string TextEmbeddedSettingsValuesRealistic => GetString(KeyEmbeddedSettingsValuesRealistic);

		public static string TextEmbeddedSettingsMethodNameRealistic => GetString(KeyEmbeddedSettingsMethodNameRealistic);

		/// <summary>
		/// The zoom tooltips and the two preview checkbox tooltips are independent lookups. Each
		/// control reads its own property, and none depends on the others.
		/// </summary>
		public static string TextTooltipPreviewZoomIn => GetString(KeyTooltipPreviewZoomIn);

		public static string TextTooltipPreviewZoomOut => GetString(KeyTooltipPreviewZoomOut);

		public static string TextTooltipPreviewZoomSlider => GetString(KeyTooltipPreviewZoomSlider);

		public static string TextTooltipPreviewCheckboxSingle => GetString(KeyTooltipPreviewCheckboxSingle);

		public static string TextTooltipPreviewCheckboxBracketed => GetString(KeyTooltipPreviewCheckboxBracketed);

		/// <summary>
		/// Single-image and batch texts use different keys. Callers choose by whether they run in
		/// batch, and the two can be edited independently.
		/// </summary>
		public static string TextUnsupportedDNG => GetString(KeyUnsupportedDNG);

		public static string TextUnsupportedDNGBatch => GetString(KeyUnsupportedDNGBatch);

		/// <summary>
		/// The FT_ group keeps the FT_ prefix on both property and key in most cases.
		/// TextFT_TbpStraightening is an exception: it reads KeyFT_Straightening, without Tbp.
		/// </summary>
		public static string TextFT_LabelsContrastCurve => GetString(KeyFT_LabelsContrastCurve);

		public static string TextFT_LabelsColorsAdjustments => GetString(KeyFT_LabelsColorsAdjustments);

		public static string TextFT_LabelsSharpeningAdjustments => GetString(KeyFT_LabelsSharpeningAdjustments);

		public static string TextFT_BtnDone => GetString(KeyFT_BtnDone);

		public static string TextFT_BtnReset => GetString(KeyFT_BtnReset);

		public static string TextFT_ChkShowAfterProcessing => GetString(KeyFT_ChkShowAfterProcessing);

		public static string TextFT_TbpColors => GetString(KeyFT_TbpColors);

		public static string TextFT_TbpContrast => GetString(KeyFT_TbpContrast);

		public static string TextFT_TbpSharpening => GetString(KeyFT_TbpSharpening);

		public static string TextFT_TbpCrop => GetString(KeyFT_TbpCrop);

		public static string TextFT_TbpStraightening => GetString(KeyFT_Straightening);

		/// <summary>
		/// The two PF_ properties are separate lookups, even though both names refer to a finish
		/// setting.
		/// </summary>
		public static string TextPF_ShowFinishTouch => GetString(KeyPF_ShowFinishTouch);

		public static string TextPF_ShowFinishLabel => GetString(KeyPF_ShowFinishLabel);

		public static string TextFT_ApplyContrast => GetString(KeyFT_ApplyContrast);

		public static string TextFT_SharpenPreset => GetString(KeyFT_SharpenPreset);

		public static string TextFT_Title => GetString(KeyFT_Title);

		public static string TextFT_PresetsContrast => GetString(KeyFT_PresetsContrast);

		public static string TextFT_PresetsSharpening => GetString(KeyFT_PresetsSharpening);

		/// <summary>
		/// The EV_ labels and title are read one key at a time. Nothing here reflects whether
		/// detection succeeded; the caller picks which label to show.
		/// </summary>
		public static string TextEV_LabelNoDetection => GetString(KeyEV_LabelNoDetection);

		public static string TextEV_LabelSpecify => GetString(KeyEV_LabelSpecify);

		public static string TextEV_LabelChangeManual => GetString(KeyEV_LabelChangeManual);

		public static string TextEV_LabelAdjustExposure => GetString(KeyEV_LabelAdjustExposure);

		public static string TextEV_Title => GetString(KeyEV_Title);

		/// <summary>
		/// The property name and its key share the spelling FinishinTouch. A search for
		/// FinishingTouch will not find either one.
		/// </summary>
		public static string TextMenuItemFinishinTouch => GetString(KeyMenuItemFinishinTouch);

		/// <summary>
		/// The EFR_ note comes in three parts with separate keys. Their order on screen and any
		/// joining between them are set by the caller, not here.
		/// </summary>
		public static string TextEFR_LabelPreset => GetString(KeyEFR_LabelPreset);

		public static string TextEFR_UseXMPFile => GetString(KeyEFR_UseXMPFile);

		public static string TextEFR_BtnOK => GetString(KeyEFR_BtnOK);

		public static string TextEFR_PanelNoteTitle => GetString(KeyEFR_PanelNoteTitle);

		public static string TextEFR_Title => GetString(KeyEFR_Title);

		public static string TextEFR_LabelNotePart1 => GetString(KeyEFR_LabelNotePart1);

		public static string TextEFR_LabelNotePart2 => GetString(KeyEFR_LabelNotePart2);

		public static string TextEFR_LabelNotePart3 => GetString(KeyEFR_LabelNotePart3);

		/// <summary>
		/// The EFC_ slider labels are independent lookups, one per slider, with no shared prefix
		/// key or fallback between them.
		/// </summary>
		public static string TextEFC_SliderSharpness => GetString(KeyEFC_SliderSharpness);

		public static string TextEFC_SliderStrength => GetString(KeyEFC_SliderStrength);

		public static string TextEFC_SliderColorSaturation => GetString(KeyEFC_SliderColorSaturation);

		public static string TextBF_Realistic => GetString(KeyBF_Realistic);

		public static string TextFT_LabelColorAdjustSat => GetString(KeyFT_LabelColorAdjustSat);

		/// <summary>
		/// BF_, PR_ and SF_ each have only one property. Like every other property in the class,
		/// each simply returns the lookup of its key.
		/// </summary>
		public static string TextPR_LabelScaling => GetString(KeyPR_LabelScaling);

		public static string TextSF_LabelReset => GetString(KeySF_LabelReset);
	}
}
