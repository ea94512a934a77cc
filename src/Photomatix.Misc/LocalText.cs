/*
 * Provides the application's user-visible text as static read-only properties. Almost every getter
 * passes one key to GetString and returns the result unchanged, so what a caller shows is whatever
 * that lookup yields at the moment of the read. A few members build their text instead: the full
 * version number is assembled from its major, minor and optional revision parts, and the
 * name-with-version text joins the application name, a separator word and that number. The
 * GetMethodName overloads turn tone-mapping and blending values, or a raw integer that may be
 * either, into display names, while the GetMethodNameShort overloads return fixed English
 * identifiers. No call order is needed; the lazily created Instance is the one piece of cached
 * state here.
 */
using System;

namespace Photomatix.Misc
{
	public partial class LocalText
	{
		/// <summary>
		/// Lazily created shared object: the first read builds it and stores it in the instance
		/// field, and later reads return that same object. The static text properties in this class
		/// never touch it, so reading them does not create it.
		/// </summary>
		public static LocalText Instance
		{
			get
			{
                // The null test is what defers construction to first use. Once the field is set it
                // is never reset here, so every later read skips construction.
                if (instance == null) instance = new LocalText();
                return instance;
			}
		}

		/// <summary>
		/// Builds the dotted version text from its parts. With major M, minor N and revision R the
		/// result is "M.N.R"; with an empty revision it is "M.N", so no trailing dot appears.
		/// </summary>
		public static string ApplicationVersionFull
		{
			get
			{
				string s;
                // The test is an exact comparison with the empty string. Only an empty revision
                // takes the short form, so any other revision value, whitespace included, is
                // appended after a dot.
                if (ApplicationVersionRevision == "")
				{
					// Minor part alone: this branch is the reason the short form has no trailing
					// separator.
					s = string.Format("{0}", ApplicationVersionMinor);
					
				}
				else
				{
					s = string.Format("{0}.{1}", ApplicationVersionMinor, ApplicationVersionRevision);
				}
				// The major part is always prepended with a dot, whichever branch built the minor
				// part.
				return string.Format("{0}.{1}", ApplicationVersionMajor, s);
			}
		}

		/// <summary>
		/// Returns the application name followed by the full version number, with an optional
		/// localized "version" word between them. For a name A and version M.N it gives "A version
		/// M.N" when the word is shown, or "A M.N" without it.
		/// </summary>
		public static string GetApplicationNameWithFullVersion(bool showVersionWord)
		{
			string version;
			if (showVersionWord)
			{
				// The German branch differs only in the capital V. Both variants carry a leading
				// and a trailing space, so the word needs no extra separator in the format string.
				version = IsLanguageGerman ? " Version " : " version ";
			}
			else
			{
				// Without the word a single space is still needed, or the name and the number
				// would run together.
				version = " ";
			}
			// The placeholders are not in index order: {2}, the separator, sits between the name
			// at {0} and the version at {1}. Reordering the arguments without adjusting the
			// indices would move the separator to the end.
			return string.Format("{0}{2}{1}", ApplicationName, ApplicationVersionFull, version);
		}

		/// <summary>
		/// Shortcut for the form that always includes the localized version word.
		/// </summary>
		public static string ApplicationNameWithFullVersion
		{
			get
			{
				return GetApplicationNameWithFullVersion(true);
			}
		}

		/// <summary>
		/// Fixed value compiled into the getter rather than read from the clock or from file
		/// metadata, so it changes only when this line is edited.
		/// </summary>
		public static int YearOfBuild
		{
			get { return 2024; }
		}

		/// <summary>
		/// Every text property below follows this pattern: each read calls GetString again with a
		/// key constant and nothing is cached here. Renaming a property therefore does not affect
		/// the lookup, but changing the key it passes does.
		/// </summary>
		public static string ScratchDiskGbFreeText
		{
			get
			{
				return GetString(KeyScratchDiskGbFreeText);
			}
		}

		public static string ScratchDiskDefaultText
		{
			get
			{
				return GetString(KeyScratchDiskDefaultText);
			}
		}

		public static string TextBtnUpgradeInfo
		{
			get
			{
				return GetString(KeyBtnUpgradeInfo);
			}
		}

		/// <summary>
		/// Out-of-memory messages, kept as one key per processing stage: combining, combining with
		/// no further memory, tone mapping, fusion and the tone-mapping preview. Each has its own
		/// key, so each stage's wording can differ.
		/// </summary>
		public static string TextMsgOutOfMemCombine
		{
			get
			{
				return GetString(KeyMsgOutOfMemCombine);
			}
		}

		public static string TextMsgOutOfMemCombineNoMoreMem
		{
			get
			{
				return GetString(KeyMsgOutOfMemCombineNoMoreMem);
			}
		}
		
		public static string TextMsgOutOfMemTonemapping
		{
			get
			{
				return GetString(KeyMsgOutOfMemTonemapping);
			}
		}

		public static string TextMsgOutOfMemFusion
		{
			get
			{
				return GetString(KeyMsgOutOfMemFusion);
			}
		}

		public static string TextMsgOutOfMemTonemappingPreview
		{
			get
			{
				return GetString(KeyMsgOutOfMemTonemappingPreview);
			}
		}

		public static string TextMsgErrOpen
		{
			get
			{
				return GetString(KeyMsgErrOpen);
			}
		}

		/// <summary>
		/// The numbered TIFF messages are two separate keys read independently; nothing here joins
		/// them, so any combining of the two happens wherever they are used.
		/// </summary>
		public static string TextMsgErrTifComp1
		{
			get
			{
				return GetString(KeyMsgErrTifComp1);
			}
		}
		
		public static string TextMsgErrTifComp2
		{
			get
			{
				return GetString(KeyMsgErrTifComp2);
			}
		}

		public static string TextMsgErrDim
		{
			get
			{
				return GetString(KeyMsgErrDim);
			}
		}

		public static string TextMsgErrDepth
		{
			get
			{
				return GetString(KeyMsgErrDepth);
			}
		}

		public static string TextMsgErrChannels
		{
			get
			{
				return GetString(KeyMsgErrChannels);
			}
		}

		public static string TextMsgErrFormat
		{
			get
			{
				return GetString(KeyMsgErrFormat);
			}
		}

		public static string TextMsgErrLoad
		{
			get
			{
				return GetString(KeyMsgErrLoad);
			}
		}

		/// <summary>
		/// Key names are used exactly as they stand: this one keeps the digit and capitals of
		/// KeyMsgErr1Ldr, so search for that spelling when tracing the text.
		/// </summary>
		public static string TextMsgErr1Ldr
		{
			get
			{
				return GetString(KeyMsgErr1Ldr);
			}
		}

        public static string TextMsgErrRawBlending
        {
            get
            {
                return GetString(KeyMsgErrRawBlending);
            }
        }

		/// <summary>
		/// Save, crop and the following registration messages each map to their own key; the
		/// success and error variants are not derived from one another.
		/// </summary>
		public static string TextMsgSave
		{
			get
			{
				return GetString(KeyMsgSave);
			}
		}

		public static string TextMsgCrop
		{
			get
			{
				return GetString(KeyMsgCrop);
			}
		}
	
		public static string TextMsgHs2
		{
			get
			{
				return GetString(KeyMsgHs2);
			}
		}

		public static string TextMsgFptif
		{
			get
			{
				return GetString(KeyMsgFptif);
			}
		}

		public static string TextMsgRegOk
		{
			get
			{
				return GetString(KeyMsgRegOk);
			}
		}
	
		public static string TextMsgRegErr
		{
			get
			{
				return GetString(KeyMsgRegErr);
			}
		}
	
		public static string TextMsgRegUpgradeErr
		{
			get
			{
				return GetString(KeyMsgRegUpgradeErr);
			}
		}

		/// <summary>
		/// Labels for the loading and raw-conversion steps. The plain, numbered and thumbnail
		/// loading texts (Load, Load2, Load3, LoadThumb1, LoadThumb2, and Load4 further down) are
		/// each a distinct key.
		/// </summary>
		public static string TextTxtBrowseLdr
		{
			get
			{
				return GetString(KeyTxtBrowseLdr);
			}
		}

		public static string TextTxtOpenAlltype
		{
			get
			{
				return GetString(KeyTxtOpenAlltype);
			}
		}

		public static string TextTxtLoad
		{
			get
			{
				return GetString(KeyTxtLoad);
			}
		}
	
		/// <summary>
		/// The two numbered raw texts read separate keys, like the other numbered pairs in this
		/// class.
		/// </summary>
		public static string TextTxtRaw
		{
			get
			{
				return GetString(KeyTxtRaw);
			}
		}

		public static string TextTxtRaw1
		{
			get
			{
				return GetString(KeyTxtRaw1);
			}
		}

		public static string TextTxtRaw2
		{
			get
			{
				return GetString(KeyTxtRaw2);
			}
		}
	
		public static string TextTxtAlign
		{
			get
			{
				return GetString(KeyTxtAlign);
			}
		}
	
		public static string TextTxtReduceCA
		{
			get
			{
				return GetString(KeyTxtReduceCA);
			}
		}

		public static string TextTxtReduceNoise
		{
			get
			{
				return GetString(KeyTxtReduceNoise);
			}
		}

		public static string TextTxtLoad2
		{
			get
			{
				return GetString(KeyTxtLoad2);
			}
		}
	
		public static string TextTxtLoad3
		{
			get
			{
				return GetString(KeyTxtLoad3);
			}
		}

        public static string TextTxtLoadThumb1
        {
            get
            {
                return GetString(KeyTxtLoadThumb1);
            }
        }

        public static string TextTxtLoadThumb2
        {
            get
            {
                return GetString(KeyTxtLoadThumb2);
            }
        }

		/// <summary>
		/// The Combi texts read KeyTxtCombi keys, which are different from the KeyTxtAve,
		/// KeyTxtHs2, KeyTxtAuto and KeyTxtAdjust keys read by the shorter-named properties further
		/// down.
		/// </summary>
		public static string TextTxtCombiAve
		{
			get
			{
				return GetString(KeyTxtCombiAve);
			}
		}

		public static string TextTxtCombiHs2
		{
			get
			{
				return GetString(KeyTxtCombiHs2);
			}
		}

		public static string TextTxtCombiAuto
		{
			get
			{
				return GetString(KeyTxtCombiAuto);
			}
		}

		public static string TextTxtCombiAdjust
		{
			get
			{
				return GetString(KeyTxtCombiAdjust);
			}
		}

		public static string TextTxtDispl
		{
			get
			{
				return GetString(KeyTxtDispl);
			}
		}

		public static string TextTxtCalc
		{
			get
			{
				return GetString(KeyTxtCalc);
			}
		}

		public static string TextTxtCombiHdr
		{
			get
			{
				return GetString(KeyTxtCombiHdr);
			}
		}

		public static string TextTxtSavehdr
		{
			get
			{
				return GetString(KeyTxtSavehdr);
			}
		}
	
		public static string TextTxtCrophdr
		{
			get
			{
				return GetString(KeyTxtCrophdr);
			}
		}
	
		public static string TextTxtMinutes
		{
			get
			{
				return GetString(KeyTxtMinutes);
			}
		}

		public static string TextTxtSeconds
		{
			get
			{
				return GetString(KeyTxtSeconds);
			}
		}

		/// <summary>
		/// KeyTxtAve is also read by TextMethodNameBlendingAverage, so changing the text behind
		/// this key changes both properties at once.
		/// </summary>
		public static string TextTxtAve
		{
			get
			{
				return GetString(KeyTxtAve);
			}
		}

		/// <summary>
		/// KeyTxtHs2 is shared with TextMethodNameBlendingTwoImages: the two properties return the
		/// same text.
		/// </summary>
		public static string TextTxtHs2
		{
			get
			{
				return GetString(KeyTxtHs2);
			}
		}

		/// <summary>
		/// KeyTxtAuto and, on the next property, KeyTxtAdjust are shared with the automatic and
		/// adjust blending-name properties further down.
		/// </summary>
		public static string TextTxtAuto
		{
			get
			{
				return GetString(KeyTxtAuto);
			}
		}

		public static string TextTxtAdjust
		{
			get
			{
				return GetString(KeyTxtAdjust);
			}
		}

        /// <summary>
        /// KeyTxtIntens also supplies TextMethodNameBlendingIntensive, so this label and that
        /// method name cannot differ.
        /// </summary>
        public static string TextTxtIntens
        {
            get
            {
                return GetString(KeyTxtIntens);
            }
        }

		public static string TextTxtHdri
		{
			get
			{
				return GetString(KeyTxtHdri);
			}
		}

		public static string TextTxt48Comp
		{
			get
			{
				return GetString(KeyTxt48Comp);
			}
		}
		
		public static string TextTxtRefresh
		{
			get
			{
				return GetString(KeyTxtRefresh);
			}
		}

		public static string TextTxtAdjustZoomin
		{
			get
			{
				return GetString(KeyTxtAdjustZoomin);
			}
		}

		public static string TextTxtAdjustZoomout
		{
			get
			{
				return GetString(KeyTxtAdjustZoomout);
			}
		}

		public static string TextTxtHdrgen1
		{
			get
			{
				return GetString(KeyTxtHdrgen1);
			}
		}

		public static string TextTxtHdrgen2
		{
			get
			{
				return GetString(KeyTxtHdrgen2);
			}
		}

		public static string TextTxtAligned
		{
			get
			{
				return GetString(KeyTxtAligned);
			}
		}

		public static string TextTxtResize
		{
			get
			{
				return GetString(KeyTxtResize);
			}
		}

		public static string TextTxtResized
		{
            get
            {
                return GetString(KeyTxtResized);
            }
		}

		/// <summary>
		/// The filename joining texts ("And" and "More") are returned as plain strings; any list
		/// formatting that uses them happens in the caller.
		/// </summary>
		public static string TextTxtHdrCurve
		{
			get
			{
				return GetString(KeyTxtHdrCurve);
			}
		}

		public static string TextTxtFilenameAnd
		{
			get
			{
				return GetString(KeyTxtFilenameAnd);
			}
		}

		public static string TextTxtFilenameMore
		{
            get
            {
                return GetString(KeyTxtFilenameMore);
            }
		}

		/// <summary>
		/// Tone-mapping slider labels, one key each for strength, the Cs setting, luminosity,
		/// brightness, compression and contrast.
		/// </summary>
		public static string TextTxtTmStrength
		{
            get
            {
                return GetString(KeyTxtTmStrength);
            }
		}

		public static string TextTxtTmCs
		{
            get
            {
                return GetString(KeyTxtTmCs);
            }
		}

		public static string TextTxtTmLumin
		{
            get
            {
                return GetString(KeyTxtTmLumin);
            }
		}

		public static string TextTxtTmBrightness
		{
            get
            {
                return GetString(KeyTxtTmBrightness);
            }
		}

        public static string TextTxtTmCompression
        {
            get
            {
                return GetString(KeyTxtTmCompression);
            }
        }
        
        public static string TextTxtTmContrast
        {
            get
            {
                return GetString(KeyTxtTmContrast);
            }
        }

		/// <summary>
		/// Combo box entries. The numbered method and XMP entries, the strength levels from very
		/// high to very low, the white-balance presets and the ghosting levels are each read by
		/// their own key.
		/// </summary>
		public static string TextCmbTmMethod1
		{
            get
            {
                return GetString(KeyCmbTmMethod1);
            }
		}

		public static string TextCmbTmMethod2
		{
            get
            {
                return GetString(KeyCmbTmMethod2);
            }
		}

        public static string TextCmbTmMethod3
        {
            get
            {
                return GetString(KeyCmbTmMethod3);
            }
        }

		public static string TextCmbSelectBlending
		{
            get
            {
                return GetString(KeyCmbSelectBlending);
            }
		}

		public static string TextCmbTmXmp1
		{
            get
            {
                return GetString(KeyCmbTmXmp1);
            }
		}

		public static string TextCmbTmXmp2
		{
            get
            {
                return GetString(KeyCmbTmXmp2);
            }
		}

		public static string TextCmbTmVeryHigh
		{
            get
            {
                return GetString(KeyCmbTmVeryHigh);
            }
		}

		public static string TextCmbTmHigh
		{
            get
            {
                return GetString(KeyCmbTmHigh);
            }
		}

        /// <summary>
        /// The key read here is KeyCmbTmMedium; search by that spelling when tracing where the text
        /// comes from.
        /// </summary>
        public static string TextCmbTmMediuum
        {
            get
            {
                return GetString(KeyCmbTmMedium);
            }
        }

		public static string TextCmbTmLow
		{
            get
            {
                return GetString(KeyCmbTmLow);
            }
		}

        public static string TextCmbTmVeryLow
		{
            get
            {
                return GetString(KeyCmbTmVeryLow);
            }
		}

		public static string TextCmbWbAsshot
		{
            get
            {
                return GetString(KeyCmbWbAsshot);
            }
		}

		public static string TextCmbWbAuto
		{
            get
            {
                return GetString(KeyCmbWbAuto);
            }
		}

		public static string TextCmbWbDaylight
		{
            get
            {
                return GetString(KeyCmbWbDaylight);
            }
		}

		public static string TextCmbWbCloudy
		{
            get
            {
                return GetString(KeyCmbWbCloudy);
            }
		}

		public static string TextCmbWbShade
		{
            get
            {
                return GetString(KeyCmbWbShade);
            }
		}

		public static string TextCmbWbTungsten
		{
            get
            {
                return GetString(KeyCmbWbTungsten);
            }
		}

		public static string TextCmbWbFluo
		{
            get
            {
                return GetString(KeyCmbWbFluo);
            }
		}

		public static string TextCmbWbCustom
		{
            get
            {
                return GetString(KeyCmbWbCustom);
            }
		}
        
		/// <summary>
		/// Ghost-handling combo entries; only the normal and high levels have properties in this
		/// class.
		/// </summary>
		public static string TextCmbGhostNormal
		{
			get
			{
				return GetString(KeyCmbGhostNormal);
			}
		}
		
		public static string TextCmbGhostHigh
		{
			get
			{
				return GetString(KeyCmbGhostHigh);
			}
		}

		/// <summary>
		/// Help texts for the tone-mapping controls, one per control, each a separate GetString
		/// key.
		/// </summary>
		public static string TextHlpTmStre
		{
			get
			{
				return GetString(KeyHlpTmStre);
			}
		}
		
		public static string TextHlpTmSmooth
		{
			get
			{
				return GetString(KeyHlpTmSmooth);
			}
		}
		
		public static string TextHlpTmLumin
		{
			get
			{
				return GetString(KeyHlpTmLumin);
			}
		}
		
		public static string TextHlpTmMc
		{
			get
			{
				return GetString(KeyHlpTmMc);
			}
		}
		
		public static string TextHlpTmMs
		{
			get
			{
				return GetString(KeyHlpTmMs);
			}
		}
		
		public static string TextHlpTmSat
		{
			get
			{
				return GetString(KeyHlpTmSat);
			}
		}

		/// <summary>
		/// Batch-processing texts begin here. The numbered pairs (Nofile1 and 2, Warnsel1 and 2,
		/// Raw1 and 2, Tm1 and 2, Errtm1 and 2) are separate keys read independently.
		/// </summary>
		public static string TextMsgBatchNofile1
		{
			get
			{
				return GetString(KeyMsgBatchNofile1);
			}
		}

		public static string TextMsgBatchNofile2
		{
			get
			{
				return GetString(KeyMsgBatchNofile2);
			}
		}

		/// <summary>
		/// Folder and file-name parts for batch output: the result folder text, the "from" part and
		/// the per-method labels each come from their own key.
		/// </summary>
		public static string TextFileBatchResfolder
		{
			get
			{
				return GetString(KeyFileBatchResfolder);
			}
		}

		public static string TextFileBatchFrom
		{
			get
			{
				return GetString(KeyFileBatchFrom);
			}
		}

		public static string TextFileBatchAve
		{
			get
			{
				return GetString(KeyFileBatchAve);
			}
		}

		public static string TextFileBatchAuto
		{
			get
			{
				return GetString(KeyFileBatchAuto);
			}
		}

		public static string TextFileBatchAdjust
		{
			get
			{
				return GetString(KeyFileBatchAdjust);
			}
		}

		public static string TextMsgBatchWarnsel1
		{
			get
			{
				return GetString(KeyMsgBatchWarnsel1);
			}
		}

		public static string TextMsgBatchWarnsel2
		{
			get
			{
				return GetString(KeyMsgBatchWarnsel2);
			}
		}

		/// <summary>
		/// Messages for the strip-based batch mode, one key per condition: EXR, alignment,
		/// ghosting, non-TIFF and the general strip message.
		/// </summary>
		public static string TextMsgBatchStripExr
		{
            get
            {
                return GetString(KeyMsgBatchStripExr);
            }
		}

		public static string TextMsgBatchStripAlign
		{
            get
            {
                return GetString(KeyMsgBatchStripAlign);
            }
		}

		public static string TextMsgBatchStripGhost
		{
			get
			{
				return GetString(KeyMsgBatchStripGhost);
			}
		}

		public static string TextMsgBatchStripNotiff
        {
            get
            {
                return GetString(KeyMsgBatchStripNotiff);
            }
		}

		public static string TextMsgBatchStrip
		{
            get
            {
                return GetString(KeyMsgBatchStrip);
            }
		}

		public static string TextMsgBatchProcfolder
		{
			get
			{
				return GetString(KeyMsgBatchProcfolder);
			}
		}

		/// <summary>
		/// Batch summary and stop messages. The end, end-without-output and end-with-error texts
		/// are independent keys, so a caller must pick the one that matches the outcome.
		/// </summary>
		public static string TextMsgBatchErrNumberOfFiles
		{
			get
			{
				return GetString(KeyMsgBatchErrNumberOfFiles);
			}
		}

		public static string TextMsgBatchNosubfolder
		{
			get
			{
				return GetString(KeyMsgBatchNosubfolder);
			}
		}

		public static string TextMsgBatchEnd
		{
			get
			{
				return GetString(KeyMsgBatchEnd);
			}
		}

		public static string TextMsgBatchEndNoOutput
		{
            get
            {
                return GetString(KeyMsgBatchEndNoOutput);
            }
		}

		public static string TextMsgBatchEnderror
		{
			get
			{
				return GetString(KeyMsgBatchEnderror);
			}
		}

		public static string TextMsgBatchStop
		{
			get
			{
				return GetString(KeyMsgBatchStop);
			}
		}

		public static string TextErrBatchFormat
		{
			get
			{
				return GetString(KeyErrBatchFormat);
			}
		}

		public static string TextMsgBatchRaw1
		{
			get
			{
				return GetString(KeyMsgBatchRaw1);
			}
		}

		public static string TextMsgBatchRaw2
		{
			get
			{
				return GetString(KeyMsgBatchRaw2);
			}
		}

		/// <summary>
		/// The error-code text is returned as stored; inserting any code value into it is up to the
		/// caller.
		/// </summary>
		public static string TextMsgBatchErrCode
		{
            get
            {
                return GetString(KeyMsgBatchErrCode);
            }
		}

		/// <summary>
		/// Per-file batch checks: colour management, bit depth, alpha, extension, bracketing,
		/// skipping, depth, channels and dimensions each have their own message key.
		/// </summary>
		public static string TextMsgBatchNoccm
		{
			get
			{
				return GetString(KeyMsgBatchNoccm);
			}
		}
	
		public static string TextMsgBatch16Bit
		{
			get
			{
				return GetString(KeyMsgBatch16Bit);
			}
		}
	
		public static string TextMsgBatchAlpha
		{
			get
			{
				return GetString(KeyMsgBatchAlpha);
			}
		}

		public static string TextMsgBatchExt
		{
			get
			{
				return GetString(KeyMsgBatchExt);
			}
		}

		public static string TextMsgBatchBrack
		{
			get
			{
				return GetString(KeyMsgBatchBrack);
			}
		}
	
		public static string TextMsgBatchSkip
		{
			get
			{
				return GetString(KeyMsgBatchSkip);
			}
		}

		public static string TextMsgBatchDepth
		{
			get
			{
				return GetString(KeyMsgBatchDepth);
			}
		}

		public static string TextMsgBatchChan
		{
			get
			{
				return GetString(KeyMsgBatchChan);
			}
		}

		public static string TextMsgBatchDim
		{
			get
			{
				return GetString(KeyMsgBatchDim);
			}
		}

		/// <summary>
		/// Progress and step messages for a batch run, covering loading, alignment, the two 16-bit
		/// variants, combining and each blending method.
		/// </summary>
		public static string TextMsgBatchLoad
		{
			get
			{
				return GetString(KeyMsgBatchLoad);
			}
		}
	
		public static string TextMsgBatchLoad2
		{
			get
			{
				return GetString(KeyMsgBatchLoad2);
			}
		}
	
		public static string TextMsgBatchLoading
		{
			get
			{
				return GetString(KeyMsgBatchLoading);
			}
		}

		public static string TextMsgBatchNoload
		{
			get
			{
				return GetString(KeyMsgBatchNoload);
			}
		}

		public static string TextMsgBatchAlign
		{
			get
			{
				return GetString(KeyMsgBatchAlign);
			}
		}
	
		public static string TextMsgBatch16L
		{
			get
			{
				return GetString(KeyMsgBatch16L);
			}
		}
	
		public static string TextMsgBatch16E
		{
			get
			{
				return GetString(KeyMsgBatch16E);
			}
		}
	
		public static string TextMsgBatchComb
		{
			get
			{
				return GetString(KeyMsgBatchComb);
			}
		}
	
		public static string TextMsgBatchIntensive
		{
			get
			{
				return GetString(KeyMsgBatchIntensive);
			}
		}
	
		public static string TextMsgBatchAve
		{
			get
			{
				return GetString(KeyMsgBatchAve);
			}
		}
	
		public static string TextMsgBatchAdjust
		{
			get
			{
				return GetString(KeyMsgBatchAdjust);
			}
		}

		public static string TextMsgBatchAuto
		{
			get
			{
				return GetString(KeyMsgBatchAuto);
			}
		}

		public static string TextMsgBatchNoexif
		{
			get
			{
				return GetString(KeyMsgBatchNoexif);
			}
		}
	
		public static string TextMsgBatchHdri
		{
			get
			{
				return GetString(KeyMsgBatchHdri);
			}
		}

		public static string TextMsgBatchStripHdri
		{
			get
			{
				return GetString(KeyMsgBatchStripHdri);
			}
		}
	
		public static string TextMsgBatchStripProcess
		{
			get
			{
				return GetString(KeyMsgBatchStripProcess);
			}
		}

		/// <summary>
		/// Tone-mapping and failure messages in batch mode. Each error kind (tone mapping, strip,
		/// EV, info, load, size, comparison) has its own key.
		/// </summary>
		public static string TextMsgBatchTm1
		{
			get
			{
				return GetString(KeyMsgBatchTm1);
			}
		}
			
		public static string TextMsgBatchTm2
		{
			get
			{
				return GetString(KeyMsgBatchTm2);
			}
		}

		public static string TextMsgBatchMemtm
		{
			get
			{
				return GetString(KeyMsgBatchMemtm);
			}
		}
			
		public static string TextMsgBatchErrtm1
		{
			get
			{
				return GetString(KeyMsgBatchErrtm1);
			}
		}

		public static string TextMsgBatchErrtm2
		{
			get
			{
				return GetString(KeyMsgBatchErrtm2);
			}
		}

		public static string TextMsgBatchErrstrip
		{
			get
			{
				return GetString(KeyMsgBatchErrstrip);
			}
		}

		public static string TextMsgBatchErrev
		{
			get
			{
				return GetString(KeyMsgBatchErrev);
			}
		}

		public static string TextMsgBatchErrinfo
		{
			get
			{
				return GetString(KeyMsgBatchErrinfo);
			}
		}
			
		public static string TextMsgBatchErrload
		{
			get
			{
				return GetString(KeyMsgBatchErrload);
			}
		}

		public static string TextMsgBatchErrsize
		{
			get
			{
				return GetString(KeyMsgBatchErrsize);
			}
		}
	
		public static string TextMsgBatchErrcomp
		{
			get
			{
				return GetString(KeyMsgBatchErrcomp);
			}
		}

		/// <summary>
		/// Batch help texts; the numbered pair reads separate keys like the other numbered texts.
		/// </summary>
		public static string TextHlpBatchN1
		{
			get
			{
				return GetString(KeyHlpBatchN1);
			}
		}
	
		public static string TextHlpBatchN2
		{
			get
			{
				return GetString(KeyHlpBatchN2);
			}
		}

		public static string TextHlpBatchConvert
		{
			get
			{
				return GetString(KeyHlpBatchConvert);
			}
		}

		/// <summary>
		/// Conversion-mode texts: a missing-input error, the result folder, the conversion steps,
		/// the tone-mapping variants and four numbered end messages.
		/// </summary>
		public static string TextMsgConvErrNoInput
		{
			get
			{
				return GetString(KeyMsgConvErrNoInput);
			}
		}

		public static string TextFileConvResfolder
		{
			get
			{
				return GetString(KeyFileConvResfolder);
			}
		}

		public static string TextMsgConvConv
		{
			get
			{
				return GetString(KeyMsgConvConv);
			}
		}

		public static string TextMsgConvConv2
		{
			get
			{
				return GetString(KeyMsgConvConv2);
			}
		}

		public static string TextMsgConvTm
		{
			get
			{
				return GetString(KeyMsgConvTm);
			}
		}

		public static string TextMsgConvTm1
		{
			get
			{
				return GetString(KeyMsgConvTm1);
			}
		}
			
	
		public static string TextMsgConvTm2
		{
			get
			{
				return GetString(KeyMsgConvTm2);
			}
		}

        /// <summary>
        /// Conversion message for the contrast-optimizer method, read from its own key rather than
        /// from TextMsgConvTm1 or TextMsgConvTm2.
        /// </summary>
        public static string TextMsgConvTmContrastOptimizer
        {
            get
            {
                return GetString(KeyMsgConvTmContrastOptimizer);
            }
        }

		public static string TextMsgConvNook
		{
			get
			{
				return GetString(KeyMsgConvNook);
			}
		}

		public static string TextMsgConvErrtm
		{
			get
			{
				return GetString(KeyMsgConvErrtm);
			}
		}

		public static string TextMsgConvErrtm2
		{
			get
			{
				return GetString(KeyMsgConvErrtm2);
			}
		}

		public static string TextMsgConvEnd1
		{
			get
			{
				return GetString(KeyMsgConvEnd1);
			}
		}

		public static string TextMsgConvEnd2
		{
			get
			{
				return GetString(KeyMsgConvEnd2);
			}
		}

		public static string TextMsgConvEnd3
		{
			get
			{
				return GetString(KeyMsgConvEnd3);
			}
		}
	
		/// <summary>
		/// The four end messages are independent keys; nothing here chooses between them.
		/// </summary>
		public static string TextMsgConvEnd4
		{
			get
			{
				return GetString(KeyMsgConvEnd4);
			}
		}

		/// <summary>
		/// The property and key names differ here: the text comes from KeyGenHdrCancelText.
		/// </summary>
		public static string TextHdrGenerationCancel
		{
			get
			{
				return GetString(KeyGenHdrCancelText);
			}
		}
		
		
		public static string TextUtilsSelectRectangle
		{
			get
			{
				return GetString(KeyUtilsSelectRectangle);
			}
		}

        /// <summary>
        /// Localized tone-mapping method names, one key per method; these are what GetMethodName
        /// returns for an EToneMappingMethod value.
        /// </summary>
        public static string TextMethodNameDetailsEnhancer
        {
            get
            {
                return GetString(KeyMethodNameDetailsEnhancer);
            }
        }

        public static string TextMethodNameToneCompressor
        {
            get
            {
                return GetString(KeyMethodNameToneCompressor);
            }
        }

        public static string TextMethodNameContrastOptimizer
        {
            get
            {
                return GetString(KeyMethodNameContrastOptimizer);
            }
        }

        public static string TextMethodNameToneBalancer
        {
            get
            {
                return GetString(KeyMethodNameToneBalancer);
            }
        }

        /// <summary>
        /// Maps each of the four named tone-mapping methods to its localized text. Any other value,
        /// such as an integer cast to the enum that matches no member, falls to the default and
        /// returns null, so callers must handle a null name.
        /// </summary>
        public static string GetMethodName(EToneMappingMethod method)
        {
            switch (method)
            {
                case EToneMappingMethod.DetailsEnhancer:
                    return TextMethodNameDetailsEnhancer;
                case EToneMappingMethod.ToneCompressor:
                    return TextMethodNameToneCompressor;
                case EToneMappingMethod.ContrastOptimizer:
                    return TextMethodNameContrastOptimizer;
                case EToneMappingMethod.ToneBalancer:
                    return TextMethodNameToneBalancer;
                default:
                    return null;
            }
        }

        /// <summary>
        /// The blending method names reuse the generic KeyTxtAve, KeyTxtAuto, KeyTxtAdjust,
        /// KeyTxtHs2 and KeyTxtIntens keys rather than keys of their own, so they always match the
        /// corresponding TextTxt labels above.
        /// </summary>
        public static string TextMethodNameBlendingAverage
        {
            get
            {
                return GetString(KeyTxtAve);
            }
        }

        public static string TextMethodNameBlendingAuto
        {
            get
            {
                return GetString(KeyTxtAuto);
            }
        }

        public static string TextMethodNameBlendingAdjust
        {
            get
            {
                return GetString(KeyTxtAdjust);
            }
        }

        public static string TextMethodNameBlendingTwoImages
        {
            get
            {
                return GetString(KeyTxtHs2);
            }
        }

        public static string TextMethodNameBlendingIntensive
        {
            get
            {
                return GetString(KeyTxtIntens);
            }
        }

        /// <summary>
        /// Maps each of the six named blending types to its display name and returns null for any
        /// other value. Realistic uses TextMethodNameBlendingRealistic, while the other five use
        /// the properties just above.
        /// </summary>
        public static string GetMethodName(EBlendingType method)
        {
            switch (method)
            {
                case EBlendingType.Average:
                    return TextMethodNameBlendingAverage;
                case EBlendingType.Auto:
                    return TextMethodNameBlendingAuto;
                case EBlendingType.Adjust:
                    return TextMethodNameBlendingAdjust;
                case EBlendingType.Realistic:
                    return TextMethodNameBlendingRealistic;
                case EBlendingType.TwoImages:
                    return TextMethodNameBlendingTwoImages;
                case EBlendingType.Intensive:
                    return TextMethodNameBlendingIntensive;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns fixed English identifiers that never go through GetString, so they stay the same
        /// whatever text the lookup gives. An unlisted value yields null.
        /// </summary>
        public static string GetMethodNameShort(EBlendingType method)
        {
            switch (method)
            {
                case EBlendingType.Average:
                    return "Average";
                case EBlendingType.Auto:
                    return "Auto";
                case EBlendingType.Adjust:
                    return "Adjust";
                case EBlendingType.Realistic:
                    return "Realistic";
                case EBlendingType.TwoImages:
                    return "TwoImages";
                case EBlendingType.Intensive:
                    return "Intensive";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Gets the name of the tone-mapping or blending method
        /// </summary>
        /// <param name="method">Tone-mapping or blending method</param>
        /// <returns>Method name</returns>
        public static string GetMethodName(int method)
        {
            // The integer is checked against the four tone-mapping members first and goes to the
            // tone-mapping overload only on a match. If a blending member had the same integer
            // value as one of them, the tone-mapping name would win.
            if (method == (int)EToneMappingMethod.DetailsEnhancer || method == (int)EToneMappingMethod.ToneCompressor || method == (int)EToneMappingMethod.ContrastOptimizer || method == (int)EToneMappingMethod.ToneBalancer)
            {
                return GetMethodName((EToneMappingMethod)method);
            }
            else
            {
                // Every other integer is cast to EBlendingType. A cast to an enum does not fail
                // for an out-of-range integer, so an unknown value reaches the default case and
                // returns null.
                return GetMethodName((EBlendingType)method);
            }
        }

        /// <summary>
        /// Fixed English identifiers for the tone-mapping methods. Unlike the blending overload, an
        /// unlisted value returns the string "UnknownMethod" rather than null, so this overload
        /// never returns null.
        /// </summary>
        public static string GetMethodNameShort(EToneMappingMethod method)
        {
            switch (method)
            {
                case EToneMappingMethod.DetailsEnhancer:
                    return "DetailsEnhancer";
                case EToneMappingMethod.ToneCompressor:
                    return "ToneCompressor";
                case EToneMappingMethod.ContrastOptimizer:
                    return "ContrastOptimizer";
                case EToneMappingMethod.ToneBalancer:
                    return "ToneBalancer";
                default:
                    return "UnknownMethod";
            }
        }

        /// <summary>
        /// XMP error texts. Several key names are shorter than their property names (KeyXmpNoFile,
        /// KeyXmpInvalidFile, KeyXmpWrongMethod), so search for the key name when tracing a
        /// message.
        /// </summary>
        public static string TextXmpLoadError
        {
            get
            {
                return GetString(KeyXmpLoadError);
            }
        }

        public static string TextXmpNoFileError
        {
            get
            {
                return GetString(KeyXmpNoFile);
            }
        }

        public static string TextXmpInvalidFileError
        {
            get
            {
                return GetString(KeyXmpInvalidFile);
            }
        }

        public static string TextXmpWrongMethodError
        {
            get
            {
                return GetString(KeyXmpWrongMethod);
            }
        }

        public static string TextXmpUnknownError
        {
            get
            {
                return GetString(KeyXmpUnknownError );
            }
        }

        /// <summary>
        /// These three properties pass a literal string instead of a Key constant. The literal is
        /// the lookup key itself, so editing it changes which text is fetched even though the
        /// property name stays the same.
        /// </summary>
        public static string BatchSelectFolder
        {
            get
            {
                return GetString("BatchSelectFolder");
            }
        }

        public static string BatchSelectFiles
        {
            get
            {
                return GetString("BatchSelectFiles");
            }
        }

        public static string MsgPsdNotRgb
        {
            get
            {
                return GetString("MsgPsdNotRgb");
            }
        }

// ==============================
// URLs
// ==============================

        public static string UrlSupport
        {
            // Web addresses are fetched through the same GetString lookup as the display text
            // instead of being fixed in code, so changing one means changing the text behind its
            // key.
            get
            {
                return GetString(KeyUrlSupport);
            }
        }

        public static string UrlSupportIxrarix
        {
            get
            {
                return GetString(KeyUrlSupportIxrarix);
            }
        }

        public static string UrlOrder
        {
            get
            {
                return GetString(KeyUrlOrder);
            }
        }

        public static string UrlUpgrade
        {
            get
            {
                return GetString(KeyUrlUpgrade);
            }
        }

        public static string UrlOrderIxrarix
        {
            get
            {
                return GetString(KeyUrlOrderIxrarix);
            }
        }
        
        public static string UrlFAQ
        {
            get
            {
                return GetString(KeyUrlFAQ);
            }
        }

        /// <summary>
        /// The update version text comes from GetString and is not derived from
        /// ApplicationVersionFull, so the two can differ.
        /// </summary>
        public static string PhotomatixUpdateVersion
        {
            get
            {
                return GetString(KeyPhotomatixUpdateVersion);
            }
        }


        /// <summary>
        /// Titles, status lines and cancel or abort labels for the blending and tone-mapping
        /// progress dialogs.
        /// </summary>
        public static string TextBlendingProcessingStatus
        {
            get
            {
                return GetString(KeyBlendingProcessingStatus);
            }
        }
        
        public static string TextBlendingProcessingTitle
        {
            get
            {
                return GetString(KeyBlendingProcessingTitle);
            }
        }

        public static string TextBlendingProcessingCancel
        {
            get
            {
                return GetString(KeyBlendingProcessingCancel);
            }
        }
        
        public static string TextBlendingProcessingAbort
        {
            get
            {
                return GetString(KeyBlendingProcessingAbort);
            }
        }

        public static string TextToneMappingProcessingTitle
        {
            get
            {
                return GetString(KeyToneMappingProcessingTitle);
            }
        }

        public static string TextToneMappingProcessingStatus
        {
            get
            {
                return GetString(KeyToneMappingProcessingStatus);
            }
        }

        /// <summary>
        /// Labels for the file-type filters: all files and all image types.
        /// </summary>
        public static string TextAllExtensionLabel
        {
            get
            {
                return GetString(KeyAllExtensionLabel);
            }
        }

        public static string TextAllImagesExtensionLabel
        {
            get
            {
                return GetString(KeyAllImagesExtensionLabel);
            }
        }

        /// <summary>
        /// Progress-window titles for HDR generation, image loading and thumbnail generation.
        /// </summary>
        public static string TextGenHdrProgressTitle
        {
            get
            {
                return GetString(KeyGenHdrProgressTitle);
            }
        }

        public static string TextImgLoadingProgressTitle
        {
            get
            {
                return GetString(KeyImgLoadingProgressTitle);
            }
        }

        public static string TextThumbGenProgressTitle
        {
            get
            {
                return GetString(KeyThumbGenProgressTitle);
            }
        }

        public static string TextErrorNoToneMapImage
        {
            get
            {
                return GetString(KeyErrorNoToneMapImage);
            }
        }

        /// <summary>
        /// Batch out-of-memory messages. The plain variant, the variant that suggests strip mode
        /// and the conversion variant are separate keys, so a caller picks one by context.
        /// </summary>
        public static string TextMsgOutOfMemoryBatch
        {
            get
            {
                return GetString(KeyMsgOutOfMemoryBatch);
            }
        }

        public static string TextMsgOutOfMemoryBatchUseStrip
        {
            get
            {
                return GetString(KeyMsgOutOfMemoryBatchUseStrip);
            }
        }

        public static string TextMsgOutOfMemoryBatchConvertUseStrip
        {
            get
            {
                return GetString(KeyMsgOutOfMemoryBatchConvertUseStrip);
            }
        }

        public static string TextMsgBatchStripAlignErr
        {
            get
            {
                return GetString(KeyMsgBatchStripAlignErr);
            }
        }

        public static string TextMsgBatchStripJpeg
        {
            get
            {
                return GetString(KeyMsgBatchStripJpeg);
            }
        }

        /// <summary>
        /// Output-format labels, one key per format and bit depth.
        /// </summary>
        public static string TextJpeg8BitLabel
        {
            get
            {
                return GetString(KeyJpeg8BitLabel);
            }
        }

        public static string TextTiff8BitLabel
        {
            get
            {
                return GetString(KeyTiff8BitLabel);
            }
        }
        
        public static string TextTiff16BitLabel
        {
            get
            {
                return GetString(KeyTiff16BitLabel);
            }
        }

        public static string TextTxtLoad4
        {
            get
            {
                return GetString(KeyTxtLoad4);
            }
        }

		public static string TextLargeFileToneMappingDone
		{
			get
			{
				return GetString(KeyLargeFileToneMappingDone);
			}
		}

        public static string TextMsgBatchErrMin2Files
        {
            get
            {
                return GetString(KeyMsgBatchErrMin2Files);
            }
        }

        /// <summary>
        /// Tool tips for HDR generation, noise reduction and the adjust-blending controls, each a
        /// distinct key.
        /// </summary>
        public static string TextToolTipGenHdrReduceCA
        {
            get
            {
                return GetString(KeyToolTipGenHdrReduceCA);
            }
        }

        public static string TextToolTipGenHdrReduceNoise
        {
            get
            {
                return GetString(KeyToolTipGenHdrReduceNoise);
            }
        }

        public static string TextToolTipNRBefore
        {
            get
            {
                return GetString(KeyToolTipNRBefore);
            }
        }

        public static string TextToolTipNRAfter
        {
            get
            {
                return GetString(KeyToolTipNRAfter);
            }
        }

        public static string TextToolTipAdjustAccentuation
        {
            get
            {
                return GetString(KeyToolTipAdjustAccentuation);
            }
        }

        public static string TextToolTipAdjustBlendingPoint
        {
            get
            {
                return GetString(KeyToolTipAdjustBlendingPoint);
            }
        }

        public static string TextToolTipAdjustShadows
        {
            get
            {
                return GetString(KeyToolTipAdjustShadows);
            }
        }

        public static string TextToolTipAdjustWhiteClip
        {
            get
            {
                return GetString(KeyToolTipAdjustWhiteClip);
            }
        }

        public static string TextToolTipAdjustBlackClip
        {
            get
            {
                return GetString(KeyToolTipAdjustBlackClip);
            }
        }

        public static string TextToolTipAdjustMidtonesAdjustment
        {
            get
            {
                return GetString(KeyToolTipAdjustMidtonesAdjustment);
            }
        }

        /// <summary>
        /// Process-button tool tips, with one key for the regular form and one for the plug-in
        /// form.
        /// </summary>
        public static string TextToolTipProcessButtonTM
        {
            get
            {
                return GetString(KeyToolTipProcessButtonTM);
            }
        }

        public static string TextToolTipProcessButtonPluginTM
        {
            get
            {
                return GetString(KeyToolTipProcessButtonPluginTM);
            }
        }

        public static string TextNoDialogBlending
        {
            get
            {
                return GetString(KeyNoDialogBlending);
            }
        }

        public static string TextUrlOrderMicroApplication
        {
            get
            {
                return GetString(KeyUrlOrderMicroApplication);
            }
        }

        /// <summary>
        /// Update-check texts. The address to check is read through GetString like the URLs above,
        /// not built from the version properties.
        /// </summary>
        public static string TextUpdateNotNeeded
        {
            get
            {
                return GetString(KeyUpdateNotNeeded);
            }
        }

        public static string TextUpdateUpToDate
        {
            get
            {
                return GetString(KeyUpdateUpToDate);
            }
        }

        public static string TextUpdateUrl2Check
        {
            get
            {
                return GetString(KeyUpdateUrl2Check);
            }
        }

        public static string TextUpdateErrorCheck
        {
            get
            {
                return GetString(KeyUpdateErrorCheck);
            }
        }

        /// <summary>
        /// Processing errors for an empty image set and for an unsupported file type, each with its
        /// own key.
        /// </summary>
        public static string TextMsgErrProcessNoImages
        {
            get
            {
                return GetString(KeyMsgErrProcessNoImages);
            }
        }

        public static string TextMsgErrBadFileType
        {
            get
            {
                return GetString(KeyMsgErrBadFileType);
            }
        }
    }
}
