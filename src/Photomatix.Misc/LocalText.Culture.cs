/*
 * Serves localized tooltip text and language checks from one resource set, using a culture that
 * starts as the thread's current culture and can be replaced through Culture. Each tooltip
 * property hands a resource key to GetString, which looks the key up for the current culture and
 * turns escaped newlines into real ones. Because lookups happen on every read, a change to Culture
 * affects the next read of any tooltip or language check. The language properties compare the
 * culture's two-letter code against the four localized languages.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Globalization;


using System.Reflection;



namespace Photomatix.Misc
{
    /// <summary>
    /// This class contains dynamic text that has tooltips and which has been localized.
    /// </summary>
    public partial class LocalText
    {
        /// <summary>
        /// Name and version parts are plain public static strings, so any code can reassign them at
        /// run time.
        /// </summary>
        public static string ApplicationName = "Photomatix Pro";
        public static string ApplicationVersionMajor = "7";
        public static string ApplicationVersionMinor = "1";
        public static string ApplicationVersionRevision = "2";
        #region Private Members

        /// <summary>
        /// These are the two-letter ISO codes that count as localized. IsDefaultLanguage treats
        /// every other language as the default one.
        /// </summary>
        private static List<string> localizedLanguages = new List<string>(new string[] { "de", "fr", "it", "ja" });

        /// <summary>
        /// This is read once, when the type is initialized. A later change to the thread's culture
        /// is not picked up unless Culture is assigned again.
        /// </summary>
        private static CultureInfo culture = CultureInfo.CurrentCulture;
        #endregion

        #region Tooltips
	/// <summary>
	/// Each getter resolves its key afresh through GetString on every read, so nothing is cached
	/// and a missing key shows up as an empty tooltip rather than an error.
	/// </summary>
	public static string TooltipChkOutputAlign { get { return GetString(KeyChkOutputAlign); } }
	public static string TooltipCmbRadius { get { return GetString(KeyCmbRadius); } }
	public static string TooltipSldSmooth2 { get { return GetString(KeySldSmooth2); } }
	public static string TooltipSldMC { get { return GetString(KeySldMC); } }
	public static string TooltipChkSaveSettings { get { return GetString(KeyChkSaveSettings); } }
	public static string TooltipChkPano { get { return GetString(KeyChkPano); } }
	public static string TooltipCmdDef { get { return GetString(KeyCmdDef); } }
	public static string TooltipCmdPrevious { get { return GetString(KeyCmdPrevious); } }
	public static string TooltipCmdLoad { get { return GetString(KeyCmdLoad); } }
	public static string TooltipSldLumin { get { return GetString(KeySldLumin); } }
	public static string TooltipSldStrength { get { return GetString(KeySldStrength); } }
	public static string TooltipWhitePoint { get { return GetString(KeyToolTipWhitePoint); } }
	public static string TooltipBlackPoint { get { return GetString(KeyToolTipBlackPoint); } }
	public static string TooltipGamma { get { return GetString(KeyToolTipGamma); } }
	public static string TooltipSldSigma { get { return GetString(KeySldSigma); } }
	public static string TooltipBlendingStrength { get { return GetString(KeyToolTipBlendingStrength); } }
	public static string TooltipIntensiveRadius { get { return GetString(KeyToolTipIntensiveRadius); } }
	public static string TooltipChkRemoveWatermark { get { return GetString(KeyChkRemoveWatermark); } }
	public static string TooltipFicListe { get { return GetString(KeyFicListe); } }
	public static string TooltipBtnManual { get { return GetString(KeyBtnManual); } }
	public static string TooltipCmdTutorial { get { return GetString(KeyCmdTutorial); } }
	public static string TooltipBtnHelp { get { return GetString(KeyBtnHelp); } }
	public static string TooltipCmbCC { get { return GetString(KeyCmbCC); } }
	public static string TooltipCmdPreview { get { return GetString(KeyCmdPreview); } }
	public static string TooltipTxtTemperature { get { return GetString(KeyTxtTemperature); } }
	public static string TooltipCheckGhosting { get { return GetString(KeyToolTipCheckGhosting); } }
	public static string TooltipGhostingOption1 { get { return GetString(KeyToolTipGhostingOption1); } }
	public static string TooltipGhostingOption2 { get { return GetString(KeyToolTipGhostingOption2); } }
	public static string TooltipGhostingDetection { get { return GetString(KeyToolTipGhostingDetection); } }
	public static string TooltipOpt3Linear { get { return GetString(KeyOpt3Linear); } }
	public static string TooltipOpt2Calibrate { get { return GetString(KeyOpt2Calibrate); } }
	public static string TooltipOpt1Predef { get { return GetString(KeyOpt1Predef); } }
	public static string TooltipLabel5 { get { return GetString(KeyLabel5); } }
	public static string TooltipLabel2 { get { return GetString(KeyLabel2); } }
	public static string TooltipLblVal { get { return GetString(KeyLblVal); } }
	public static string TooltipLblVal0 { get { return GetString(KeyLblVal0); } }
	public static string TooltipChkTifAsRaw { get { return GetString(KeyChkTifAsRaw); } }
	public static string TooltipCmdApply { get { return GetString(KeyCmdApply); } }
	public static string TooltipTxtUser { get { return GetString(KeyTxtUser); } }
	public static string TooltipChkLinear { get { return GetString(KeyChkLinear); } }
	public static string TooltipChkStrip { get { return GetString(KeyChkStrip); } }
	public static string TooltipSldHL { get { return GetString(KeySldHL); } }
	public static string TooltipSldShS { get { return GetString(KeySldShS); } }
	public static string TooltipSldShC { get { return GetString(KeySldShC); } }
	public static string TooltipSldColorTemp { get { return GetString(KeySldColorTemp); } }
	public static string TooltipSldSatHL { get { return GetString(KeySldSatHL); } }
	public static string TooltipSldSatSH { get { return GetString(KeySldSatSH); } }
	public static string TooltipCmdRedo { get { return GetString(KeyCmdRedo); } }
	public static string TooltipCmdUndo { get { return GetString(KeyCmdUndo); } }
	public static string TooltipCmdSave { get { return GetString(KeyCmdSave); } }
	public static string TooltipOpt2Bicubic { get { return GetString(KeyOpt2Bicubic); } }
	public static string TooltipOpt0NN { get { return GetString(KeyOpt0NN); } }
	public static string TooltipOpt1Bilinear { get { return GetString(KeyOpt1Bilinear); } }
	public static string TooltipSkipDialogs { get { return GetString(KeyToolTipSkipDialogs); } }
	public static string TooltipShowIntermed32BitHDR { get { return GetString(KeyTooltipShowIntermed32BitHDR); } }
	public static string TooltipScratchDisk { get { return GetString(KeyToolTipScratchDisk); } }

        #endregion
        
        #region Properties

        // True when the language of the current culture is not one of the localized languages.
        public static bool IsDefaultLanguage
        {
            get
            {
                // IndexOf returns -1 when the code is absent. For example, "en-US" gives "en",
                // which gives -1, so this is true. "fr-CA" gives "fr" at index 1, so this is
                // false.
                return localizedLanguages.IndexOf(Culture.TwoLetterISOLanguageName) < 0;
            }
        }

        // Property to determine whether culture is German

        public static bool IsLanguageGerman
        {
            get
            {
                // Only the language code is compared, so regional cultures such as "de-AT" or
                // "de-CH" also count as German. The same holds for the other three checks below.
                return culture.TwoLetterISOLanguageName == "de";
            }
        }

        // Property to determine whether culture is Italian

        public static bool IsLanguageItalian
        {
            get
            {
                return culture.TwoLetterISOLanguageName == "it";
            }
        }

        // Property to determine whether culture is French

        public static bool IsLanguageFrench
        {
            get
            {
                return culture.TwoLetterISOLanguageName == "fr";
            }
        }

        // Property to determine whether culture is Japan

        public static bool IsLanguageJapanese
        {
            get
            {
                return culture.TwoLetterISOLanguageName == "ja";
            }
        }

        /// <summary>
        /// CultureInfo property. Set the localized language. 
        /// </summary>
        public static CultureInfo Culture
        {
            get { return culture; }
            set
            {
                // The value is stored without checks. It becomes the culture for all later
                // GetString calls and language checks, but text that callers have already fetched
                // does not change.
                culture = value;
            }
        }

        #endregion

        #region Helper Methods

        private static string GetString(string key)
        {
            try
            {
                // Resource files store line breaks as the two characters backslash and n. Replace
                // turns each pair into a real newline, so "A\\nB" comes back as two lines.
                return Instance.rm.GetString(key, culture).Replace("\\n", "\n");
            }
            catch (SystemException)
            {
                // A key that is absent for every culture makes ResourceManager.GetString return
                // null. The Replace call then throws NullReferenceException, a SystemException,
                // and it lands here along with a missing resource manifest, so callers get an
                // empty string instead of an exception.
                return string.Empty;
            }
        }


        /// CurType property
        public static Type CurType
        {
            // This returns the runtime type of the shared Instance, not simply typeof(LocalText).
            get { return Instance.GetType(); }
        }
        #endregion

        private LocalText()
        {

            // The resources are located in the assembly that defines this type. When a culture has
            // no satellite resources of its own, ResourceManager falls back through its parent
            // cultures to the neutral resources.
            rm = new ResourceManager("PhotomatixMisc.DynamicText", GetType().Assembly);
        }
    }
}
