using System;
using System.Collections;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;
using Photomatix.Utils;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Runtime.InteropServices;
using System.Drawing;
using Microsoft.VisualBasic.Devices;
using System.Reflection;

namespace Photomatix.Misc
{
    // Begin: class RegistryAccess ***************************************************
    public class RegistryAccess {
		/// <summary>
		/// Segment placed after SOFTWARE in the default key paths and used as the first folder
		/// under the roaming application-data folder, so changing it moves where settings and
		/// preset folders are looked up.
		/// </summary>
		public const string CompanyName = "RallaNo";
		/// <summary>
		/// Version subkeys searched in this order when a value is missing from the current key;
		/// GetPhotomatixKey and GetPhotomatixProKey stop at the first entry that holds the value,
		/// so an earlier entry wins over a later one. The array is public and mutable, and both
		/// readers see any change on their next call.
		/// </summary>
		public static string[] PreviousVersions = new string[] { "4.0", "5.0", "6.0" };
		/// <summary>
		/// Version segment of the current key. It is copied at type initialization into
		/// PhotomatixProVersion and photomatixKey, so a later assignment reaches photomatixKey only
		/// after ResetPhotomatixKey and never reaches PhotomatixProVersion.
		/// </summary>
		public static string BaseVersion = "7.0";

        /// <summary>
        /// Static field initializers run in textual order, so this field must stay above
        /// PhotomatixProBase and photomatixKey, which read it during their own initialization;
        /// placed below them, String.Join would see null and build those paths with an empty
        /// segment.
        /// </summary>
        static string softwareName = "PhotomatixPro";
        /// <summary>
        /// Version-less path relative to HKEY_CURRENT_USER, in the form
        /// SOFTWARE\&lt;CompanyName&gt;\&lt;softwareName&gt;. It is computed once, so assigning
        /// SoftwareName later does not change the locations used by GetPhotomatixProKey and
        /// SetPhotomatixProKey.
        /// </summary>
        static string PhotomatixProBase = String.Join("\\", new string[] {BaseKey, CompanyName, softwareName});
		/// <summary>
		/// Snapshot of BaseVersion used only by the Pro-key helpers; unlike photomatixKey it cannot
		/// be replaced from outside the class.
		/// </summary>
		static string PhotomatixProVersion = BaseVersion;
        static string[] PhotomatixProPreviousVersions = PreviousVersions;
		/// <summary>
		/// Current settings subkey below SOFTWARE, for example
		/// &lt;CompanyName&gt;\&lt;softwareName&gt;\7.0. FullPhotomatixKey prefixes it, so
		/// replacing it through PhotomatixKey redirects every current-version read, write and
		/// delete at once.
		/// </summary>
		static string photomatixKey = GetPhotomatixSubKeyPath(BaseVersion);
		/// <summary>
		/// Being a const, it is already usable in the static initializer above even though it is
		/// declared later.
		/// </summary>
		const string BaseKey = "SOFTWARE";
		/// <summary>
		/// Separate location that does not follow CompanyName or softwareName. The persistent
		/// getters consult it only after the current and previous-version keys have no value.
		/// </summary>
		static string photomatixKeyVersion3 = @"MultimediaPhoto\Photomatix";
		static string toneMappingPluginKey = @"MultimediaPhoto\Photomatix\ToneMappingPlugin";

        #region Registry version handling methods
        /// <summary>
        /// Builds the subkey below SOFTWARE for one version; for "5.0" it gives
        /// &lt;CompanyName&gt;\&lt;softwareName&gt;\5.0. It reads softwareName at call time, so it
        /// reflects any SoftwareName assignment made so far.
        /// </summary>
        static string GetPhotomatixSubKeyPath(string version) {
			return String.Join("\\", new string[] {CompanyName, softwareName, version});
		}

        /// <summary>
        /// Version-less parent of every versioned key; GetRallaNoKeyDump starts from it so that a
        /// dump covers all versions at once.
        /// </summary>
        static string GetRallaNoSubKeyPath() {
            return String.Join("\\", new string[] { CompanyName, softwareName });
        }

        /// <summary>
        /// Rebuilds photomatixKey from the current BaseVersion and softwareName. This discards a
        /// PhotomatixKey override and applies later changes to either field.
        /// </summary>
        public static void ResetPhotomatixKey() {
			photomatixKey = GetPhotomatixSubKeyPath(BaseVersion);
		}
		/// <summary>
		/// The setter accepts any path below SOFTWARE without validation. Every helper built on
		/// FullPhotomatixKey uses the new value from its next call on.
		/// </summary>
		public static string PhotomatixKey {
			get { return photomatixKey; }
			set { photomatixKey = value; }
		}
		/// <summary>
		/// Absolute path used when probing older versions; for "6.0" it yields
		/// SOFTWARE\&lt;CompanyName&gt;\&lt;softwareName&gt;\6.0, rebuilt on each call from the
		/// current softwareName.
		/// </summary>
		static string GetFullPhotomatixKeyForVersion(string version) {
			return String.Join("\\", new string[] {BaseKey, GetPhotomatixSubKeyPath(version)});
		}
		/// <summary>
		/// Equals GetFullPhotomatixKeyForVersion(BaseVersion) unless PhotomatixKey has been
		/// overridden or SoftwareName changed without ResetPhotomatixKey. In those cases the two
		/// diverge and only this one is used for writes.
		/// </summary>
		static string FullPhotomatixKey {
			get { return "SOFTWARE\\"+PhotomatixKey; }
		}
		/// <summary>
		/// Absolute form of photomatixKeyVersion3, opened only by GetPersistentPhotomatixKey and
		/// GetPersistentPhotomatixProKey.
		/// </summary>
		static string FullPhotomatixKeyVersion3 {
			get { return "SOFTWARE\\"+photomatixKeyVersion3; }
		}
        #endregion

        #region Application paths
        /// <summary>
        /// Must be assigned through MainAssembly before MainApplicationPath, BuiltinSettingsPath or
        /// IccProfilesPath is read; those dereference it without a null check and throw
        /// NullReferenceException otherwise.
        /// </summary>
        static Assembly mainAssembly;
        /// <summary>
        /// Optional callback; while it is null, TraceDebugForm discards messages.
        /// </summary>
        public static WriteMessageHandler messageWriter;

        public static Assembly MainAssembly {
            get { return mainAssembly; }
            set { mainAssembly = value; }
        }
        /// <summary>
        /// A null message or an unset messageWriter is ignored without error, so callers need not
        /// check either.
        /// </summary>
        public static void TraceDebugForm(string mess) {
            if (mess != null && messageWriter != null) {
                messageWriter(mess);
            }
        }
        /// <summary>
        /// Keeps everything up to and including the last backslash of the assembly location. For
        /// C:\Apps\Tool\app.exe it returns C:\Apps\Tool\. A location with no backslash gives
        /// LastIndexOf -1 and thus an empty string. The trailing backslash is what lets
        /// IccProfilesPath append its folder name directly.
        /// </summary>
        public static string MainApplicationPath {
            get {
                string location = mainAssembly.Location;
                return location.Substring(0, location.LastIndexOf("\\") + 1);
            }
        }
        /// <summary>
        /// The setter takes effect at once in AppDataDirectory, GetRallaNoSubKeyPath and the
        /// previous-version probes. It does not change photomatixKey until ResetPhotomatixKey is
        /// called, and it never changes PhotomatixProBase.
        /// </summary>
        public static string SoftwareName {
            get { return softwareName; }
            set { softwareName = value; }
        }
        /// <summary>
        /// Returns &lt;roaming app data&gt;\&lt;CompanyName&gt;\&lt;SoftwareName&gt; with no
        /// trailing separator, creating either folder when missing. Each read checks and may touch
        /// the disk, so callers that need it repeatedly may want to keep the result.
        /// </summary>
        public static string AppDataDirectory {
            get {
                string companyDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), CompanyName);
                string softwareDir = Path.Combine(companyDir, SoftwareName);
                if (!Directory.Exists(companyDir))
                    Directory.CreateDirectory(companyDir);
                if (!Directory.Exists(softwareDir))
                    Directory.CreateDirectory(softwareDir);
                return softwareDir;
            }
        }
        #endregion

        #region Temporaries in registry
        /// <summary>
        /// All temporary file names share this single string value in the General section rather
        /// than one value per file.
        /// </summary>
        const string KeyTemporaryFiles = "TempFiles";
        /// <summary>
        /// Joins names on write and splits them on read; a name that contained this character would
        /// read back as two entries.
        /// </summary>
        const string TemporaryFilesSeparator = "|";
        /// <summary>
        /// Getter returns null, not an empty array, when the value is missing or empty. A stored
        /// "a.tmp|b.tmp" reads back as two names, and a stored value that is not a string also
        /// reads as null through the as-cast.
        /// </summary>
        public static string[] TemporaryFiles {
            get {
                string filesStr = GetPhotomatixKey(GeneralSection, KeyTemporaryFiles) as string;
                if (!String.IsNullOrEmpty(filesStr)) {
                    return filesStr.Split(TemporaryFilesSeparator.ToCharArray());
                }
                return null;
            }
            set {
                // An empty list deletes the value instead of writing an empty string, so the
                // getter's null result stays the single marker for "no files".
                if (value == null || value.Length == 0) {
                    RegistryAccess.RemovePhotomatixKey(GeneralSection, KeyTemporaryFiles);
                    return;
                }
                // For ["a.tmp", "b.tmp"] this writes "a.tmp|b.tmp".
                RegistryAccess.SetPhotomatixKey(GeneralSection, KeyTemporaryFiles, String.Join(TemporaryFilesSeparator, value));
            }
        }
        /// <summary>
        /// Read-modify-write of the whole list. Duplicates are not checked, so adding the same name
        /// twice stores it twice. Exceptions from the read or write are traced and reported as
        /// false, except a SecurityException, which SetPhotomatixKey handles by ending the process.
        /// </summary>
        public static bool AddTemporaryFile(string fileName) {
            try {
                string[] tempFiles = TemporaryFiles;
                if (tempFiles == null || tempFiles.Length == 0) {
                    TemporaryFiles = new string[] { fileName };
                } else {
                    // The collection initializer appends fileName after the copied entries, so
                    // insertion order is kept in the stored string.
                    TemporaryFiles = (new List<string>(tempFiles) { fileName }).ToArray();
                }
            } catch (Exception e) {
                MiscUtils.TraceMsg("Got exception while Adding temporary file '{0}' to registry:\n{1}\n", new object[] { fileName, e });
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false for null or empty input. Otherwise the result is true only if every single
        /// add succeeded; each name costs one full read and one full write of the stored list.
        /// </summary>
        public static bool AddTemporaryFiles(string[] fileNames) {
            if (fileNames == null || fileNames.Length == 0)
                return false;
            bool ret = true;
            foreach (string fileName in fileNames) {
                // The call sits left of && so it runs for every name even after an earlier
                // failure; written the other way round, a false ret would short-circuit and skip
                // the remaining files.
                ret = AddTemporaryFile(fileName) && ret;
            }
            return ret;
        }
        
        /// <summary>
        /// Removes every occurrence of fileName and reports whether at least one was found. For a
        /// stored "a|b|a", removing "a" finds two matches, removes two entries and writes back "b".
        /// </summary>
        public static bool RemoveTemporaryFile(string fileName) {
            bool wasFound = false;
            try {
                string[] tempFiles = TemporaryFiles;
                // Nothing stored: assigning null only deletes a value that is already absent, and
                // the method returns false.
                if (tempFiles == null || tempFiles.Length == 0) {
                    TemporaryFiles = null;
                } else {
                    List<string> filesLeft = new List<string>(tempFiles);
                    // Enumerates the original array while removing from the copy; removing from
                    // the list being enumerated would throw InvalidOperationException.
                    foreach (string tempFile in tempFiles) {
                        if (tempFile == fileName) {
                            // List.Remove drops only the first equal entry, but each match in the
                            // array triggers one call, so duplicates are all removed. The
                            // comparison is ordinal and case-sensitive, so "A.tmp" does not match
                            // "a.tmp".
                            filesLeft.Remove(tempFile);
                            MiscUtils.TraceMsg("Removed fileName {0} from registry temporary files key.", new object[] { fileName });
                            wasFound = true;
                        }
                    }
                    // Writes back even when nothing matched. When the last name is removed the
                    // empty array makes the setter delete the value.
                    TemporaryFiles = filesLeft.ToArray();
                }
            } catch (Exception e) {
                // After an exception the result is whatever wasFound held when it was thrown, so a
                // name can be reported as found even though the write-back failed.
                MiscUtils.TraceMsg("Got exception while trying to remove temporary file '{0}' from registry:\n{1}\n", new object[] { fileName, e });
            }
            return wasFound;
        }
        /// <summary>
        /// Returns false for null or empty input, otherwise true only when every name was found. As
        /// in AddTemporaryFiles, the call is placed left of &amp;&amp; so all names are processed.
        /// </summary>
        public static bool RemoveTemporaryFiles(string[] fileNames) {
            if (fileNames == null || fileNames.Length == 0)
                return false;
            bool ret = true;
            foreach (string fileName in fileNames) {
                ret = RemoveTemporaryFile(fileName) && ret;
            }
            return ret;
        }

        const string KeyTemporaryDirectory = "TempDir";
        /// <summary>
        /// The stored directory is used only when it exists and HasWritePermission finds an
        /// explicit allow for the current user; otherwise the system temp path is returned. A
        /// stored value that is not a string reads as null, fails Directory.Exists and falls back
        /// the same way. For example, a deleted D:\Scratch also yields Path.GetTempPath().
        /// </summary>
        public static string TemporaryDirectory {
            get {
                string tempDir = GetPhotomatixKey(GeneralSection, KeyTemporaryDirectory, Path.GetTempPath()) as string;
                if (!Directory.Exists(tempDir) || !HasWritePermission(tempDir)) {
                    tempDir = Path.GetTempPath();
                }
                return tempDir;
            }
            set {
                // Stores the path without checking it; the getter validates it on every read
                // instead.
                SetPhotomatixKey(GeneralSection, KeyTemporaryDirectory, value);
            }
        }

        const string KeyCustomTemporaryDirectory = "CustomTempDir";
        /// <summary>
        /// Unlike TemporaryDirectory, the stored path is returned without any existence or
        /// permission check. A missing value yields the system temp path, and a non-string value
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static string CustomTemporaryDirectory {
            get {
                object dir = GetPhotomatixKey(GeneralSection, KeyCustomTemporaryDirectory);
                if (dir == null) {
                    return Path.GetTempPath();
                }
                return (string)dir;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyCustomTemporaryDirectory, value);
            }
        }

        /// <summary>
        /// Only composes a path from a random name produced by Path.GetRandomFileName; no file is
        /// created, so two calls give distinct candidates but nothing is reserved on disk.
        /// </summary>
        public static string GetTemporaryFileName() {
            return Path.Combine(TemporaryDirectory, Path.GetRandomFileName());
        }
        /// <summary>
        /// A null or empty root falls back to TemporaryDirectory. Any other root is used as given,
        /// without checking that it exists or is writable.
        /// </summary>
        public static string GetTemporaryFileName(string folderRoot) {
            if (String.IsNullOrEmpty(folderRoot))
                return GetTemporaryFileName();
            return Path.Combine(folderRoot, Path.GetRandomFileName());
        }
        #endregion

        #region General settings
        /// <summary>
        /// Section names become subkeys of FullPhotomatixKey; for example, GeneralSection values
        /// live in SOFTWARE\&lt;CompanyName&gt;\&lt;softwareName&gt;\7.0\General under
        /// HKEY_CURRENT_USER.
        /// </summary>
        public const string GeneralSection = "General";
        public const string QuickStartSection = "QuickStart";
        public const string RegistrationSection = "Registration";
        public const string BatchSection = "Batch";
        public const string SingleFileConvSection = "SingleFile";
        public const string GenerateHDRSection = "GenerateHDR";
        public const string SavingOptionsSection = "SavingOptions";
        public const string BlendingSection = "Blending";
        public const string ToneMappingSection = "ToneMapping";
        public const string LayoutSection = "Layout";
        public const string FavoritePresetsSection = "FavoritePresets";
        public const string WatermarkSection = "Watermark";
        const string KeyUseOpenDirForSave = "Open4Save";
        /// <summary>
        /// Defaults to true when unset. While true, LastUsedDirectory returns LastOpenDirectory
        /// instead of its own stored value.
        /// </summary>
        public static bool UseLastOpenDirForSave {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyUseOpenDirForSave, true);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyUseOpenDirForSave, value);
            }
        }
        const string KeyUseMemoryManager = "MemoryManager";
        public static bool UseMemoryManager {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyUseMemoryManager, false);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyUseMemoryManager, value);
            }
        }
        const string KeyUsePreviousSettings = "PreviousSettings";
        public static bool UsePreviousSettings {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyUsePreviousSettings, true);
            }
            set
            {
                SetPhotomatixBoolKey(GeneralSection, KeyUsePreviousSettings, value);
            }
        }
        const string KeyPreviewSizeFitToWindow = "PreviewSizeFitToWindow";
        public static bool PreviewSizeFitToWindow {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyPreviewSizeFitToWindow, true);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyPreviewSizeFitToWindow, value);
            }
        }
        /// <summary>
        /// Stored in the ToneMapping section, not General, so clearing General values does not
        /// reset it.
        /// </summary>
        const string KeyUseLargeThumbnails = "LargePresetThumbnails";
        public static bool UseLargeThumbnails {
            get {
                return GetPhotomatixBoolKey(ToneMappingSection, KeyUseLargeThumbnails, false);
            }
            set {
                SetPhotomatixBoolKey(ToneMappingSection, KeyUseLargeThumbnails, value);
            }
        }
        const string KeyUseTwoColumnsThumbnails = "ThumbnailsIn2Columns";
        /// <summary>
        /// Held only in memory and never persisted; it is false until assigned and matters only
        /// while the registry holds no ThumbnailsIn2Columns value.
        /// </summary>
        public static bool DefaultForUseTwoColumnsThumbnails { get; set; }
        public static bool UseTwoColumnsThumbnails {
            get {
                return GetPhotomatixBoolKey(ToneMappingSection, KeyUseTwoColumnsThumbnails, DefaultForUseTwoColumnsThumbnails);
            }
            set {
                SetPhotomatixBoolKey(ToneMappingSection, KeyUseTwoColumnsThumbnails, value);
            }
        }
        const string KeyLastOpenDir = "LastOpenDir";
        /// <summary>
        /// Defaults to SpecialFolder.Personal. The direct string cast throws InvalidCastException
        /// if the stored value has another type.
        /// </summary>
        public static string LastOpenDirectory {
            get {
                return (string)GetPhotomatixKey(GeneralSection, KeyLastOpenDir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyLastOpenDir, value);
            }
        }
        const string KeyLastUsedDir = "LastUsedDir";
        /// <summary>
        /// With UseLastOpenDirForSave true, which is its default, this returns LastOpenDirectory
        /// and ignores LastUsedDir. The setter still writes LastUsedDir either way, so the stored
        /// value reappears once that flag is turned off.
        /// </summary>
        public static string LastUsedDirectory {
            get {
                if (!UseLastOpenDirForSave)
                    return (string)GetPhotomatixKey(GeneralSection, KeyLastUsedDir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                return LastOpenDirectory;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyLastUsedDir, value);
            }
        }
        const string KeyLastOpenDirForXmp = "LastOpenDirForXmp";
        /// <summary>
        /// Kept apart from LastOpenDirectory, so browsing for preset files does not move the
        /// image-open folder.
        /// </summary>
        public static string LastOpenDirectoryForPresets {
            get {
                return (string)GetPhotomatixKey(GeneralSection, KeyLastOpenDirForXmp, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyLastOpenDirForXmp, value);
            }
        }
        const string KeySaveSettingsWithImage = "SaveSettingsWithImage";
        public static bool SaveSettingsWithImage {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeySaveSettingsWithImage, false);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(GeneralSection, KeySaveSettingsWithImage, value);
            }
        }
        const string KeyBracketedPhotoNamingType = "BracketedPhotoNamingType";
        /// <summary>
        /// Stored as the enum's int value. GetPhotomatixEnumKey maps an undefined stored number to
        /// ConcatFilenames.
        /// </summary>
        public static EBracketDefaultNamingType BracketDefaultNameType {
            get {
                return GetPhotomatixEnumKey<EBracketDefaultNamingType>(RegistryAccess.GeneralSection, KeyBracketedPhotoNamingType, EBracketDefaultNamingType.ConcatFilenames);
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, KeyBracketedPhotoNamingType, (int)value);
            }
        }
        const string KeyPhotoNamingAppendSuffix = "PhotoNamingAppendSuffix";
        public static bool PhotoNamingAppendSuffix {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyPhotoNamingAppendSuffix, true);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyPhotoNamingAppendSuffix, value);
            }
        }
        const string KeyPhotoNamingSuffixType = "PhotoNamingSuffixType";
        public static EDefaultNameSuffixType PhotoNamingSuffixType {
            get {
                // GetPhotomatixEnumKey first turns an undefined number into PresetOrMethod, before
                // the remap below. The setter stores whatever value it receives, Method included,
                // and only this getter applies the remap.
                EDefaultNameSuffixType suffixType = GetPhotomatixEnumKey<EDefaultNameSuffixType>(GeneralSection, KeyPhotoNamingSuffixType, EDefaultNameSuffixType.PresetOrMethod);
                // EDefaultNameSuffixType.Method now replaced by EDefaultNameSuffixType.PresetOrProcess
                if (suffixType == EDefaultNameSuffixType.Method)
                    suffixType = EDefaultNameSuffixType.PresetOrProcess;
                return suffixType;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyPhotoNamingSuffixType, (int)value);
            }
        }
        const string KeyPhotoNamingCustomSuffix = "PhotoNamingCustomSuffix";
        /// <summary>
        /// Defaults to an empty string; a stored non-string value makes the direct cast throw.
        /// </summary>
        public static string PhotoNamingCustomSuffix {
            get {
                return (string)GetPhotomatixKey(GeneralSection, KeyPhotoNamingCustomSuffix, String.Empty);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyPhotoNamingCustomSuffix, value);
            }
        }
        const string KeyTagKeyword = "TagKeyword";
        public static string TagKeyword {
            get {
                return (string)GetPhotomatixKey(GeneralSection, KeyTagKeyword, String.Empty);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyTagKeyword, value);
            }
        }
        const string KeyRealtimeSliders = "RealtimeSlidersV6";
        /// <summary>
        /// Combined with IsPlatform64Bits, so a 32-bit process always reads false. The setter still
        /// stores the user's choice, which takes effect again under a 64-bit process.
        /// </summary>
        public static bool SlidersAreRealtime {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyRealtimeSliders, true) && IsPlatform64Bits;
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyRealtimeSliders, value);
            }
        }
        const string KeyToneMap360 = "ToneMap360";
        public static bool ToneMap360 {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyToneMap360, false);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyToneMap360, value);
            }
        }

        /// <summary>
        /// The MainTop property below references KeyMainTop, declared after it; constants may be
        /// used before their declaration.
        /// </summary>
        public const string KeyMainLeft = "MainLeftV3";
        /// <summary>
        /// The default comes from PhotomatixConstants when no value is stored. No check keeps it
        /// within screen bounds.
        /// </summary>
        public static int MainTop {
            get {
                return GetPhotomatixIntKey(GeneralSection, KeyMainTop, PhotomatixConstants.DefaultMainTop);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyMainTop, value);
            }
        }
        public const string KeyMainTop = "MainTopV3";
        public static int MainLeft {
            get {
                return GetPhotomatixIntKey(GeneralSection, KeyMainLeft, PhotomatixConstants.DefaultMainLeft);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyMainLeft, value);
            }
        }
        public const string KeyMainWidth = "MainWidthV3";
        public static int MainWidth {
            get {
                return GetPhotomatixIntKey(GeneralSection, KeyMainWidth, PhotomatixConstants.DefaultMainWidth);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyMainWidth, value);
            }
        }
        public const string KeyMainHeight = "MainHeightV3";
        public static int MainHeight {
            get {
                return GetPhotomatixIntKey(GeneralSection, KeyMainHeight, PhotomatixConstants.DefaultMainHeight);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyMainHeight, value);
            }
        }
        public const string KeyMainWindowState = "WindowState";
        /// <summary>
        /// Returned as a raw int with no validation or enum mapping; the default 10 applies only
        /// when the value is absent or not a DWORD.
        /// </summary>
        public static int MainWindowState {
            get {
                return GetPhotomatixIntKey(GeneralSection, KeyMainWindowState, 10);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyMainWindowState, value);
            }
        }

        const string KeyUnifiedMode = "UnifiedMode";
        /// <summary>
        /// Lives in the Layout section itself, so RemoveLayoutSection deletes it along with the
        /// per-form layouts, and the true default then applies again.
        /// </summary>
        public static bool IsUnifiedMode {
            get {
                return GetPhotomatixBoolKey(LayoutSection, KeyUnifiedMode, true);
            }
            set {
                SetPhotomatixBoolKey(LayoutSection, KeyUnifiedMode, value);
            }
        }
        const string KeyCustomMode = "CustomizationMode";
        /// <summary>
        /// The int is cast without an Enum.IsDefined check. A missing value yields the member
        /// numbered 0, and an undefined number passes through unchanged, matching neither
        /// IsRealEstateMode nor IsPhotogrammetryMode.
        /// </summary>
        public static ECustomMode CurrentMode {
            get {
                return (ECustomMode)GetPhotomatixIntKey(GeneralSection, KeyCustomMode, 0);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyCustomMode, (int)value);
            }
        }
        const string KeyRealEstateMode = "RealEstateMode";
        /// <summary>
        /// Derived from CurrentMode; it reads no registry value of its own.
        /// </summary>
        public static bool IsRealEstateMode {
            get {
                return CurrentMode == ECustomMode.RealEstate;
            }
            set {
            }
        }
        public static bool IsPhotogrammetryMode {
            get {
                return CurrentMode == ECustomMode.Photogrammetry;
            }
        }
        const string KeyWasRealEstateMode = "WasRealEstate";
        public static bool LastPreviewWasRealEstateMode {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyWasRealEstateMode, false);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyWasRealEstateMode, value);
            }
        }
        const string KeyResizeSizeIndex = "ResizeSizeIndex";
        /// <summary>
        /// In real-estate mode the stored index is ignored and 0 is returned. Otherwise the direct
        /// cast throws InvalidCastException if the stored value is not a DWORD.
        /// </summary>
        public static int ResizeSizeSelectedIndex {
            get {
                if (!IsRealEstateMode)
                    return (int)GetPhotomatixKey(GeneralSection, KeyResizeSizeIndex, 0);
                return 0;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyResizeSizeIndex, value);
            }
        }
        const string KeyResizeCustomSize = "ResizeCustomSize";
        /// <summary>
        /// Stored as "width,height" through SetPhotomatixSizeKey; a missing or unparsable value
        /// yields Size.Empty.
        /// </summary>
        public static Size ResizeSizeCustomSize {
            get {
                return GetPhotomatixSizeKey(GeneralSection, KeyResizeCustomSize, Size.Empty);
            }
            set {
                SetPhotomatixSizeKey(GeneralSection, KeyResizeCustomSize, value);
            }
        }

        /// <summary>
        /// The same value name is used in both the General and GenerateHDR sections, so the general
        /// default and the HDR-generation default are stored separately.
        /// </summary>
        const string KeyWhiteBalance = "DefaultWhiteBalance";
        const string KeyWhiteBalanceCustomTemperature = "DefaultWhiteBalanceCustomTemperature";
        const string KeyColorProfile = "ColorProfile";
        const string KeyAllowRAWFusion = "AllowRAWFusion";
        const string KeyFilterIndex8bitFormat = "Output8bitFormat";
        const string KeyFilterIndex16bitFormat = "Output16bitFormat";
        const string KeyFilterIndex32bitFormat = "Output32bitFormat";
        const string KeyShowHdrViewerHelp = "HdrViewerHelp";
        const string KeyShowHdrViewerAfterGenerate = "HdrViewerOnGenerate";
        const string KeyShowHdrViewerAfterOpen = "HdrViewerOnOpen";
        const string KeyUseDpiAwarenessScaling = "UseDpiAwarenessScaling";

        const string KeyUseLightUISkin = "UseLightUISkin";
        const string KeyCurrentScheme = "Skin";
        const string KeyShowMainTools = "MainTools";
        const string KeyShowImagePreview = "ImagePreview";
        const string KeyShowIntermed32BitHDRImage = "Show32BitIntHDR";
        const string KeyShowPresetThumbnails = "ShowPresetThumbnails";
        const string KeyShowNewFeatures = "ShowNewFeatures_v7";
        const string KeyShowNewFeaturesDisclosure = "ShowNewFeaturesDiclosure";
        /// <summary>
        /// Flag bits within the ShowNewFeaturesDiclosure value, combined through SetVariableBit.
        /// </summary>
        const int BitShowNewFeaturesVersion50Disclosed = 0x01;
        const int BitShowNewFeaturesVersion51Disclosed = 0x02;
        const string KeyShowCustomizationMode = "ShowCustomizationMode";
        const string KeyLastSettingsUsed = "LastSettingsUsed";
        const string KeyPresetThumbnailsHeight = "PresetThumbnailsHeight";
        const string KeyPresetThumbnailsWidth = "PresetThumbnailsWidth";
        const string KeyPostProcessSelectedTab = "FinishingTouchSelectedTab";
        const string KeyShowPostProcessAdjustments = "ShowPostProcess";
        const string KeySkipPostProcessAdjustmentsForPSPlugin = "SkipPostProcessForPS";
        const string KeyCropRatioSelectedIndex = "CropRatioSelectedIndex";
        const string KeyLandscapePreviewSize = "PreviewSize";
        const string KeyLandscapePreviewZoomPercent = "PreviewZoomPercent";
        const string KeyPortraitPreviewSize = "PortraitPreviewSize";
        const string KeyPreviewZoomLevel = "PreviewZoomLevel";
        const string KeyPortraitPreviewZoomPercent = "PortraitPreviewZoomPercent";
        const string KeyShowHelp = "ShowHelp";
        const string KeyShowBlending = "ShowBlending";
        const string KeyJpegQuality = "JpegQuality";
        const string KeyRawPseudoHdr = "MessageOpenSingleRAW";
        const string KeyLargeFileMP = "LargeFileLimitMP";
        const string KeyTiffAsRaw = "TifAsRaw";
        const string KeyDemosaicingQuality = "DemosaicingQuality";
        const string KeyDragShowDialog = "DragDialog";
        const string KeyDragOption = "DragOptionV6";
        const string KeyShowDragDialog = "ShowDragDialog";
        const string KeyBypassOption = "BypassOption";
        const string KeyPresetThumbOrientationOption = "PresetThumbOrientationV42";
        const string KeyBlendingType = "Type";
        const string KeyLastMethod = "LastMethod";
        const string KeyHistoX = "HistoX";
        const string KeyHistoY = "HistoY";
        const string KeyHistoDoShow = "ShowHisto";
        const string KeyXmpSettingsPath = "XmpPath";
        const string KeyXmpSystemSettingsPath = "XmpSystemPath";
        const string KeyUseCustomPresetsPath = "UseCustomPresetsPath";
        const string KeyCustomPresetsPath = "CustomPresetsPath";
        const string KeyUseCustomTemporaryPath = "UseCustomTemporaryPath";
        /// <summary>
        /// The trailing backslash makes Path.Combine(AppDataDirectory, SettingsFolderName) end with
        /// a separator, for example ...\&lt;SoftwareName&gt;\Presets\.
        /// </summary>
        public const string SettingsFolderName = @"Presets\";
        const string StickySettingsFolderName = @"Sticky\";
        const string SettingsSystemFolderName = @".\";
        const string SettingsBuiltinSubFolderName = @"BuiltinPresets\";
        const string SettingsSuffixDefault = "Default";
        const string SettingsSuffixSticky = "Sticky";

        // Registration screen
        const string KeyRegistrationUserID = "UserID";
        const string KeyRegistrationLicenseKey = "Key";

        // Batch
        const string KeyBatchSingleFileConvStickySettings = "StickySettings";
        const string KeyDetectVirtualMonitor = "DetectVirtualMonitor";

        // Picture File Watcher
        const string KeyExportPrograms = "ExportPrograms";
        const string KeyExportIndex = "ExportIndex";
        const string KeyExportEnabled = "ExportEnabled";
        const string KeyImportSaveDir = "ImportSaveDir";

        // Blending
        const string KeyToneMappingDisclosure = "ToneMapDisclosure";
        /// <summary>
        /// Flag bits within the ToneMapDisclosure value of the ToneMapping section.
        /// </summary>
        const int BitToneMappingAdditionalSettingsDisclosed = 0x01;
        const int BitToneMappingAdvancedSettingsDisclosed = 0x02;

        // Finishing touch
        const string KeyPostProcessDisclosure = "PostProcessDisclosure";
        /// <summary>
        /// Flag bits within the PostProcessDisclosure value of the General section.
        /// </summary>
        const int BitPostProcessContrastSettingsDisclosed = 0x01;
        const int BitPostProcessSharpeningSettingsDisclosed = 0x02;
        const string KeyPreProcessMoreOptionsDisclosed = "PreProcessMoreOptions";

        const string KeyToneMapHdrWhenOpen = "AutoToneMapHdr";

        // Dialogs
        const string KeyUsedDialogs = "UsedDialogs";
        const string KeyShowDialogs = "ShowDialogs";

        public const string KeyNumberOfProcessors = "NumberOfProcessors";
        /// <summary>
        /// Cache for CurrentComputerInfo; created on first access and then reused.
        /// </summary>
        protected static Microsoft.VisualBasic.Devices.ComputerInfo compInfo = null;

        /// <summary>
        /// Integer view of the same General value that DefaultWhiteBalanceEnum reads and writes.
        /// The direct cast throws InvalidCastException if the value is not a DWORD.
        /// </summary>
        public static int DefaultWhiteBalance {
            get {
                return (int)GetPhotomatixKey(GeneralSection, KeyWhiteBalance, 0);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyWhiteBalance, value);
            }
        }
        /// <summary>
        /// Custom is returned only when the read itself throws. A missing value yields the member
        /// numbered 0, and an undefined stored number is cast through unchanged.
        /// </summary>
        public static EWhiteBalance DefaultWhiteBalanceEnum {
            get {
                EWhiteBalance whiteBalance = EWhiteBalance.Custom;
                try {
                    whiteBalance = (EWhiteBalance)GetPhotomatixIntKey(GeneralSection, KeyWhiteBalance, 0);
                }
                catch(System.SystemException) {
                }
                return whiteBalance;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyWhiteBalance, (int)value);
            }
        }
        /// <summary>
        /// Same value name as DefaultWhiteBalanceEnum but in the GenerateHDR section, so the two
        /// defaults change independently.
        /// </summary>
        public static EWhiteBalance HdrGenerationWhiteBalanceEnum {
            get {
                EWhiteBalance whiteBalance = EWhiteBalance.Custom;
                try {
                    whiteBalance = (EWhiteBalance)GetPhotomatixIntKey(GenerateHDRSection, KeyWhiteBalance, 0);
                }
                catch(System.SystemException) {
                }
                return whiteBalance;
            }
            set {
                SetPhotomatixKey(GenerateHDRSection, KeyWhiteBalance, (int)value);
            }
        }
        public static bool AllowRAWFusion {
            get {
                return GetPhotomatixBoolKey(BlendingSection, KeyAllowRAWFusion, false);
            }
            set {
                SetPhotomatixBoolKey(BlendingSection, KeyAllowRAWFusion, value);
            }
        }
        public static bool ShowPostProcessAdjustments {
            get {
                return GetPhotomatixBoolKey(ToneMappingSection, KeyShowPostProcessAdjustments, true);
            }
            set {
                SetPhotomatixBoolKey(ToneMappingSection, KeyShowPostProcessAdjustments, value);
            }
        }
        public static bool SkipPostProcessAdjustmentsForPSPlugin {
            get {
                return GetPhotomatixBoolKey(ToneMappingSection, KeySkipPostProcessAdjustmentsForPSPlugin, true);
            }
            set {
                SetPhotomatixBoolKey(ToneMappingSection, KeySkipPostProcessAdjustmentsForPSPlugin, value);
            }
        }
        /// <summary>
        /// The fallback 6500 applies only when no DWORD is stored; the setter writes any int
        /// without a range check.
        /// </summary>
        public static int DefaultWhiteBalanceCustomTemperature {
            get {
                return GetPhotomatixIntKey(GeneralSection, KeyWhiteBalanceCustomTemperature, 6500);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyWhiteBalanceCustomTemperature, value);
            }
        }
        /// <summary>
        /// GenerateHDR counterpart of DefaultWhiteBalanceCustomTemperature, with the same fallback.
        /// </summary>
        public static int HdrGenerationWhiteBalanceCustomTemperature {
            get {
                return GetPhotomatixIntKey(GenerateHDRSection, KeyWhiteBalanceCustomTemperature, 6500);
            }
            set {
                SetPhotomatixKey(GenerateHDRSection, KeyWhiteBalanceCustomTemperature, value);
            }
        }
        /// <summary>
        /// Unlike the white-balance getters, AdobeRgb is also the default passed to the read, so a
        /// missing value yields AdobeRgb. An undefined stored number is still cast through
        /// unchanged.
        /// </summary>
        public static EColorProfile DefaultColorProfile {
            get {
                EColorProfile colorProfile = EColorProfile.AdobeRgb;
                try {
                    colorProfile = (EColorProfile)GetPhotomatixIntKey(GeneralSection, KeyColorProfile, (int)colorProfile);
                }
                catch(System.SystemException) {
                }
                return colorProfile;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyColorProfile, (int)value);
            }
        }
        /// <summary>
        /// GenerateHDR counterpart of DefaultColorProfile, stored under the same value name in that
        /// section.
        /// </summary>
        public static EColorProfile HdrGenerationDefaultColorProfile {
            get {
                EColorProfile colorProfile = EColorProfile.AdobeRgb;
                try {
                    colorProfile = (EColorProfile)GetPhotomatixIntKey(GenerateHDRSection, KeyColorProfile, (int)colorProfile);
                }
                catch(System.SystemException) {
                }
                return colorProfile;
            }
            set {
                SetPhotomatixKey(GenerateHDRSection, KeyColorProfile, (int)value);
            }
        }
        public static bool HasToneMappingPortraitPreviewSizeType {
            get {
                return true;
            }
        }
        public static int ToneMappingPreviewZoomLevel {
            get {
                return GetPhotomatixIntKey(ToneMappingSection, KeyPreviewZoomLevel, 0);
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeyPreviewZoomLevel, value);
            }
        }
        /// <summary>
        /// Stored in General, not ToneMapping. A missing value reads as -1 and defers to the
        /// landscape percentage, which itself defaults to 100, so with neither value stored the
        /// result is 100. A stored -1 behaves the same as no value.
        /// </summary>
        public static int ToneMappingPortraitPreviewZoomPercent {
            get {
                int zoomPercent = (int)GetPhotomatixKey(GeneralSection, KeyPortraitPreviewZoomPercent, -1);
                if (zoomPercent == -1)
                    return ToneMappingLandscapePreviewZoomPercent;
                return zoomPercent;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyPortraitPreviewZoomPercent, value);
            }
        }
        public static bool HasToneMappingLandscapePreviewSizeType {
            get {
                // Uses -1 as an "absent" sentinel because GetPhotomatixEnumKey in
                // ToneMappingLandscapePreviewSizeType cannot tell a missing value from a stored
                // Small.
                return GetPhotomatixIntKey(ToneMappingSection, KeyLandscapePreviewSize, -1) != -1;
            }
        }
        public static EToneMappingPreviewSizeType ToneMappingLandscapePreviewSizeType {
            get {
                // Missing or undefined values yield Small.
                return GetPhotomatixEnumKey<EToneMappingPreviewSizeType>(ToneMappingSection, KeyLandscapePreviewSize, EToneMappingPreviewSizeType.Small);
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeyLandscapePreviewSize, (int)value);
            }
        }
        public static bool ShowSettingsBlending {
            get {
                // Three states come from one int: a missing value reads as -1 and so counts as
                // shown, 0 means hidden and 1 means shown. HasShowSettingsBlending tells the
                // missing case apart.
                return GetPhotomatixIntKey(ToneMappingSection, KeyShowBlending, -1) != 0;
            }
            set {
                // Writes 1 or 0, so after any assignment HasShowSettingsBlending reports true.
                SetPhotomatixKey(ToneMappingSection, KeyShowBlending, value ? 1 : 0);
            }
        }
        public static bool HasShowSettingsBlending {
            get {
                return GetPhotomatixIntKey(ToneMappingSection, KeyShowBlending, -1) != -1;
            }
        }
        public static bool ShowSettingsHelp {
            get {
                // Same three-state scheme as ShowSettingsBlending, applied to the help panel
                // value.
                return GetPhotomatixIntKey(ToneMappingSection, KeyShowHelp, -1) != 0;
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeyShowHelp, value ? 1 : 0);
            }
        }
        public static bool HasShowSettingsHelp {
            get {
                return GetPhotomatixIntKey(ToneMappingSection, KeyShowHelp, -1) != -1;
            }
        }
        public static int ToneMappingLandscapePreviewZoomPercent {
            get {
                // The direct cast throws InvalidCastException if the stored value is not a DWORD.
                return (int)GetPhotomatixKey(GeneralSection, KeyLandscapePreviewZoomPercent, 100);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyLandscapePreviewZoomPercent, value);
            }
        }
        public static int LargeFileTriggerMP {
            get {
                // The default depends on process bitness, not machine bitness: 150 in a 64-bit
                // process, 30 in a 32-bit one. A stored value overrides it in both.
                int defaultMP = IsPlatform64Bits ? 150 : 30;
                return (int)GetPhotomatixKey(GeneralSection, KeyLargeFileMP, defaultMP);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyLargeFileMP, value);
            }
        }
        public static int FilterIndex8bitFormat {
            get {
                int defaultIndex = 1;
                int index = GetPhotomatixIntKey(GeneralSection, KeyFilterIndex8bitFormat, defaultIndex);
                // Only indexes 1 to 3 are accepted; a stored 0 or 4 reads back as 1. The setter
                // writes any int, so the range is enforced only on read.
                if (index < 1 || index > 3)
                    index = defaultIndex;
                return index;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyFilterIndex8bitFormat, value);
            }
        }
        public static int FilterIndex16bitFormat {
            get {
                int defaultIndex = 3;
                int index = GetPhotomatixIntKey(GeneralSection, KeyFilterIndex16bitFormat, defaultIndex);
                // Valid range 1 to 4 with fallback 3; for example, a stored 5 reads back as 3.
                if (index < 1 || index > 4)
                    index = defaultIndex;
                return index;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyFilterIndex16bitFormat, value);
            }
        }
        public static int FilterIndex32bitFormat {
            get {
                int defaultIndex = 1;
                int index = GetPhotomatixIntKey(GeneralSection, KeyFilterIndex32bitFormat, defaultIndex);
                // Valid range 1 to 5 with fallback 1.
                if (index < 1 || index > 5)
                    index = defaultIndex;
                return index;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyFilterIndex32bitFormat, value);
            }
        }
        public static int JpegQuality {
            get {
                // Kept in SavingOptions. BatchSettings.JpegQuality and
                // SingleFileConvSettings.JpegQuality use the same value name in their own sections
                // and are independent of this one.
                return GetPhotomatixIntKey(SavingOptionsSection, KeyJpegQuality, 100);
            }
            set {
                SetPhotomatixKey(SavingOptionsSection, KeyJpegQuality, value);
            }
        }

        #region Machine info
        public static int NumberOfProcessors {
            get {
                int nop = 1;
                try {
                    // Read from the environment on every call. A missing variable makes
                    // Int32.Parse(null) throw ArgumentNullException and non-numeric text throws
                    // FormatException; both are caught and leave the fallback of 1.
                    nop = Int32.Parse(Environment.GetEnvironmentVariable("NUMBER_OF_PROCESSORS"));
                }
                catch (Exception e) { }
                return nop;
            }
        }
        #endregion

        public const string KeySelectedPresetTab = "SelectedPresetTab";
        public static string LastSettingsUsed {
            get {
                // Returns null when nothing is stored or the stored value is not a string.
                return GetPhotomatixKey(ToneMappingSection, KeyLastSettingsUsed) as string;
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeyLastSettingsUsed, value);
            }
        }
        public static int PresetThumbnailsHeight {
            get {
                // Defaults to 0 when absent, so callers get 0 rather than a usable size until one
                // has been saved.
                return GetPhotomatixIntKey(ToneMappingSection, KeyPresetThumbnailsHeight);
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeyPresetThumbnailsHeight, value);
            }
        }
        public static int PresetThumbnailsWidth {
            get {
                return GetPhotomatixIntKey(ToneMappingSection, KeyPresetThumbnailsWidth);
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeyPresetThumbnailsWidth, value);
            }
        }
        public const string KeySelectedBuiltinPresetsCategory = "SelectedBuiltinPresetsCategory";
        public const string KeySelectedMyPresetsCategory = "SelectedMyPresetsCategory";
        public static int NumberOfProcessorsAvailableToUse {
            get {
                // The stored count is reduced to the machine count only when it exceeds both the
                // machine count and 4. On a 2-processor machine a stored 4 stays 4, while a stored
                // 8 becomes 2; with nothing stored the machine count is used.
                int nop = GetPhotomatixIntKey(RegistryAccess.GeneralSection, KeyNumberOfProcessors, NumberOfProcessors);
                if(nop > NumberOfProcessors && nop > 4)
                    nop = NumberOfProcessors;
                return nop;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, KeyNumberOfProcessors, value);
            }
        }
        public static int ShowNewFeaturesDisclosureBits {
            get
            {
                // Defaults to BitShowNewFeaturesVersion51Disclosed, so before any write the 5.1
                // section reads as disclosed and the 5.0 section as collapsed.
                return GetPhotomatixIntKey(GeneralSection, KeyShowNewFeaturesDisclosure, BitShowNewFeaturesVersion51Disclosed);
            }
            set
            {
                SetPhotomatixKey(GeneralSection, KeyShowNewFeaturesDisclosure, value);
            }
        }
        public static bool ShowNewFeaturesVersion51Disclosed
        {
            get
            {
                // Tests one bit of the shared int. The setter below reads the int, changes only
                // this bit and writes the whole int back.
                return (ShowNewFeaturesDisclosureBits & BitShowNewFeaturesVersion51Disclosed) > 0;
            }
            set
            {
                ShowNewFeaturesDisclosureBits = SetVariableBit(ShowNewFeaturesDisclosureBits, BitShowNewFeaturesVersion51Disclosed, value);
            }
        }
        public static bool ShowNewFeaturesVersion50Disclosed
        {
            get
            {
                return (ShowNewFeaturesDisclosureBits & BitShowNewFeaturesVersion50Disclosed) > 0;
            }
            set
            {
                ShowNewFeaturesDisclosureBits = SetVariableBit(ShowNewFeaturesDisclosureBits, BitShowNewFeaturesVersion50Disclosed, value);
            }
        }
        const string KeyBrushToolDetectEdges = "BrushToolDetectEdges";
        public static bool BrushToolDetectEdges
        {
            get
            {
                return GetPhotomatixBoolKey(ToneMappingSection, KeyBrushToolDetectEdges, false);
            }
            set
            {
                SetPhotomatixBoolKey(ToneMappingSection, KeyBrushToolDetectEdges, value);
            }
        }
        const string KeyBrushToolSize = "BrushToolSize";
        public static int BrushToolSize
        {
            get
            {
                return GetPhotomatixIntKey(ToneMappingSection, KeyBrushToolSize, 100);
            }
            set
            {
                SetPhotomatixKey(ToneMappingSection, KeyBrushToolSize, value);
            }
        }
        const string KeyBrushToolOpacity = "BrushToolOpacity";
        /// <summary>
        /// An int in the registry exposed as float. The setter truncates, so 72.9 is stored as 72,
        /// and the getter returns whole numbers only.
        /// </summary>
        public static float BrushToolOpacity
        {
            get 
            {
                return GetPhotomatixIntKey(ToneMappingSection, KeyBrushToolOpacity, 100);
            }
            set
            {
                SetPhotomatixKey(ToneMappingSection, KeyBrushToolOpacity, (int)value);
            }
        }
        const string KeyBrushToolSoftness = "BrushToolSoftness";
        /// <summary>
        /// Same int-backed float scheme as BrushToolOpacity, with a default of 0.
        /// </summary>
        public static float BrushToolSoftness
        {
            get
            {
                return GetPhotomatixIntKey(ToneMappingSection, KeyBrushToolSoftness, 0);
            }
            set
            {
                SetPhotomatixKey(ToneMappingSection, KeyBrushToolSoftness, (int)value);
            }
        }
        const string KeyBrushToolSensitivity = "BrushToolSensitivity";
        /// <summary>
        /// Same int-backed float scheme, defaulting to 50.
        /// </summary>
        public static float BrushToolSensitivity
        {
            get
            {
                return GetPhotomatixIntKey(ToneMappingSection, KeyBrushToolSensitivity, 50);
            }
            set
            {
                SetPhotomatixKey(ToneMappingSection, KeyBrushToolSensitivity, (int)value);
            }
        }
        const string KeyBrushToolHelpExpanded = "BrushToolHelpExpanded";
        public static bool BrushToolHelpExpanded
        {
            get
            {
                return GetPhotomatixBoolKey(ToneMappingSection, KeyBrushToolHelpExpanded, true);
            }
            set
            {
                SetPhotomatixBoolKey(ToneMappingSection, KeyBrushToolHelpExpanded, value);
            }
        }
        const string KeyBrushToolSelectedToolIndex = "BrushToolSelectedToolIndex";
        public static int BrushToolSelectedToolIndex
        {
            get
            {
                return GetPhotomatixIntKey(ToneMappingSection, KeyBrushToolSelectedToolIndex, 0);
            }
            set
            {
                SetPhotomatixKey(ToneMappingSection, KeyBrushToolSelectedToolIndex, value);
            }
        }

        public static int NumberOfProcessorsToUse {
            get {
                // Applies the same rule as NumberOfProcessorsAvailableToUse, then an upper cap: on
                // a 64-processor machine a stored 64 survives the first check and is capped to 32.
                int nop = GetPhotomatixIntKey(GeneralSection, KeyNumberOfProcessors, NumberOfProcessors);
                if(nop > NumberOfProcessors && nop > 4)
                    nop = NumberOfProcessors;
                // Protect against nonsense values like 4096 processors
                if(nop > 32)
                    nop = 32;
                return nop;
            }
        }
        public static int SelectedPresetTab {
            get {
                return GetPhotomatixIntKey(ToneMappingSection, KeySelectedPresetTab, 0);
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeySelectedPresetTab, value);
            }
        }
        public static string SelectedBuiltinPresetCategory {
            get {
                // Defaults to "All"; a non-string stored value reads as null through the as-cast.
                return GetPhotomatixKey(ToneMappingSection, KeySelectedBuiltinPresetsCategory, "All") as string;
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeySelectedBuiltinPresetsCategory, value);
            }
        }
        public static string SelectedMyPresetCategory {
            get {
                return GetPhotomatixKey(ToneMappingSection, KeySelectedMyPresetsCategory, "All") as string;
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeySelectedMyPresetsCategory, value);
            }
        }
        /// <summary>
        /// Lists every subkey of the machine-wide uninstall key, including entries without
        /// DisplayName or InstallLocation, whose fields are then null. In a 32-bit process on
        /// 64-bit Windows, the registry view for this HKEY_LOCAL_MACHINE path is the redirected
        /// 32-bit one.
        /// </summary>
        public static ApplicationItem[] GetInstalledApplications() {
            ArrayList items = new ArrayList();
            const String keyName = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall";
            using (RegistryKey uninstall = Registry.LocalMachine.OpenSubKey(keyName)) {
                foreach(string appKey in uninstall.GetSubKeyNames()) {
                    using (RegistryKey app = uninstall.OpenSubKey(appKey)) {
                        ApplicationItem item = new ApplicationItem(app.GetValue("InstallLocation") as string, app.GetValue("DisplayName") as string);
                        items.Add(item);
                    }
                }
            }

            // ToArray(Type) is needed to get a typed ApplicationItem[] back from the untyped
            // ArrayList.
            return (ApplicationItem[])items.ToArray(typeof(ApplicationItem));
        }

        public static bool IsXpOrLower {
            // True for non-NT platforms or NT major versions below 6: version 5.1 gives true, 6.0
            // gives false.
            get { return (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 6); }
        }
        public static bool IsLowerThanXP {
            // True for non-NT platforms, major versions below 5, or exactly 5.0; version 5.1 gives
            // false.
            get { return (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 5 || (Environment.OSVersion.Version.Major == 5 && Environment.OSVersion.Version.Minor == 0)); }
        }
        // This method returns true for Vista, ServerWhatever, Vista64, ServerWhatever64, etc.
        public static bool IsVista {
            // Checks only for version 6.0 and ignores the platform, unlike the NT checks above.
            get { return (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor == 0); }
        }
        public static bool IsVistaOrGreater
        {
            get
            {
                return (Environment.OSVersion.Version.Major >= 6);
                
            }
        }

        public static bool IsWindows98Like {
            // True for non-NT platforms or NT major versions below 5.
            get { return (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 5); }
        }
        public static bool IsWindows7OrGreater {
            // True for 6.1 and above. A version such as 10.0 passes through the Major > 6 clause,
            // since its minor number is below 1.
            get { return (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 1) || Environment.OSVersion.Version.Major > 6; }
        }
        public static bool IsWindows8OrGreater {
            // Same pattern with minimum 6.2.
            get { return (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 2) || Environment.OSVersion.Version.Major > 6; }
        }
        public static bool IsWindows8_1OrGreater {
            // Same pattern with minimum 6.3.
            get { return (Environment.OSVersion.Version.Major == 6 && Environment.OSVersion.Version.Minor >= 3) || Environment.OSVersion.Version.Major > 6; }
        }
        public static bool IsMachine64Bits {
            // Reports the processor, not the process: true when the first CPU's Identifier string
            // contains "64". A missing key or value, or any exception, yields false.
            get {
                try {
                    string machineIDString;
                    using (RegistryKey processorKey = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DESCRIPTION\System\CentralProcessor\0"))
                        machineIDString = processorKey.GetValue("Identifier") as string;
                    if (machineIDString != null && machineIDString.IndexOf("64") >= 0) {
                        return true;
                    }
                }
                catch (Exception e) { }
                return false;
            }
        }
        public static bool IsPlatform64Bits {
            get {
                // Pointer size reflects the running process, so a 32-bit process on 64-bit Windows
                // reports false here while IsMachine64Bits may report true.
                return IntPtr.Size > 4;
            }
        }
        public static int RunningPlatformBits {
            get {
                // Pointer size in bytes times 8: 4 gives 32 and 8 gives 64.
                return IntPtr.Size * 8;
            }
        }

        // Returns ComputerInfo object
        public static ComputerInfo CurrentComputerInfo {
            // The ComputerInfo instance is created lazily on first access and reused by every
            // memory and OS property below.
            get {
                if(compInfo == null) {
                    compInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();
                }
                return compInfo;
            }
        }
        public static UInt64 PhysicalMemoryAvailable {
            get {
                try {
                    // Any failure yields 512UL * 1024 * 1024 = 536,870,912 bytes (512 MiB) instead
                    // of an exception; the three memory properties below use the same fallback.
                    return CurrentComputerInfo.AvailablePhysicalMemory;
                }
                catch (Exception e) {
                    return 512UL * 1024 * 1024;
                }
            }
        }
        public static UInt64 PhysicalMemoryTotal {
            get {
                try {
                    return CurrentComputerInfo.TotalPhysicalMemory;
                }
                catch (Exception e) {
                    return 512UL * 1024 * 1024;
                }
            }
        }
        public static UInt64 VirtualMemoryAvailable {
            get {
                try {
                    return CurrentComputerInfo.AvailableVirtualMemory;
                }
                catch (Exception e) {
                    return 512UL * 1024 * 1024;
                }
            }
        }
        public static UInt64 VirtualMemoryTotal {
            get {
                try {
                    return CurrentComputerInfo.TotalVirtualMemory;
                }
                catch (Exception e) {
                    return 512UL * 1024 * 1024;
                }
            }
        }
        public static String CurrentComputerOS {
            get {
                try {
                    // Failures yield an empty string, as in the platform and version properties
                    // that follow.
                    return CurrentComputerInfo.OSFullName;
                }
                catch (Exception e) {
                    return String.Empty;
                }
            }
        }
        public static String CurrentComputerPlatform {
            get {
                try {
                    return CurrentComputerInfo.OSPlatform;
                }
                catch (Exception e) {
                    return String.Empty;
                }
            }
        }
        public static String CurrentComputerVersion {
            get {
                try {
                    return CurrentComputerInfo.OSVersion;
                }
                catch (Exception e) {
                    return String.Empty;
                }
            }
        }
        public static String ProgramFilesPathFor64Bits {
            get {
                try {
                    // This environment variable names the 64-bit Program Files folder on 64-bit
                    // Windows, even inside a 32-bit process.
                    string programFilesEnv = Environment.GetEnvironmentVariable("ProgramW6432");
                    if (MiscUtils.StringIsSet(programFilesEnv)) {
                        return programFilesEnv;
                    }
                }
                catch (Exception e) { }
                try {
                    // Fallback when the variable is missing or rejected by MiscUtils.StringIsSet.
                    // In a 32-bit process on 64-bit Windows, SpecialFolder.ProgramFiles resolves
                    // to the 32-bit folder. If both lookups fail, the result is an empty string.
                    return Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                }
                catch (Exception e) { }
                return String.Empty;
            }
        }
        #endregion

        #region Settings: various persistent things for temporary use (with section name)
        /// <summary>
        /// Sentinel returned by GetStickyLocation when no usable location is stored; Int32.MinValue
        /// coordinates let callers test for it.
        /// </summary>
        public static Point UndefinedPoint = new Point(Int32.MinValue, Int32.MinValue);
        const string KeyUseCustomSkin = "UseCustomSkin";
        public static bool UseCustomSkin {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyUseCustomSkin, true);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyUseCustomSkin, value);
            }
        }
        #endregion
        // XMP Settings
        public static string XmpSettingsPath {
            get {
                // A stored path is used only when it exists and HasWritePermission accepts it.
                // Otherwise the Presets folder under AppDataDirectory is created if needed and
                // returned, for example after the stored folder was deleted.
                object path = GetPhotomatixKey(GeneralSection, KeyXmpSettingsPath);
                if (path == null || !Directory.Exists((string)path) || !RegistryAccess.HasWritePermission((string)path)) {
                    string presetFolder = Path.Combine(AppDataDirectory, SettingsFolderName);
                    if (!Directory.Exists(presetFolder))
                        Directory.CreateDirectory(presetFolder);
                    return presetFolder;
                }
                return (string)path;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyXmpSettingsPath, value);
            }
        }
        /// <summary>
        /// Returns true only if at least one rule for the current user or one of their groups
        /// allows all Write rights and no such rule denies them. The rule order in the list does
        /// not matter, and any exception yields false.
        /// </summary>
        static bool HasWritePermission(string path) {
			MiscUtils.TraceMsg("In HasWritePermission('{0}')\n", new object[] { path });
			bool hasAllow = false;
			bool hasDeny = false;

			try {
				DirectorySecurity dSecurity = Directory.GetAccessControl(path);
				if(dSecurity == null)
					return false;
				
				// Includes explicit and inherited rules, translated to SecurityIdentifier so they
				// can be compared directly with the SIDs of WindowsIdentity.
				AuthorizationRuleCollection acl = dSecurity.GetAccessRules(true, true, typeof(SecurityIdentifier));
				if(acl == null)
					return false;
				
				WindowsIdentity user = WindowsIdentity.GetCurrent();
				foreach(FileSystemAccessRule ace in acl) {
					// Skips rules whose identity is neither the user's own SID nor one of their
					// group SIDs.
					if(!user.User.Equals(ace.IdentityReference) && !user.Groups.Contains(ace.IdentityReference))
						continue;
					// FileSystemRights.Write combines several write bits, and the test requires
					// all of them in one rule. A rule granting only some of them is ignored for
					// both allow and deny.
					if((FileSystemRights.Write & ace.FileSystemRights) == FileSystemRights.Write) {
						if(ace.AccessControlType == AccessControlType.Allow)
							hasAllow = true;
						else if(ace.AccessControlType == AccessControlType.Deny)
							hasDeny = true;
					}
				}

			}
			catch(Exception e) {
				MiscUtils.TraceMsg("Exception in HasWritePermission()\n", new object[0]);
				return false;
			}
			if(hasAllow)
				return !hasDeny;
			return false;
		}
        public static string CustomPresetsPath {
            get {
                // Unlike XmpSettingsPath, a stored path is returned as is, without existence or
                // permission checks; the default Presets folder is created only when nothing is
                // stored.
                object path = GetPhotomatixKey(GeneralSection, KeyCustomPresetsPath);
                if (path == null) {
                    string presetFolder = Path.Combine(AppDataDirectory, SettingsFolderName);
                    if (!Directory.Exists(presetFolder))
                        Directory.CreateDirectory(presetFolder);
                    return presetFolder;
                }
                return (string)path;
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyCustomPresetsPath, value);
            }
        }
        public static bool UseCustomPresetsPath {
            get {
                return GetPhotomatixBoolKey(GeneralSection, RegistryAccess.KeyUseCustomPresetsPath, false);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(GeneralSection, RegistryAccess.KeyUseCustomPresetsPath, value);
            }
        }
        public static bool UseCustomTemporaryPath {
            get {
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, RegistryAccess.KeyUseCustomTemporaryPath, false);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, RegistryAccess.KeyUseCustomTemporaryPath, value);
            }
        }
        public static string BuiltinSettingsPath {
            get {
                // Resolves under the application folder and creates it when missing; exceptions
                // from CreateDirectory are not caught here.
                string settingsPath = Path.Combine(MainApplicationPath, SettingsBuiltinSubFolderName);
                if (!Directory.Exists(settingsPath))
                    Directory.CreateDirectory(settingsPath);
                return settingsPath;
            }
        }
        public static String IccProfilesPath {
            get {
                // Relies on MainApplicationPath ending with a backslash, which yields for example
                // C:\Apps\Tool\ICCProfiles\. The folder is neither checked nor created.
                return String.Format(@"{0}ICCProfiles\", MainApplicationPath);
            }
        }
        public static string XmpSettingsStickyPath {
            get {
                // Stored under the XmpSystemPath value. When nothing is stored, the Sticky folder
                // under AppDataDirectory is created if needed and returned; a stored path is not
                // checked.
                object path = RegistryAccess.GetPhotomatixKey(RegistryAccess.GeneralSection, RegistryAccess.KeyXmpSystemSettingsPath);
                if (path == null) {
                    string presetFolder = Path.Combine(AppDataDirectory, StickySettingsFolderName);
                    if (!Directory.Exists(presetFolder))
                        Directory.CreateDirectory(presetFolder);
                    return presetFolder;
                }
                return (string)path;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, RegistryAccess.KeyXmpSystemSettingsPath, value);
            }
        }
        public static string XmpSettingsSuffixDefault {
            get {
                return SettingsSuffixDefault;
            }
        }
        public static string XmpSettingsSuffixSticky {
            get {
                return SettingsSuffixSticky;
            }
        }

        #region HDR Viewer
        public static bool ShowHdrViewerHelp {
            get {
                // Defaults to true, as do the two other viewer flags below.
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowHdrViewerHelp, true);
            }
            set {
                SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowHdrViewerHelp, value);
            }
        }
        public static bool ShowHdrViewerOnGenerateHdr {
            get {
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowHdrViewerAfterGenerate, true);
            }
            set {
                SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowHdrViewerAfterGenerate, value);
            }
        }
        public static bool ShowHdrViewerOnOpenHdr {
            get {
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowHdrViewerAfterOpen, true);
            }
            set {
                SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowHdrViewerAfterOpen, value);
            }
        }
        #endregion
        #region UI Skin management
        public static bool UseDpiAwarenessScaling { 
            get {
                // Defaults to true when absent.
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyUseDpiAwarenessScaling, true);
            }
            set {
                SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyUseDpiAwarenessScaling, value);
            }
        }
        public static ESchemeType CurrentScheme {
            get {
                // Stored in the Layout section as the enum's int; a missing value yields the
                // member numbered 0, and undefined numbers are cast through unchanged.
                return (ESchemeType)GetPhotomatixIntKey(RegistryAccess.LayoutSection, KeyCurrentScheme);
            }
            set {
                SetPhotomatixKey(RegistryAccess.LayoutSection, KeyCurrentScheme, (int)value);
            }
        }
        public static bool UseLightUISkin {
            get {
                // Derived from CurrentScheme. The setter writes DarkBackground for false, which
                // also replaces any third scheme value that may have been stored.
                return (CurrentScheme == ESchemeType.LightBackground);
            }
            set {
                CurrentScheme = value ? ESchemeType.LightBackground : ESchemeType.DarkBackground;
            }
        }
        #endregion
        #region Misc QuickStart settings
        public static bool ShowMainTools {
            get {
                return true;
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.QuickStartSection, RegistryAccess.KeyShowMainTools, value);
            }
        }
        public static bool DragShowDialog {
            get {
                // Reads the ShowDragDialog value, not the DragDialog value named by
                // KeyDragShowDialog.
                return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.QuickStartSection, KeyShowDragDialog, true);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.QuickStartSection, KeyShowDragDialog, value);
            }
        }
        public static EPresetThumbOrientation PresetThumbOrientation {
            get {
                return EPresetThumbOrientation.Vertical;
            }
            set
            {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.QuickStartSection, KeyPresetThumbOrientationOption, (int)value);
            }
        }
        public static EBypassDialogOption BypassOption {
            get {
                EBypassDialogOption bypassOption = EBypassDialogOption.None;
                try {
                    // The cast does not validate, so a stored number outside EBypassDialogOption
                    // is returned unchanged.
                    bypassOption = (EBypassDialogOption)RegistryAccess.GetPhotomatixIntKey(RegistryAccess.QuickStartSection, KeyBypassOption, (int)bypassOption);
                }
                catch(System.SystemException) {
                }
                return bypassOption;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.QuickStartSection, KeyBypassOption, (int)value);
            }
        }
        public static EDragOption DragOption {
            get {
                EDragOption dragOption = EDragOption.Generate;
                try {
                    // The same unchecked cast as BypassOption, with Generate as the default when
                    // nothing is stored.
                    dragOption = (EDragOption)RegistryAccess.GetPhotomatixIntKey(RegistryAccess.QuickStartSection, KeyDragOption, (int)dragOption);
                }
                catch(System.SystemException) {
                }
                return dragOption;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.QuickStartSection, KeyDragOption, (int)value);
            }
        }
        #endregion
        #region Selected method for Multi Exposure
        public static EBlendingType BlendingType
        {
            get
            {
                return EBlendingType.Adjust;
            }
            set
            {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.BlendingSection, RegistryAccess.KeyBlendingType, (int)value);
            }
        }

        public static int LastMethodUsed {
            get {
                // Stored as a plain int; the default is the numeric value of EMethodType.Natural.
                return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.ToneMappingSection, RegistryAccess.KeyLastMethod, (int)EMethodType.Natural);
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.ToneMappingSection, RegistryAccess.KeyLastMethod, value);
            }
        }
        #endregion
        #region Histogram Location & Display in Ldr and Finishing Touch
        public static Point HistogramToneMappingLocation {
            get {
                // X and Y are two separate DWORD values, defaulting to (150, 100). The setter
                // writes X and then Y, so a failure between the two writes leaves a mixed
                // position.
                int x = GetPhotomatixIntKey(ToneMappingSection, KeyHistoX, 150);
                int y = GetPhotomatixIntKey(ToneMappingSection, KeyHistoY, 100);
                return new Point(x, y);
            }
            set {
                SetPhotomatixKey(ToneMappingSection, KeyHistoX, value.X);
                SetPhotomatixKey(ToneMappingSection, KeyHistoY, value.Y);
            }
        }
        public static Point HistogramBlendingLocation {
            get {
                // Same value names as the tone-mapping histogram, but in the Blending section, so
                // the two positions are kept apart.
                int x = GetPhotomatixIntKey(BlendingSection, KeyHistoX, 150);
                int y = GetPhotomatixIntKey(BlendingSection, KeyHistoY, 100);
                return new Point(x, y);
            }
            set {
                SetPhotomatixKey(BlendingSection, KeyHistoX, value.X);
                SetPhotomatixKey(BlendingSection, KeyHistoY, value.Y);
            }
        }
        public static bool ShowHistogram {
            get {
                return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.ToneMappingSection, RegistryAccess.KeyHistoDoShow, true);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.ToneMappingSection, RegistryAccess.KeyHistoDoShow, value);
            }
        }
        #endregion
        public static bool ShowPseudoHdrInfo {
            get {
                // Stored under the MessageOpenSingleRAW value name, defaulting to true.
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyRawPseudoHdr, true);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyRawPseudoHdr, value);
            }
        }
        public static bool ConsiderTiffAsRaw {
            get {
                return true;
            }
            set {
            }
        }
        public static EDemosaicingQuality DemosaicingQuality {
            get {
                EDemosaicingQuality defaultQuality = EDemosaicingQuality.Medium;
                EDemosaicingQuality demosaicingQuality = defaultQuality;
                try {
                    // A missing value yields Medium. A non-DWORD value also yields Medium, through
                    // GetPhotomatixIntKey.
                    demosaicingQuality = (EDemosaicingQuality)RegistryAccess.GetPhotomatixIntKey(RegistryAccess.GeneralSection, KeyDemosaicingQuality, (int)demosaicingQuality);
                }
                catch (System.SystemException) {
                }
                // Unlike the other enum getters built on plain casts, this one validates: a stored
                // 42 that is not a member comes back as Medium.
                if(!Enum.IsDefined(typeof(EDemosaicingQuality), demosaicingQuality))
                    return defaultQuality;
                return demosaicingQuality;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, KeyDemosaicingQuality, (int)value);
            }
        }
        public static bool ShowIntermed32BitHDRImage {
            get {
                // The default depends on the current mode: with no value stored, the image is
                // shown only in photogrammetry mode.
                return GetPhotomatixBoolKey(
                    RegistryAccess.GeneralSection, 
                    KeyShowIntermed32BitHDRImage, 
                    IsPhotogrammetryMode);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowIntermed32BitHDRImage, value);
            }
        }
        public static bool ShouldRenderThumbnails {
            get {
                // True when either preset thumbnails are enabled or unified mode is on, so turning
                // thumbnails off has no effect in unified mode.
                return ShowPresetThumbnails || IsUnifiedMode;
            }
        }
        public static bool ShowPresetThumbnails {
            get {
                // Defaults to true when absent.
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowPresetThumbnails, true);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowPresetThumbnails, value);
            }
        }
        public static bool ShowCustomizationMode {
            get {
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, RegistryAccess.KeyShowCustomizationMode, true);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, RegistryAccess.KeyShowCustomizationMode, value);
            }
        }
        public static bool ShowNewFeaturesDialog {
            get {
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowNewFeatures, true);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyShowNewFeatures, value);
            }
        }
        public static bool ShowImagePreview {
            get {
                return true;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, KeyShowImagePreview, value ? 1 : 0);
            }
        }

        // Registration screen
        public static string RegistrationUserID {
            // Looks in the current key, then previous versions, then the separate version-3
            // location, and copies a value found in an older place into the current key. The
            // setter writes only the current key.
            get {
                return (string)RegistryAccess.GetPersistentPhotomatixKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationUserID, String.Empty);
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationUserID, value);
            }
        }
        public static string RegistrationKey {
            get {
                // Same lookup and copy-forward as RegistrationUserID, for the Key value.
                return (string)RegistryAccess.GetPersistentPhotomatixKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationLicenseKey, String.Empty);
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationLicenseKey, value);
            }
        }
        public static string RegistrationKeyPMP {
            get {
                // Reads the PhotomatixProBase location: the current version, then
                // PreviousVersions. There is no version-3 fallback and no copy into the current
                // key.
                return (string)RegistryAccess.GetPhotomatixProKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationLicenseKey, String.Empty);
            }
            set {
                RegistryAccess.SetPhotomatixProKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationLicenseKey, value);
            }
        }
        public static string RegistrationUserIDPMP {
            get {
                // Reads the PhotomatixProBase location with a version-3 fallback, but without
                // copying. The setter writes only the current Pro location.
                return (string)RegistryAccess.GetPersistentPhotomatixProKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationUserID, String.Empty);
            }
            set {
                RegistryAccess.SetPhotomatixProKey(RegistryAccess.RegistrationSection, RegistryAccess.KeyRegistrationUserID, value);
            }
        }
        #region Favorite Presets
        public static bool IsFavoritePreset(string presetName) {
            // The preset name is used directly as a value name in FavoritePresets. Registry value
            // names are case-insensitive, so "Vivid" and "vivid" share one flag.
            return GetPhotomatixBoolKey(FavoritePresetsSection, presetName, false);
        }
        public static void SetFavoritePreset(string presetName, bool val) {
            SetPhotomatixBoolKey(FavoritePresetsSection, presetName, val);
        }
        #endregion
        #region Sticky layouts
        static string GetLayoutSection(string formName) {
            // Gives Layout\<formName>, a subkey of the Layout section, so per-form values sit
            // beside the Layout section's own values.
            return String.Format("{0}\\{1}", LayoutSection, formName);
        }
        public static void RemoveLayoutSection() {
            try {
                // Deletes the whole Layout subtree, which also removes values stored directly in
                // LayoutSection such as UnifiedMode and Skin. Exceptions, including the one
                // DeleteSubKeyTree throws when the key is missing, are swallowed.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(FullPhotomatixKey + "\\" + RegistryAccess.LayoutSection);
            }
            catch (Exception e) {
            }
        }
        public static void RemoveLayoutForForm(string formName) {
            try {
                // Deletes only Layout\<formName>, ignoring any exception such as a missing subkey.
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(FullPhotomatixKey + "\\" + RegistryAccess.LayoutSection + "\\" + formName);
            }
            catch (Exception e) {
            }
        }
        const string KeyFormLocation = "Location";
        const string KeyFormRelativeCorner = "RelCorner";
        public static Point GetStickyLocation(string formName) {
            // Returns UndefinedPoint when no value is stored or it cannot be parsed as "x,y".
            return RegistryAccess.GetPhotomatixPointKey(GetLayoutSection(formName), KeyFormLocation, UndefinedPoint);
        }
        public static string GetStickyRelativeCorner(string formName) {
            // The ?? covers a stored value that is not a string, since the as-cast then gives
            // null; both that case and a missing value yield "TL".
            return (GetPhotomatixKey(GetLayoutSection(formName), KeyFormRelativeCorner, "TL") as string) ?? "TL";
        }
        public static void SetStickyLocation(string formName, Point val) {
            RegistryAccess.SetPhotomatixLocationKey(GetLayoutSection(formName), KeyFormLocation, val);
        }
        public static void SetStickyLocation(string formName, Point val, string relCorner) {
            // Writes the location first and the corner second, as two separate registry writes.
            SetStickyLocation(formName, val);
            RegistryAccess.SetPhotomatixKey(GetLayoutSection(formName), KeyFormRelativeCorner, relCorner);
        }

        const string KeyFormSize = "Size";
        public static Size GetStickySize(string formName) {
            // Returns Size.Empty when nothing usable is stored.
            return RegistryAccess.GetPhotomatixSizeKey(GetLayoutSection(formName), KeyFormSize, Size.Empty);
        }
        public static void SetStickySize(string formName, Size val) {
            RegistryAccess.SetPhotomatixSizeKey(GetLayoutSection(formName), KeyFormSize, val);
        }

        const string KeyFormLocationSticky = "LocationSticky";
        const string KeyFormSizeSticky = "SizeSticky";
        public static bool IsFormLocationSticky(string formName) {
            // Defaults to false, so a form's location is not restored until the flag has been set.
            return GetPhotomatixBoolKey(GetLayoutSection(formName), KeyFormLocationSticky);
        }
        public static void SetFormLocationSticky(string formName, bool val) {
            RegistryAccess.SetPhotomatixBoolKey(GetLayoutSection(formName), RegistryAccess.KeyFormLocationSticky, val);
        }
        public static bool IsFormSizeSticky(string formName) {
            return GetPhotomatixBoolKey(GetLayoutSection(formName), KeyFormSizeSticky);
        }
        public static void SetFormSizeSticky(string formName, bool val) {
            RegistryAccess.SetPhotomatixBoolKey(GetLayoutSection(formName), KeyFormSizeSticky, val);
        }
        /// <summary>
        /// In-memory only and never written to the registry, unlike DetectVirtualMonitor below.
        /// </summary>
        public static bool UsesVirtualMonitor { get; set; }
        #endregion
        #region Batch processing
        public static bool DetectVirtualMonitor {
            get {
                return GetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyDetectVirtualMonitor, true);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, KeyDetectVirtualMonitor, value);
            }
        }
        #endregion
        #region Picture File Watcher settings
        public static string ExportProgramsListString {
            get {
                // Returned verbatim with an empty-string default; the as-cast turns a non-string
                // value into null.
                return RegistryAccess.GetPhotomatixKey(RegistryAccess.GeneralSection, RegistryAccess.KeyExportPrograms, String.Empty) as string;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, RegistryAccess.KeyExportPrograms, value);
            }
        }
        public static int ExportProgramsIndex {
            get {
                // The default -1 is returned when nothing is stored.
                return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.GeneralSection, RegistryAccess.KeyExportIndex, -1);
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, RegistryAccess.KeyExportIndex, value);
            }
        }
        public static bool ExportEnabled {
            get {
                return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.GeneralSection, RegistryAccess.KeyExportEnabled, false);
            }
            set {
                RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.GeneralSection, RegistryAccess.KeyExportEnabled, value);
            }
        }
        public static string ImportSaveDir {
            get {
                // Defaults to the user's My Pictures folder.
                return RegistryAccess.GetPhotomatixKey(RegistryAccess.GeneralSection, KeyImportSaveDir, Environment.GetFolderPath(Environment.SpecialFolder.MyPictures)) as string;
            }
            set {
                RegistryAccess.SetPhotomatixKey(RegistryAccess.GeneralSection, KeyImportSaveDir, value);
            }
        }
        #endregion
        #region Raw settings
        public static bool RawCorrectCA {
            get {
                // Delegates to CombinationSettings with the General section, which makes the
                // chromatic-aberration default true.
                return CombinationSettings.GetCorrectCA(RegistryAccess.GeneralSection);
            }
            set {
                CombinationSettings.SetCorrectCA(RegistryAccess.GeneralSection, value);
            }
        }
        public static ENoiseReductionType RawReduceNoise {
            get {
                // Through the General section, a missing value defaults to
                // ENoiseReductionType.Minimal.
                return CombinationSettings.GetReduceNoise(RegistryAccess.GeneralSection);
            }
            set {
                CombinationSettings.SetReduceNoise(RegistryAccess.GeneralSection, value);
            }
        }
        public static int RawReduceNoiseStrenth {
            get {
                // Defaults to 100 when absent.
                return CombinationSettings.GetNoiseReductionStrength(RegistryAccess.GeneralSection);
            }
            set {
                CombinationSettings.SetNoiseReductionStrength(RegistryAccess.GeneralSection, value);
            }
        }
        #endregion
        #region Disclosure control
        public static int ToneMappingDisclosureBits {
            get {
                // Defaults to 0, so both tone-mapping panels start collapsed until a bit is set.
                return GetPhotomatixIntKey(RegistryAccess.ToneMappingSection, KeyToneMappingDisclosure);
            }
            set {
                SetPhotomatixKey(RegistryAccess.ToneMappingSection, KeyToneMappingDisclosure, value);
            }
        }
        public static int PostProcessDisclosureBits {
            get {
                // Stored in General, not ToneMapping, and also defaults to 0.
                return GetPhotomatixIntKey(RegistryAccess.GeneralSection, KeyPostProcessDisclosure);
            }
            set {
                SetPhotomatixKey(RegistryAccess.GeneralSection, KeyPostProcessDisclosure, value);
            }
        }
        #endregion

        #region DEFAULT VALUES FOR WATERMARKING
        /// <summary>
        /// Defaults used by the watermark getters below. Being const, these values are copied into
        /// any code that references them at compile time.
        /// </summary>
        public static class DefaultValues {
            public static class Watermarking {
                public const string WatermarkText = "©";
                public const string FontName = "Arial";
                public const bool FontIsRegular = true;
                public const bool FontIsBold = false;
                public const bool FontIsItalic = false;
                public const int WatermarkOpacity = 80;
                public const int PositionFromLeft = 5;
                public const int PositionFromBottom = 5;
                public const int WatermarkSize = 10;
                public const int DirectionLayout = 0;
            }
        }
        #endregion

        #region Watermarking Values
        const string KeyWatermarkText = "WatermarkText";
        public static string WatermarkText
        {
            get
            {
                // A missing value or a stored non-string falls back to the default.
                return GetPhotomatixStringKey(RegistryAccess.WatermarkSection, KeyWatermarkText, DefaultValues.Watermarking.WatermarkText);
            }
            set
            {
                SetPhotomatixKey(RegistryAccess.WatermarkSection, KeyWatermarkText, value);
            }
        }

        const string KeyWatermarkFontName = "WatermarkFontName";
        public static string WatermarkFontName
        {
            get
            {
                return GetPhotomatixStringKey(RegistryAccess.WatermarkSection, KeyWatermarkFontName, DefaultValues.Watermarking.FontName);
            }
            set
            {
                SetPhotomatixKey(RegistryAccess.WatermarkSection, KeyWatermarkFontName, value);
            }
        }

        const string KeyWatermarkFontRegular = "WatermarkFontRegular";
        public static bool WatermarkFontIsRegular
        {
            get
            {
                // The three font-style flags are independent booleans, so more than one can be
                // stored as true.
                return GetPhotomatixBoolKey(RegistryAccess.WatermarkSection, KeyWatermarkFontRegular, DefaultValues.Watermarking.FontIsRegular);
            }
            set
            {
                SetPhotomatixBoolKey(RegistryAccess.WatermarkSection, KeyWatermarkFontRegular, value);
            }
        }
        
        const string KeyWatermarkFontBold = "WatermarkFontBold";
        public static bool WatermarkFontIsBold
        {
            get
            {
                return GetPhotomatixBoolKey(RegistryAccess.WatermarkSection, KeyWatermarkFontBold, DefaultValues.Watermarking.FontIsBold);
            }
            set
            {
                SetPhotomatixBoolKey(RegistryAccess.WatermarkSection, KeyWatermarkFontBold, value);
            }
        }

        const string KeyWatermarkFontItalic = "WatermarkFontItalic";
        public static bool WatermarkFontIsItalic
        {
            get
            {
                return GetPhotomatixBoolKey(RegistryAccess.WatermarkSection, KeyWatermarkFontItalic, DefaultValues.Watermarking.FontIsItalic);
            }
            set
            {
                SetPhotomatixBoolKey(RegistryAccess.WatermarkSection, KeyWatermarkFontItalic, value);
            }
        }

        const string KeyWatermarkOpacity = "WatermarkOpacity";
        public static int WatermarkOpacity
        {
            get
            {
                // Defaults to 80 when absent; no range check is applied on read or write.
                return GetPhotomatixIntKey(RegistryAccess.WatermarkSection, RegistryAccess.KeyWatermarkOpacity, DefaultValues.Watermarking.WatermarkOpacity);
            }
            set
            {
                SetPhotomatixKey(RegistryAccess.WatermarkSection, KeyWatermarkOpacity, value);
            }
        }

        const string KeyWatermarkFromLeft = "WatermarkFromLeft";
        public static int WatermarkPosFromLeft
        {
            get
            {
                return GetPhotomatixIntKey(RegistryAccess.WatermarkSection, RegistryAccess.KeyWatermarkFromLeft, DefaultValues.Watermarking.PositionFromLeft);
            }
            set
            {
                SetPhotomatixKey(RegistryAccess.WatermarkSection, KeyWatermarkFromLeft, value);
            }
        }

        const string KeyWatermarkFromBottom = "WatermarkFromBottom";
        public static int WatermarkPosFromBot
        {
            get
            {
                return GetPhotomatixIntKey(RegistryAccess.WatermarkSection, RegistryAccess.KeyWatermarkFromBottom, DefaultValues.Watermarking.PositionFromBottom);
            }
            set
            {
                SetPhotomatixKey(RegistryAccess.WatermarkSection, KeyWatermarkFromBottom, value);
            }
        }

        const string KeyWatermarkSize = "WatermarkSize";
        public static int WatermarkSize
        {
            get
            {
                return GetPhotomatixIntKey(RegistryAccess.WatermarkSection, RegistryAccess.KeyWatermarkSize, DefaultValues.Watermarking.WatermarkSize);
            }
            set
            {
                SetPhotomatixKey(RegistryAccess.WatermarkSection, KeyWatermarkSize, value);
            }
        }

        const string KeyWatermarkLayout = "WatermarkLayout";
        public static int WatermarkLayout
        {
            get
            {
                return GetPhotomatixIntKey(RegistryAccess.WatermarkSection, RegistryAccess.KeyWatermarkLayout, DefaultValues.Watermarking.DirectionLayout);
            }
            set
            {
                SetPhotomatixKey(RegistryAccess.WatermarkSection, KeyWatermarkLayout, value);
            }
        }
        #endregion
        #region Table-based public properties (backed by registry entries keyed by name)
        #region ToneMappingDisclosureBits members 
        public static bool ToneMappingAdditionalSettingsDisclosed {
            get {
                // Bit 0x01 of ToneMappingDisclosureBits. The setter reads the int, changes only
                // this bit and writes the whole int back.
                return (ToneMappingDisclosureBits & BitToneMappingAdditionalSettingsDisclosed) > 0;
            }
            set {
                ToneMappingDisclosureBits = SetVariableBit(ToneMappingDisclosureBits, BitToneMappingAdditionalSettingsDisclosed, value);
            }
        }

        public static bool ToneMappingAdvancedSettingsDisclosed {
            get {
                return (ToneMappingDisclosureBits & BitToneMappingAdvancedSettingsDisclosed) > 0;
            }
            set {
                ToneMappingDisclosureBits = SetVariableBit(ToneMappingDisclosureBits, BitToneMappingAdvancedSettingsDisclosed, value);
            }
        }
        #endregion
        #region PostProcessDisclosureBits members 
        public static int PostProcessSelectedTab {
            get {
                // Defaults to the first tab, 0.
                return GetPhotomatixIntKey(GeneralSection, KeyPostProcessSelectedTab, 0);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyPostProcessSelectedTab, value);
            }
        }
        public static bool PostProcessContrastSettingsDisclosed {
            get {
                // Bit 0x01 of PostProcessDisclosureBits, updated by the same read-modify-write as
                // the tone-mapping disclosures.
                return (PostProcessDisclosureBits & BitPostProcessContrastSettingsDisclosed) > 0;
            }
            set {
                PostProcessDisclosureBits = SetVariableBit(PostProcessDisclosureBits, BitPostProcessContrastSettingsDisclosed, value);
            }
        }

        public static bool PostProcessSharpeningSettingsDisclosed {
            get {
                return (PostProcessDisclosureBits & BitPostProcessSharpeningSettingsDisclosed) > 0;
            }
            set {
                PostProcessDisclosureBits = SetVariableBit(PostProcessDisclosureBits, BitPostProcessSharpeningSettingsDisclosed, value);
            }
        }
        public static int CropRatioSelectedIndex {
            get {
                // Defaults to index 0 when absent.
                return GetPhotomatixIntKey(GeneralSection, KeyCropRatioSelectedIndex, 0);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyCropRatioSelectedIndex, value);
            }
        }

        public static bool PreprocessMoreOptionsExpanded {
            get {
                // Stored as a single boolean value rather than as a bit of
                // PostProcessDisclosureBits.
                return GetPhotomatixBoolKey(GeneralSection, KeyPreProcessMoreOptionsDisclosed, false);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyPreProcessMoreOptionsDisclosed, value);
            }
        }

        public static bool ToneMapHdrWhenLoaded {
            get {
                return GetPhotomatixBoolKey(GeneralSection, KeyToneMapHdrWhenOpen, false);
            }
            set {
                SetPhotomatixBoolKey(GeneralSection, KeyToneMapHdrWhenOpen, value);
            }
        }
        #endregion
        #endregion

        #region Dialog usage
        /// <summary>
        /// Each member is a distinct power of two, so it addresses its own bit in both
        /// UsedDialogBits and ShowDialogBits; a new member needs the next unused power, 512.
        /// </summary>
        public enum EDialogTypeFlags : int {
            WhatToDoDialog = 1,
            SourceChooserForm = 2,
            GenerateHdrDialog = 4,
            SingleLdrToneMappingNoisReduction = 8,
            ClearSelectionsAfterPresetChange = 16,
            PanoWithAlignment = 32,
            RealEstateWithDeghosting = 64,
            SetBatchWithPreview = 128,
            BatchPreviewCancelWarning = 256,
        }
        public static int UsedDialogBits {
            get {
                // Defaults to 0, so every dialog counts as unused until marked.
                return GetPhotomatixIntKey(GeneralSection, KeyUsedDialogs, 0);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyUsedDialogs, value);
            }
        }
        public static int ShowDialogBits {
            get {
                // Defaults to -1, which has every bit set, so every dialog is shown until its bit
                // is cleared.
                return GetPhotomatixIntKey(GeneralSection, KeyShowDialogs, -1);
            }
            set {
                SetPhotomatixKey(GeneralSection, KeyShowDialogs, value);
            }
        }
        public static bool DialogUsed(EDialogTypeFlags dType) {
            // True when the dialog's bit is set. The > 0 test works because each flag value is
            // positive.
            return (UsedDialogBits & (int)dType) > 0;
        }
        public static void SetDialogUsed(EDialogTypeFlags dType, bool val) {
            // Read-modify-write of the shared int; only the given bit changes.
            UsedDialogBits = SetVariableBit(UsedDialogBits, (int)dType, val);
        }
        public static bool ShowDialog(EDialogTypeFlags dType) {
            // With the default -1, for example, -1 & 4 = 4, so GenerateHdrDialog is shown.
            return (ShowDialogBits & (int)dType) > 0;
        }
        public static void SetShowDialog(EDialogTypeFlags dType, bool val) {
            // Clearing GenerateHdrDialog from the default turns -1 into -1 & ~4 = -5, after which
            // ShowDialog for that flag returns false while every other bit stays set.
            ShowDialogBits = SetVariableBit(ShowDialogBits, (int)dType, val);
        }
        public static bool EnableBatchSingleFileConvStickySettings {
            get {
                // Read as a boolean defaulting to true. The setter writes 1 or 0, the same
                // representation SetPhotomatixBoolKey uses.
                return GetPhotomatixBoolKey(BatchSection, KeyBatchSingleFileConvStickySettings, true);
            }
            set {
                SetPhotomatixKey(BatchSection, KeyBatchSingleFileConvStickySettings, value ? 1 : 0);
            }
        }
        #endregion

        #region Registry access helpers
        /// <summary>
        /// Sets or clears the given bits: bits 0b101 with bit 0x02 and val true gives 0b111, and
        /// 0b111 with val false gives 0b101.
        /// </summary>
        static int SetVariableBit(int bits, int bit, bool val) {
            if (val)
                return bits | bit;
            return bits & ~bit;
        }
        static object GetRegValue(string regKey, string regVar) {
            // Opens read-only under HKEY_CURRENT_USER. A missing key gives null, and a missing
            // value also gives null through GetValue.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(regKey);
            if (key == null)
                return null;
            using (key)
                return key.GetValue(regVar);
        }
        public static string[] GetPhotomatixKeyValues(string section) {
            // Looks only at the current version key, without the previous-version fallback. It
            // returns null when the section subkey is missing and an empty array when it has no
            // values.
            string keyPath = String.Join("\\", new string[] { FullPhotomatixKey, section });
            RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath);
            if (key == null)
                return null;
            using (key)
                return key.GetValueNames();
        }
        /// <summary>
        /// Reads the current key first; if the value is missing, each PreviousVersions entry is
        /// tried in array order. With nothing in 7.0 and values in both 5.0 and 6.0, the 5.0 value
        /// is returned. If all are missing, def is returned.
        /// </summary>
        public static object GetPhotomatixKey(string section, string variable, object def, bool storePreviousValueInNewLocation) {
            try {
                object val = GetRegValue(String.Join("\\", new string[] { FullPhotomatixKey, section }), variable);
                if (val == null) {
                    foreach (string version in PreviousVersions) {
                        val = GetRegValue(String.Join("\\", new string[] { GetFullPhotomatixKeyForVersion(version), section }), variable);
                        if (val != null) {
                            // Copying forward makes the next read hit the current key directly.
                            // The copy goes through SetPhotomatixKey, which may end the process on
                            // a SecurityException.
                            if (storePreviousValueInNewLocation)
                                SetPhotomatixKey(section, variable, val);
                            break;
                        }
                    }
                }
                if (val == null)
                    return def;
                return val;
            }
            catch (System.SystemException) {
                // SecurityException, UnauthorizedAccessException and IOException all derive from
                // SystemException, so registry failures here turn into the caller's default
                // instead of an exception.
                return def;
            }
        }
        /// <summary>
        /// Same lookup order as GetPhotomatixKey, but rooted at PhotomatixProBase with
        /// PhotomatixProVersion, so it ignores PhotomatixKey overrides. It never copies a value
        /// forward.
        /// </summary>
        public static object GetPhotomatixProKey(string section, string variable, object def) {
            try {
                object val = GetRegValue(String.Join("\\", new string[] { PhotomatixProBase, PhotomatixProVersion, section }), variable);
                if (val == null) {
                    foreach (string version in PreviousVersions) {
                        val = GetRegValue(String.Join("\\", new string[] { PhotomatixProBase, version, section }), variable);
                        if (val != null)
                            break;
                    }
                }
                if (val == null)
                    return def;
                return val;
            }
            catch (System.SystemException) {
                return def;
            }
        }
        public static object GetPhotomatixKey(string section, string variable, object def) {
            // The three-argument form does not copy values found in older versions forward.
            return GetPhotomatixKey(section, variable, def, false);
        }
        /// <summary>
        /// Tries the current key and previous versions first, passing null as the default so that
        /// "not found" is detectable. Only then does it read the version-3 location. For example, a
        /// value present only in the version-3 location is returned and, when the flag is set, also
        /// written to the current key.
        /// </summary>
        public static object GetPersistentPhotomatixKey(string section, string variable, object def, bool storePreviousValueInNewLocation) {
            try {
                object val = GetPhotomatixKey(section, variable, null, storePreviousValueInNewLocation);
                object result = val;
                if (val == null) {
                    RegistryKey oldKey = Registry.CurrentUser.OpenSubKey(FullPhotomatixKeyVersion3 + "\\" + section);
                    if (oldKey != null)
                        using (oldKey)
                            result = oldKey.GetValue(variable);
                }
                // Copies only the value that came from the version-3 location; values from
                // previous versions were already copied by the inner call when the flag was set.
                if (storePreviousValueInNewLocation && val == null && result != null && result != def)
                    SetPhotomatixKey(section, variable, result);
                return result != null ? result : def;
            }
            catch (System.SystemException) {
                return def;
            }
        }
        public static object GetPersistentPhotomatixKey(string section, string variable, object def) {
            // Unlike GetPhotomatixKey's three-argument overload, this one copies found values
            // forward by default.
            return GetPersistentPhotomatixKey(section, variable, def, true);
        }
        public static void RemovePhotomatixKey(string section, string variable) {
            // DeleteValue with false does not throw when the value is missing, and a missing
            // section key is skipped. A SecurityException is not caught here.
            RegistryKey key = Registry.CurrentUser.OpenSubKey(FullPhotomatixKey + "\\" + section, true);
            if (key != null)
                using (key)
                    key.DeleteValue(variable, false);
        }
        public static object GetPersistentPhotomatixProKey(string section, string variable, object def) {
            try {
                // Passes null as the default so that a miss in the Pro location can be detected
                // before the version-3 fallback.
                object val = GetPhotomatixProKey(section, variable, null);
                if (val == null) {
                    RegistryKey oldKey = Registry.CurrentUser.OpenSubKey(FullPhotomatixKeyVersion3 + "\\" + section);
                    if (oldKey != null)
                        using (oldKey)
                            val = oldKey.GetValue(variable);
                }
                return val != null ? val : def;
            }
            catch (System.SystemException) {
                return def;
            }
        }
        public static object GetPhotomatixKey(string section, string variable) {
            // Returns null when the value is absent everywhere, so callers can tell "unset" apart
            // from any real value.
            return GetPhotomatixKey(section, variable, null);
        }
        public static string GetPhotomatixStringKey(string section, string variable, string def) {
            try {
                // A stored value that is not a string throws InvalidCastException, which is
                // caught, and def is returned.
                return (string)GetPhotomatixKey(section, variable, def);
            }
            catch (Exception) {
                return def;
            }
        }
        public static int GetPhotomatixIntKey(string section, string variable, int def) {
            try {
                // Unboxing requires a stored DWORD. A string "42", for example, throws
                // InvalidCastException and yields def, and so does a QWORD, which unboxes as long.
                return (int)GetPhotomatixKey(section, variable, def);
            }
            catch (InvalidCastException) {
                return def;
            }
        }
        public static float GetPhotomatixFloatKey(string section, string variable, float def) {
            try {
                // Convert.ToSingle accepts a DWORD (3 becomes 3f) or numeric text parsed with the
                // current culture. Text that does not parse throws FormatException, a
                // SystemException, and yields def.
                return Convert.ToSingle(GetPhotomatixKey(section, variable, def));
            }
            catch (SystemException) {
                return def;
            }
        }
        public static int GetPhotomatixIntKey(string section, string variable) {
            // Missing or non-DWORD values read as 0.
            return GetPhotomatixIntKey(section, variable, 0);
        }
        public static bool GetPhotomatixBoolKey(string section, string variable, bool def) {
            try {
                // A DWORD is read first: nonzero is true and 0 is false. The default is passed as
                // 1 or 0 so that a missing value takes the same path.
                return (int)GetPhotomatixKey(section, variable, def ? 1 : 0) != 0;
            }
            catch (InvalidCastException) {
                // Fallback for values stored as text. For example, "yes" is upper-cased to "YES"
                // and gives true, while any other text gives false.
                return GetPhotomatixKey(section, variable, def ? "YES" : "NO").ToString().ToUpper() == "YES";
            }
        }
        public static bool GetPhotomatixBoolKey(string section, string variable) {
            return GetPhotomatixBoolKey(section, variable, false);
        }
        public static Point GetPhotomatixPointKey(string section, string variable, Point def) {
            try {
                // A missing value reads as "", which splits into one empty part; Int32.Parse("")
                // then throws FormatException and def is returned. A stored "120,-40" yields
                // Point(120, -40).
                string[] parts = (GetPhotomatixKey(section, variable, "") as string).Split(",".ToCharArray());
                return new Point(Int32.Parse(parts[0]), Int32.Parse(parts[1]));
            }
            catch (Exception) {
                return def;
            }
        }
        public static Size GetPhotomatixSizeKey(string section, string variable, Size def) {
            try {
                // Same parsing as the point reader: a stored "800,600" gives Size(800, 600), and a
                // missing or malformed value gives def.
                string[] parts = (GetPhotomatixKey(section, variable, "") as string).Split(",".ToCharArray());
                return new Size(Int32.Parse(parts[0]), Int32.Parse(parts[1]));
            }
            catch (Exception) {
                return def;
            }
        }
        public static T GetPhotomatixEnumKey<T>(string section, string variable, T def) {
            // Converts the default enum to its int so that it can be used as the registry
            // fallback. A stored number that is not a member of T, such as 99, is replaced with
            // def.
            int val = GetPhotomatixIntKey(section, variable, Convert.ToInt32(def));
            if (Enum.IsDefined(typeof(T), val))
                return (T)Enum.ToObject(typeof(T), val);
            return def;
        }
        /// <summary>
        /// Opens the section key for writing and creates it, with any missing parents, when absent.
        /// RegistryKey.SetValue stores an int as DWORD and a string as text; other types such as
        /// float or bool are stored as text. Only SecurityException is caught, so other failures
        /// propagate.
        /// </summary>
        public static void SetPhotomatixKey(string section, string variable, object val) {
            try {
                string keyPath = FullPhotomatixKey + "\\" + section;
                RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath, true);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(keyPath);
                using (key)
                    key.SetValue(variable, val);
            }
            catch (System.Security.SecurityException) {
                // Shows the localized access-denied message and ends the process with exit code 0;
                // no further settings code runs after this.
                MessageBox.Show(LocalText.TextMsgAccessToRegistryDenied);
                Environment.Exit(0);
            }
        }
        public static void SetPhotomatixProKey(string section, string variable, object val) {
            try {
                // Always writes to PhotomatixProBase plus PhotomatixProVersion, independent of any
                // PhotomatixKey override.
                string keyPath = String.Join("\\", new string[] { PhotomatixProBase, PhotomatixProVersion, section });
                RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath, true);
                if (key == null)
                    key = Registry.CurrentUser.CreateSubKey(keyPath);
                using (key)
                    key.SetValue(variable, val);
            }
            catch (System.Security.SecurityException) {
                MessageBox.Show(LocalText.TextMsgAccessToRegistryDenied);
                Environment.Exit(0);
            }
        }
        public static void SetPhotomatixBoolKey(string section, string variable, bool val) {
            // Booleans are stored as DWORD 1 or 0, which the first branch of GetPhotomatixBoolKey
            // reads directly.
            SetPhotomatixKey(section, variable, val ? 1 : 0);
        }
        public static void SetPhotomatixLocationKey(string section, string variable, Point val) {
            // Writes "x,y", the format GetPhotomatixPointKey parses; Point(-5, 10) becomes
            // "-5,10".
            SetPhotomatixKey(section, variable, String.Format("{0},{1}", val.X, val.Y));
        }
        public static void SetPhotomatixSizeKey(string section, string variable, Size val) {
            // Writes "width,height" for GetPhotomatixSizeKey.
            SetPhotomatixKey(section, variable, String.Format("{0},{1}", val.Width, val.Height));
        }
        /// <summary>
        /// Unlike RemovePhotomatixKey, this one checks that the value exists before the throwing
        /// DeleteValue overload, and ends the process on a SecurityException.
        /// </summary>
        public static void DeletePhotomatixKey(string section, string variable) {
            try {
                string keyPath = FullPhotomatixKey + "\\" + section;
                RegistryKey key = Registry.CurrentUser.OpenSubKey(keyPath, true);
                if (key == null)
                    return;
                using (key)
                    if (key.GetValue(variable) != null)
                        key.DeleteValue(variable);
            }
            catch (System.Security.SecurityException) {
                MessageBox.Show(LocalText.TextMsgAccessToRegistryDenied);
                Environment.Exit(0);
            }
        }
        #endregion

        #region Registry dumps
        /// <summary>
        /// Walks the key depth-first: a "[key name]" line, then one "name=value" line per value,
        /// then each subkey's lines in full. A null key gives an empty list.
        /// </summary>
        public static List<string> GetRegistryKeyDump(RegistryKey startKey) {
            List<string> lines = new List<string>();
            if (startKey == null)
                return lines;
            lines.Add(String.Format("[{0}]", startKey.Name));
            foreach (string valueName in startKey.GetValueNames()) {
                lines.Add(String.Format("{0}={1}", valueName, startKey.GetValue(valueName)));
            }
            foreach (string subKeyName in startKey.GetSubKeyNames()) {
                // Each subkey is opened read-only and disposed once its own subtree has been
                // dumped.
                using (RegistryKey subKey = startKey.OpenSubKey(subKeyName))
                    lines.AddRange(GetRegistryKeyDump(subKey));
            }
            return lines;
        }
        public static List<string> GetRallaNoKeyDump() {
            // Dumps every version under the version-less parent. If that key is missing,
            // OpenSubKey returns null, using accepts null, and the dump returns an empty list.
            using (RegistryKey rallaNoKey = Registry.CurrentUser.OpenSubKey(String.Join("\\", new string[] { BaseKey, GetRallaNoSubKeyPath() })))
                return GetRegistryKeyDump(rallaNoKey);
        }
        public static List<string> GetRegistryAccessDump() {
            List<string> lines = new List<string>();
            lines.Add("*** Dumping RegistryAccess:");
            // GetProperties includes public static properties, so every getter in the class runs
            // here; getters that create folders create them, and an exception thrown by a getter
            // escapes wrapped in TargetInvocationException.
            foreach (PropertyInfo property in typeof(RegistryAccess).GetProperties()) {
                // For static properties the instance argument is ignored; it is passed only to
                // satisfy GetValue's signature.
                lines.Add(String.Format("{0}={1}", property.Name, property.GetValue(new RegistryAccess(), null)));
            }
            return lines;
        }
        #endregion

        #region Batch / Single File Processing / Alignment / Ghosting settings

        /// <summary>
        /// Signature of messageWriter, which TraceDebugForm invokes.
        /// </summary>
        public delegate void WriteMessageHandler(string mess);

        #region Combination Settings
        /**** CLASS: CombinationSettings ***************************************/
        public class CombinationSettings {

            /** SECTION: Constants *********************************************/
            const string subSectionAlign = "\\AlignmentSettings";
            /// <summary>
            /// Each subsection begins with a backslash so that section + subsection forms a nested
            /// key; for example "Batch" + "\GhostingSettings" gives Batch\GhostingSettings.
            /// </summary>
            const string subSectionGhost = "\\GhostingSettings";
            const string subSectionCustomSettings = "\\CustomSettings";
            const string KeyNeedAlignment = "NeedAlignment";
            const string KeyAlignmentType = "AlignmentType";
            const string KeyAlignmentPreset = "AlignmentPreset";
            const string KeyAlignmentPerspective = "AlignmentPerspective";
            const string KeyAlignmentMaxShiftPercent = "AlignmentMaxShiftPercent";
            const string KeyNoCrop = "NoCrop";
            const string KeyAlignmentSettingsDisclosure = "AlignmentDiclosure";
            const string KeyRawConversionSettingsDisclosure = "RawConversionDisclosure";
            const string KeyNeedGhostingReduction = "NeedGhostingReduction";
            const string KeyGhostingType = "GhostingType";
            const string KeyGhostingDetection = "GhostingDetection";
            const string KeyGhostingQuickSelection = "GhostingQuickSelection";
            const string KeyGhostingBaseExposure = "GhostingBaseExposure";
            const string KeyGhostingMaskWasSaved = "GhostingMaskSaved";
            const string KeyDoLensCorrection = "DoLensCorrection";
            /// <summary>
            /// "Combination" is also BatchSettings.KeyCheckedBlending, so
            /// GetSelectionBlending(BatchSection) and BatchSettings.BlendingBits read and write the
            /// same value.
            /// </summary>
            const string KeyCheckedBlending = "Combination";
            /// <summary>
            /// "HDR_TM" matches BatchSettings.KeyCheckedHdr and
            /// SingleFileConvSettings.KeyCheckedHdr, so the selection getters share values with
            /// those bit fields within the same section.
            /// </summary>
            const string KeyHdrTM = "HDR_TM";
            const string KeyCurveType = "CurveType";
            const string KeyNamingOption = "NamingOption";
            const string KeyCorrectCA = "CorrectCA";
            const string KeyReduceNoise = "ReduceNoise2";
            const string KeyReduceNoiseChecked = "ReduceNoiseChecked";
            const string KeyNoiseReductionStrength = "NoiseReductionStrength";
            const string BatchStickySettingsDir = "BatchCustomSettings";

            /** FUNCTION: ***************************************************/
            public static void RemoveCustomSettings(string section, string setting) {
                // Deletes one named entry from section\CustomSettings; a missing entry or key
                // raises no error.
                RegistryAccess.RemovePhotomatixKey(section + subSectionCustomSettings, setting);
            }

            /** FUNCTION: ***************************************************/
            public static string GetSettingsPath(string section, string setting) {
                // Returns "" when absent; a non-string stored value becomes null through the
                // as-cast.
                return GetPhotomatixKey(section + subSectionCustomSettings, setting, "") as string;
            }
            /** FUNCTION: ***************************************************/
            public static void SetSettingsPath(string section, string setting, string path) {
                RegistryAccess.SetPhotomatixKey(section + subSectionCustomSettings, setting, path);
            }

            /** FUNCTION: ***************************************************/
            public static int GetNeedAlignment(string section) {
                // Defaults to 1 when absent; the setters in this class accept object, so the
                // stored type depends on what callers pass.
                return GetPhotomatixIntKey(section + subSectionAlign, KeyNeedAlignment, 1);
            }
            /** FUNCTION: ***************************************************/
            public static void SetNeedAlignment(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section + subSectionAlign, KeyNeedAlignment, val);
            }

            /** FUNCTION: ***************************************************/
            public static int GetAlignmentPreset(string section) {
                // The fallback 2 applies only when no DWORD is stored.
                return GetPhotomatixIntKey(section + subSectionAlign, KeyAlignmentPreset, 2);
            }
            /** FUNCTION: ***************************************************/
            public static void SetAlignmentPreset(string section, object val) {
                SetPhotomatixKey(section + subSectionAlign, KeyAlignmentPreset, val);
            }

            public static EAlignmentType GetAlignmentBaseType(string section)
            {
                // Undefined stored numbers fall back to RotationPerspective through
                // GetPhotomatixEnumKey.
                return GetPhotomatixEnumKey<EAlignmentType>(section + subSectionAlign, KeyAlignmentType, EAlignmentType.RotationPerspective);

            }

            public static void SetAlignmentBaseType(string section, EAlignmentType val)
            {
                SetPhotomatixKey(section + subSectionAlign, KeyAlignmentType, (int)val);
            }

            public static bool GetAlignmentPerspective(string section)
            {
                return GetPhotomatixBoolKey(section + subSectionAlign, KeyAlignmentPerspective, true);
            }

            public static void SetAlignmentPerspective(string section, bool value)
            {
                SetPhotomatixBoolKey(section + subSectionAlign, KeyAlignmentPerspective, value);
            }

            public static EAlignmentType GetAlignmentType(string section)
            {
                // Only a Rotation base type consults the perspective flag: Rotation with the flag
                // true, which is its default, yields RotationPerspective, and Rotation with the
                // flag false stays Rotation. Any other base type is returned as is.
                EAlignmentType baseType = GetAlignmentBaseType(section);
                if (baseType == EAlignmentType.Rotation)
                {
                    if (GetAlignmentPerspective(section) == false)
                    {
                        return EAlignmentType.Rotation;
                    }
                    return EAlignmentType.RotationPerspective;
                }

                return baseType;
            }

            public static bool AlignmentSettingsDiclosure
            {
                get
                {
                    // Always uses the ToneMapping section, whatever section the other alignment
                    // settings belong to.
                    return GetPhotomatixBoolKey(RegistryAccess.ToneMappingSection, KeyAlignmentSettingsDisclosure, false);
                }
                set
                {
                    SetPhotomatixBoolKey(RegistryAccess.ToneMappingSection, KeyAlignmentSettingsDisclosure, value);
                }
            }

            public static bool RawConversionSettingsDiclosure {
                get {
                    // Also fixed to the ToneMapping section, defaulting to collapsed.
                    return GetPhotomatixBoolKey(RegistryAccess.ToneMappingSection, KeyRawConversionSettingsDisclosure, false);
                }
                set {
                    SetPhotomatixBoolKey(RegistryAccess.ToneMappingSection, KeyRawConversionSettingsDisclosure, value);
                }
            }

            // Max Shift Percent
            /** FUNCTION: ***************************************************/
            public static int GetAlignmentMaxShiftPercent(string section) {
                int percent;
                // The default depends on the section: Batch uses the batch proportion and every
                // other section the GUI one. Ceiling rounds up, so a proportion of 0.125 gives
                // Ceiling(12.5) = 13 percent.
                if(section == RegistryAccess.BatchSection) {
                    percent = (int)Math.Ceiling(PhotomatixConstants.AlignmentDefaultMaxShiftProportionBatch * 100);
                }
                else {
                    percent = (int)Math.Ceiling(PhotomatixConstants.AlignmentDefaultMaxShiftProportionGUI * 100);
                }
                return GetPhotomatixIntKey(section + subSectionAlign, KeyAlignmentMaxShiftPercent, percent);
            }
            /** FUNCTION: ***************************************************/
            public static void SetAlignmentMaxShiftPercent(string section, int value) {
                RegistryAccess.SetPhotomatixKey(section + subSectionAlign, KeyAlignmentMaxShiftPercent, value);
            }

            /** FUNCTION: ***************************************************/
            public static int GetNoCrop(string section) {
                // Defaults to 0 when absent.
                return RegistryAccess.GetPhotomatixIntKey(section + subSectionAlign, KeyNoCrop);
            }
            /** FUNCTION: ***************************************************/
            public static void SetNoCrop(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section + subSectionAlign, KeyNoCrop, val);
            }

            /** FUNCTION: ***************************************************/
            public static int GetNeedGhostingReduction(string section) {
                // Defaults to 0, so ghost reduction starts off unless a value is stored.
                return GetPhotomatixIntKey(section + subSectionGhost, KeyNeedGhostingReduction, 0);
            }
            /** FUNCTION: ***************************************************/
            public static void SetNeedGhostingReduction(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section + subSectionGhost, KeyNeedGhostingReduction, val);
            }

            /** FUNCTION: ***************************************************/
            public static float GetGhostingQuickSelection(string section) {
                // Read as an int and widened to float, so only whole numbers come back.
                return GetPhotomatixIntKey(section + subSectionGhost, KeyGhostingQuickSelection, 0);
            }
            /** FUNCTION: ***************************************************/
            public static void SetGhostingQuickSelection(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section + subSectionGhost, KeyGhostingQuickSelection, val);
            }

            /** FUNCTION: ***************************************************/
            public static int GetGhostingType(string section) {
                return GetPhotomatixIntKey(section + subSectionGhost, KeyGhostingType, 1);
            }
            /** FUNCTION: ***************************************************/
            public static void SetGhostingType(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section + subSectionGhost, KeyGhostingType, val);
            }

            /** FUNCTION: ***************************************************/
            public static float GetGhostingDetection(string section) {
                // Unlike the quick selection, this reads through GetPhotomatixFloatKey. A float
                // passed to SetGhostingDetection is stored as text by SetValue and parsed back by
                // Convert.ToSingle, and an int argument is stored as a DWORD, which also reads
                // back.
                return GetPhotomatixFloatKey(section + subSectionGhost, KeyGhostingDetection, 0);
            }
            /** FUNCTION: ***************************************************/
            public static void SetGhostingDetection(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section + subSectionGhost, KeyGhostingDetection, val);
            }

            /** FUNCTION: ***************************************************/
            public static int GetGhostingBaseExposure(string section) {
                // Defaults to 8 when absent.
                return GetPhotomatixIntKey(section + subSectionGhost, KeyGhostingBaseExposure, 8);
            }

            public static bool GhostingMaskWasSaved
            {
                get
                {
                    // Stored once in the GenerateHDR section rather than per section.
                    return GetPhotomatixBoolKey(RegistryAccess.GenerateHDRSection, KeyGhostingMaskWasSaved);
                }

                set
                {
                    SetPhotomatixBoolKey(RegistryAccess.GenerateHDRSection, KeyGhostingMaskWasSaved, value);
                }
            }

            /** FUNCTION: ***************************************************/
            public static void SetGhostingBaseExposure(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section + subSectionGhost, KeyGhostingBaseExposure, val);
            }

            #region Hide from PMP because we use our convention to have a blending section for all
            /** FUNCTION: ***************************************************/
            public static int GetSelectionBlending(string section) {
                // Reads the value directly in the section, with no subsection, defaulting to 0.
                return GetPhotomatixIntKey(section, KeyCheckedBlending);
            }
            /** FUNCTION: ***************************************************/
            public static void SetSelectionBlending(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section, KeyCheckedBlending, val);
            }

            /** FUNCTION: ***************************************************/
            public static int GetSelectionHdrTM(string section) {
                return GetPhotomatixIntKey(section, KeyHdrTM);
            }
            /** FUNCTION: ***************************************************/
            public static void SetSelectionHdrTM(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section, KeyHdrTM, val);
            }

            /** FUNCTION: ***************************************************/
            public static int GetCurveType(string section) {
                return GetPhotomatixIntKey(section, KeyCurveType);
            }
            /** FUNCTION: ***************************************************/
            public static void SetCurveType(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section, KeyCurveType, val);
            }

            /** FUNCTION: ***************************************************/
            public static int GetNamingOption(string section) {
                return GetPhotomatixIntKey(section, KeyNamingOption);
            }
            /** FUNCTION: ***************************************************/
            public static void SetNamingOption(string section, object val) {
                RegistryAccess.SetPhotomatixKey(section, KeyNamingOption, val);
            }
            #endregion

            #region RAW processing types
            #region Yes/No settings
            /** FUNCTION: ***************************************************/
            public static bool GetCorrectCA(string section) {
                // The default is true only for the General section; every other section defaults
                // to false.
                return GetPhotomatixBoolKey(section, KeyCorrectCA, section == RegistryAccess.GeneralSection);
            }
            /** FUNCTION: ***************************************************/
            public static void SetCorrectCA(string section, bool val) {
                RegistryAccess.SetPhotomatixBoolKey(section, KeyCorrectCA, val);
            }
            #endregion
            #region Enum settings
            /** FUNCTION: ***************************************************/
            public static ENoiseReductionType GetReduceNoise(string section) {
                // Missing values default to Minimal in the General and ToneMapping sections and to
                // None elsewhere. A stored number is cast without validation.
                return (ENoiseReductionType)GetPhotomatixIntKey(section, KeyReduceNoise, section == RegistryAccess.GeneralSection || section == RegistryAccess.ToneMappingSection?(int)ENoiseReductionType.Minimal:(int)ENoiseReductionType.None);
            }
            /** FUNCTION: ***************************************************/
            public static void SetReduceNoise(string section, ENoiseReductionType val) {
                RegistryAccess.SetPhotomatixKey(section, KeyReduceNoise, (int)val);
            }
            public static ENoiseReductionType GetReduceNoise(string section, EImageFormatType imgType) {
                // Raw images share the General-section setting through RawReduceNoise, whatever
                // section is passed. Other formats use a per-format subkey named after the enum
                // member, for example Batch\Unknown, defaulting to None.
                string sectionAndType = section + "\\" + imgType.ToString();
                if(imgType == EImageFormatType.Raw) {
                    return RawReduceNoise;
                }
                return (ENoiseReductionType)GetPhotomatixIntKey(sectionAndType, KeyReduceNoise, (int)ENoiseReductionType.None);
            }
            public static void SetReduceNoise(string section, EImageFormatType imgType, ENoiseReductionType val) {
                // Mirrors the getter: a Raw value goes to the General section and other formats to
                // section\<format>.
                string sectionAndType = section + "\\" + imgType.ToString();
                if(imgType == EImageFormatType.Raw) {
                    RawReduceNoise = val;
                    return;
                }
                RegistryAccess.SetPhotomatixKey(sectionAndType, KeyReduceNoise, (int)val);
            }
            #endregion
            #region Toggle Yes/No settings
            /** FUNCTION: ***************************************************/
            public static bool GetReduceNoiseChecked(string section) {
                // Defaults to false; kept apart from the reduction type itself.
                return GetPhotomatixBoolKey(section, KeyReduceNoiseChecked, false);
            }
            /** FUNCTION: ***************************************************/
            public static void SetReduceNoiseChecked(string section, bool val) {
                RegistryAccess.SetPhotomatixBoolKey(section, KeyReduceNoiseChecked, val);
            }
            #endregion
            #region Int settings
            /** FUNCTION: ***************************************************/
            public static int GetNoiseReductionStrength(string section) {
                // Defaults to 100 when absent.
                return RegistryAccess.GetPhotomatixIntKey(section, KeyNoiseReductionStrength, 100);
            }
            /** FUNCTION: ***************************************************/
            public static void SetNoiseReductionStrength(string section, int val) {
                SetPhotomatixKey(section, KeyNoiseReductionStrength, val);
            }
            #endregion
            #endregion
            /** FUNCTION: ***************************************************/
            public static bool GetDoLensCorrection(string section) {
                // Defaults to false when absent.
                return GetPhotomatixBoolKey(section, KeyDoLensCorrection, false);
            }
            /** FUNCTION: ***************************************************/
            public static void SetDoLensCorrection(string section, bool val) {
                RegistryAccess.SetPhotomatixBoolKey(section, KeyDoLensCorrection, val);
            }

            /** FUNCTION: ***************************************************/
            public static string BatchStickySettingsDirectory {
                get {
                    // Folder for batch custom settings under AppDataDirectory, created on first
                    // read and on any read after it was removed.
                    string path = Path.Combine(AppDataDirectory, BatchStickySettingsDir);
                    if (!Directory.Exists(path))
                        Directory.CreateDirectory(path);
                    return path;
                }
            }

            /** FUNCTION: ***************************************************/
            public static string[] BatchStickySettingsNames(string section) {
                // Returns the value names under section\CustomSettings, or null when that subkey
                // does not exist.
                return RegistryAccess.GetPhotomatixKeyValues(section + subSectionCustomSettings);
            }

            /** FUNCTION: ***************************************************/
            public static EAlignmentType BlendingAlignment {
                get {
                    // Same registry value as GetAlignmentBaseType(BlendingSection), but read with
                    // a plain cast, so an undefined stored number is not replaced by
                    // RotationPerspective here.
                    return (EAlignmentType)GetPhotomatixIntKey(RegistryAccess.BlendingSection + subSectionAlign, RegistryAccess.CombinationSettings.KeyAlignmentType, (int)EAlignmentType.RotationPerspective);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BlendingSection + subSectionAlign, RegistryAccess.CombinationSettings.KeyAlignmentType, (int)value);
                }
            }

            /** END CLASS: CombinationSettings ******************************/
        }
        #endregion

        #region Batch BracketedSettings
        /** CLASS: BatchSettings ************************************************************/
        public class BatchSettings {

            /** SECTION: Constants **********************************************************/
            #region Constants
            const string KeyCheckedHdr = "HDR_TM";
            /// <summary>
            /// Same value name as CombinationSettings.KeyCheckedBlending; both classes address
            /// Batch\Combination.
            /// </summary>
            const string KeyCheckedBlending = "Combination";
            const string KeyCheckedAlign = "Align";
            const string KeyFrameCount = "FrameCount";
            const string KeyProcessSubfolders = "ProcessSubfolders";
            const string KeyShowPreview = "ShowPreview";
            const string KeyOutputFormat = "OutputFormat";
            const string KeyOutputFormatLdr = "OutputFormatLdrV7";
            const string KeyOutputFormatHdr = "OutputFormatHdrV7";
            const string KeyRemoveHdr = "RemoveHDR";
            const string KeyShortName = "ShortName";
            const string KeyConcatenateDifferentiatingPart = "ConcatenateDifferentiatingPart";
            const string KeyResizeOutput = "ResizeOutput";
            const string KeyResizeOutputWidth = "ResizeOutputWidth";
            const string KeyResizeOutputHeight = "ResizeOutputHeight";
            const string KeyResizeOutputProportionally = "ResizeOutputProportionally";
            const string KeyRadius = "Radius";
            const string KeySourceDir = "LastSourceDir";
            const string KeyDestDir = "LastDestDir";
            const string KeySeparateOutputFolders = "SeparateOutputFolders";
            const string KeyReduceCA = "ReduceCA";
            const string KeyAdvancedSelChoice = "AdvancedSelChoice";
            const string KeyAutoBracketMin = "AutoBracketMin";
            const string KeyAutoBracketMax = "AutoBracketMax";
            const string KeyAutoBracketAllowEven = "AutoBracketAllowEven";
            const string KeyAutoBracketMaxTimeDiff = "AutoBracketMaxTimeDiff";
            const string KeyPartialSelFrameSize = "PartialSelFrameSize";
            const string KeyPartialSelChoice = "PartialSelChoice";
            const string KeySetNamingType = "SetNamingType";
            const string KeyStartWithSetNumber = "StartWithSetNumber";
            const string KeyUseShortenedVersion = "UseShortenedVersion";
            const string KeySkipHdrProcessing = "SkipHdrProcessing";
            const string KeyLastPresetUsedBatchBracketed = "LastPresetUsedBatchBracketed";
            const string KeyCustomPresetUsedBatchBracketed = "CustomPresetUsedBatchBracketed";
            const string KeyLastUsedBatchPreview = "LastUsedBatchBracketed";
            const string KeyColorProfile = "ColorProfile";
            const string KeyUseDefaultOutputPath = "UseDefaultOutputPath";

            const string KeyAutoLensCorrection = "AutoLensCorrection";
            const string KeyDeghostMaskFile = "DeghostMaskFile";
            #endregion
            #region Bits
            const int BitSkipHdrProcessing = 0x01;
            /// <summary>
            /// Bits within the HDR_TM value of the Batch section, manipulated through HdrBits.
            /// </summary>
            const int BitDetailsEnhancer = 0x02;
            const int BitToneCompressor = 0x04;

            /// <summary>
            /// Bits within the Combination value of the Batch section; several may be set at once.
            /// </summary>
            const int BitBlendAverage = 0x01;
            const int BitBlendAuto = 0x02;
            const int BitBlendAdjust = 0x04;
            const int BitBlendLight = 0x08;
            const int BitBlendEnhanced = 0x10;

            const int BitSaveLdrFormat = 0x01;
            const int BitSaveHdrFormat = 0x02;
            #endregion

            /** FUNCTION: *******************************************************************/
            #region Accessors
            public static string LastUsedPreset {
                get {
                    // Defaults to ""; the direct cast throws InvalidCastException for a non-string
                    // stored value.
                    return (string)RegistryAccess.GetPhotomatixKey(RegistryAccess.BatchSection, KeyLastPresetUsedBatchBracketed, "");
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyLastPresetUsedBatchBracketed, value);
                }
            }
            public static bool CustomPresetUsedLastTime {
                get {
                    return GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyCustomPresetUsedBatchBracketed, false);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyCustomPresetUsedBatchBracketed, value);
                }
            }
            public static bool LastUsedBacthPreview {
                get {
                    return GetPhotomatixBoolKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyLastUsedBatchPreview, false);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyLastUsedBatchPreview, value);
                }
            }
            public static bool UseDefaultOutputPath {
                get {
                    // Defaults to true when absent.
                    return GetPhotomatixBoolKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyUseDefaultOutputPath, true);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyUseDefaultOutputPath, value);
                }
            }
            #endregion
            #region HDR related accessors
            /** FUNCTION: *******************************************************************/
            public static bool ReduceCA {
                get {
                    // Stored in the Batch section under ReduceCA, separate from
                    // CombinationSettings.GetCorrectCA.
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyReduceCA, false);
                }
                set {
                    SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyReduceCA, value);
                }
            }

            /** FUNCTION: *******************************************************************/
            static int HdrBits {
                get {
                    // Private backing int for the HDR bit properties. It defaults to 0, so all of
                    // them read false until set.
                    return GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyCheckedHdr);
                }
                set {
                    SetPhotomatixKey(RegistryAccess.BatchSection, KeyCheckedHdr, value);
                }
            }

            public static int DoSkipHdrProcessing {
                get {
                    // A whole int value of its own, not a bit of HdrBits.
                    return GetPhotomatixIntKey(RegistryAccess.BatchSection, KeySkipHdrProcessing);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeySkipHdrProcessing, value);
                }
            }

            /** FUNCTION: *******************************************************************/
            public static bool DoDetailsEnhancer {
                get {
                    return (HdrBits & BitDetailsEnhancer) > 0;
                }
                set {
                    // Reads the current bits, changes only BitDetailsEnhancer and writes the int
                    // back.
                    RegistryAccess.BatchSettings.HdrBits = RegistryAccess.SetVariableBit(HdrBits, BitDetailsEnhancer, value);
                }
            }

            /** FUNCTION: *******************************************************************/
            public static bool DoBitToneCompressor {
                get {
                    return (HdrBits & BitToneCompressor) > 0;
                }
                set {
                    RegistryAccess.BatchSettings.HdrBits = RegistryAccess.SetVariableBit(HdrBits, BitToneCompressor, value);
                }
            }
            #endregion

            /** FUNCTION: *******************************************************************/
            #region Blending Settings Predicates
            static int BlendingBits {
                // The same Batch\Combination value that
                // CombinationSettings.GetSelectionBlending(BatchSection) returns.
                get {
                    return GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyCheckedBlending);
                }
                set {
                    SetPhotomatixKey(RegistryAccess.BatchSection, KeyCheckedBlending, value);
                }
            }

            public static bool DoBlendAverage {
                get {
                    // Each blend flag tests its own bit; a stored 0x05, for example, makes
                    // DoBlendAverage and DoBlendAdjust true and the others false.
                    return (BlendingBits & BitBlendAverage) > 0;
                }
                set {
                    RegistryAccess.BatchSettings.BlendingBits = RegistryAccess.SetVariableBit(RegistryAccess.BatchSettings.BlendingBits, BitBlendAverage, value);
                }
            }

            public static bool DoBlendAuto {
                get {
                    return (BlendingBits & BitBlendAuto) > 0;
                }
                set {
                    RegistryAccess.BatchSettings.BlendingBits = RegistryAccess.SetVariableBit(RegistryAccess.BatchSettings.BlendingBits, BitBlendAuto, value);
                }
            }

            public static bool DoBlendAdjust {
                get {
                    return (BlendingBits & BitBlendAdjust) > 0;
                }
                set {
                    RegistryAccess.BatchSettings.BlendingBits = RegistryAccess.SetVariableBit(RegistryAccess.BatchSettings.BlendingBits, BitBlendAdjust, value);
                }
            }

            public static bool DoBlendLight {
                get {
                    return (BlendingBits & BitBlendLight) > 0;
                }
                set {
                    RegistryAccess.BatchSettings.BlendingBits = RegistryAccess.SetVariableBit(RegistryAccess.BatchSettings.BlendingBits, BitBlendLight, value);
                }
            }

            public static bool DoBlendEnhanced {
                get {
                    return (BlendingBits & RegistryAccess.BatchSettings.BitBlendEnhanced) > 0;
                }
                set {
                    RegistryAccess.BatchSettings.BlendingBits = RegistryAccess.SetVariableBit(RegistryAccess.BatchSettings.BlendingBits, RegistryAccess.BatchSettings.BitBlendEnhanced, value);
                }
            }
            #endregion

            /** FUNCTION: *******************************************************************/
            #region Align and PostProcess Settings Predicates
            static int AlignBits {
                // Holds one mode number rather than flags: 0 for none, 1 for align and 2 for
                // uncrop, so the two properties below exclude each other.
                get {
                    return GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyCheckedAlign);
                }
                set {
                    SetPhotomatixKey(RegistryAccess.BatchSection, KeyCheckedAlign, value);
                }
            }

            public static bool DoAlign {
                get {
                    // True for mode 1 and, through DoUncrop, also for mode 2.
                    return AlignBits == 1 || DoUncrop;
                }
                set {
                    // Setting false writes 0, which also turns off uncrop; assigning DoAlign =
                    // true after DoUncrop = true replaces mode 2 with mode 1.
                    AlignBits = value == true ? 1 : 0;
                }
            }

            public static bool DoSaveAlignOutPut {
                get {
                    return true;
                }
                set {
                }
            }

            public static bool DoCreateUnderSourceControl {
                get {
                    return true;
                }
                set {
                }
            }

            public static bool DoCustomizeLocation {
                get {
                    return true;
                }
                set {
                }
            }

            public static string Append {
                get {
                    return String.Empty;
                }
                set {
                }
            }

            public static EColorProfile DefaultBatchColorProfile {
                get {
                    EColorProfile defaultBatchColorProfile = EColorProfile.AdobeRgb;
                    try {
                        // A missing value yields AdobeRgb; an undefined stored number is cast
                        // through unchanged.
                        defaultBatchColorProfile = (EColorProfile)GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyColorProfile, (int)defaultBatchColorProfile);
                    }
                    catch(System.SystemException) {
                    }
                    return defaultBatchColorProfile;
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyColorProfile, (int)value);
                }
            }
            #endregion
            #region FilterBy/SelectBy
            /** FUNCTION: *******************************************************************/
            public static string SelectBy {
                get {
                    return "Folder";
                }
                set {
                }
            }
            /** FUNCTION: *******************************************************************/
            public static EImageFormatType FilterBy {
                get {
                    return EImageFormatType.Unknown;
                }
                set {
                }
            }
            /** FUNCTION: *******************************************************************/
            public static string ExposureTakenFrom {
                get {
                    return String.Empty;
                }
                set {
                }
            }
            #endregion

            #region OutputSection
            /** FUNCTION: *******************************************************************/
            public static string DestinationPath {
                get {
                    // Defaults to SpecialFolder.Personal; the direct cast throws for a non-string
                    // value.
                    return (string)RegistryAccess.GetPhotomatixKey(RegistryAccess.BatchSection, KeyDestDir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyDestDir, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static string SourcePath {
                get {
                    // Same default and cast behavior as DestinationPath, stored under
                    // LastSourceDir.
                    return (string)RegistryAccess.GetPhotomatixKey(RegistryAccess.BatchSection, KeySourceDir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeySourceDir, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int OutputFormatLdr {
                get {
                    // Reads the OutputFormatLdrV7 value and defaults to 0; no range check is
                    // applied.
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyOutputFormatLdr);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyOutputFormatLdr, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int OutputFormatHdr {
                get {
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyOutputFormatHdr);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyOutputFormatHdr, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int JpegQuality {
                get {
                    // Batch-specific quality, stored under the outer class's JpegQuality value
                    // name inside the Batch section.
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyJpegQuality, 100);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyJpegQuality, value);
                }
            }
            #endregion
            /** FUNCTION: *******************************************************************/
            public static bool DoUncrop {
                get {
                    // True only for mode 2. Setting it true writes 2, which DoAlign also reports
                    // as true; setting it false writes 0 and clears alignment as well.
                    return AlignBits == 2;
                }
                set {
                    AlignBits = value == true ? 2 : 0;
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int FrameCount {
                get {
                    // Defaults to 3 frames when absent.
                    return GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyFrameCount, 3);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyFrameCount, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int ProcessSubfolders {
                get {
                    return GetPhotomatixIntKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyProcessSubfolders);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyProcessSubfolders, value);
                }
            }
            public static bool DoShowPreview {
                get {
                    // The getter accepts a DWORD or "YES"/"NO" text. The setter writes 1 or 0, as
                    // do DoRemoveHdr, SeparateOutputFolders and AutoBracketAllowEven below.
                    return GetPhotomatixBoolKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyShowPreview, false);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, RegistryAccess.BatchSettings.KeyShowPreview, value == true ? 1 : 0);
                }
            }

            /** FUNCTION: *******************************************************************/
            public static bool DoRemoveHdr {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyRemoveHdr, false);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyRemoveHdr, value == true ? 1 : 0);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static bool SeparateOutputFolders {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeySeparateOutputFolders, false);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeySeparateOutputFolders, value == true ? 1 : 0);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int AdvancedSelChoice {
                get {
                    // Defaults to 1 when absent.
                    return GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyAdvancedSelChoice, 1);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyAdvancedSelChoice, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int AutoBracketMin {
                get {
                    // Both AutoBracketMin and AutoBracketMax default to 3, and neither getter nor
                    // setter keeps min at or below max.
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyAutoBracketMin, 3);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyAutoBracketMin, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int AutoBracketMax {
                get {
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyAutoBracketMax, 3);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyAutoBracketMax, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static bool AutoBracketAllowEven {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyAutoBracketAllowEven, false);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyAutoBracketAllowEven, value == true ? 1 : 0);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static float AutoBracketMaxTimeDiff {
                get {
                    // Stored in hundredths as an int: the default 200 reads as 2.0, and a stored
                    // 150 as 1.5.
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyAutoBracketMaxTimeDiff, 200) / 100f;
                }
                set {
                    // The setter multiplies by 100 and truncates, so 1.237 is stored as 123 and
                    // reads back as 1.23.
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyAutoBracketMaxTimeDiff, (int)(value * 100));
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int PartialSelFrameSize {
                get {
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyPartialSelFrameSize, 5);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyPartialSelFrameSize, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static string PartialSelChoice {
                get {
                    // Defaults to "" and uses a direct cast, so non-string values throw
                    // InvalidCastException.
                    return (string)RegistryAccess.GetPhotomatixKey(RegistryAccess.BatchSection, KeyPartialSelChoice, "");
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyPartialSelChoice, value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static EBatchSetNamingType SetNamingType {
                get {
                    // Undefined stored numbers fall back to ConcatFileNames.
                    return RegistryAccess.GetPhotomatixEnumKey<EBatchSetNamingType>(RegistryAccess.BatchSection, KeySetNamingType, EBatchSetNamingType.ConcatFileNames);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeySetNamingType, (int)value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static bool ConcatenateDifferentiatingPart {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyConcatenateDifferentiatingPart, true);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyConcatenateDifferentiatingPart, value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static bool ResizeOutput {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyResizeOutput, false);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyResizeOutput, value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static bool ResizeOutputProportionally {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyResizeOutputProportionally, false);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyResizeOutputProportionally, value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static int ResizeOutputWidth {
                get {
                    // Width and height default to 1000 each and are stored as independent values.
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyResizeOutputWidth, 1000);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyResizeOutputWidth, value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static int ResizeOutputHeight {
                get {
                    return RegistryAccess.GetPhotomatixIntKey(RegistryAccess.BatchSection, KeyResizeOutputHeight, 1000);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyResizeOutputHeight, value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static bool StartWithSetNumber {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyStartWithSetNumber, true);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyStartWithSetNumber, value);
                }
            }
            /** FUNCTION: *****************************************************************/
            public static bool UseShortenedVersion {
                get {
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyUseShortenedVersion, false);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyUseShortenedVersion, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static bool AutoLensCorrection {
                get {
                    // Defaults to true when absent.
                    return RegistryAccess.GetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyAutoLensCorrection, true);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(RegistryAccess.BatchSection, KeyAutoLensCorrection, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static string GhostingMaskFile {
                get {
                    // Returns null when no mask file is stored, so callers must handle the missing
                    // case.
                    return (string)RegistryAccess.GetPhotomatixKey(RegistryAccess.BatchSection, KeyDeghostMaskFile, null);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(RegistryAccess.BatchSection, KeyDeghostMaskFile, value);
                }
            }

            /** END CLASS: BatchSettings ********************************************************/
        }
        #endregion

        #region Single File Conversion Settings
        /** CLASS: SingleFileConvSettings ***************************************************/
        public class SingleFileConvSettings {

            /** SECTION: Constants **********************************************************/
            #region Constants
            const string KeyCheckedHdr = "HDR_TM";
            /// <summary>
            /// RAW conversion flags live in their own int, separate from the HDR_TM bits.
            /// </summary>
            const string KeyCheckedConvertRAW = "ConvertRAW";
            const string KeyCheckedRemoveWatermark = "RemoveWatermark";

            const string KeyToneMapOutputFormat = "ToneMapFormat";
            const string KeyConvertRAWOutputFormat = "ConvertRAWFormat";
            const string KeySourceDir = "LastSourceDir";
            const string KeyDestDir = "LastDestDir";
            #endregion

            #region Bits
            /// <summary>
            /// Bits within the HDR_TM value of the SingleFile section. The values match
            /// BatchSettings' bits but are stored in a different section.
            /// </summary>
            const int BitGenerateHdr = 0x01;
            const int BitDetailsEnhancer = 0x02;
            const int BitToneCompressor = 0x04;
            #endregion
            #region Bits for RAW
            /// <summary>
            /// Bits within the ConvertRAW value of the SingleFile section.
            /// </summary>
            const int BitConvertRAW = 0x01;
            const int BitSaveRAWAs = 0x02;
            const int BitToneMapRAW = 0x04;
            #endregion

            /** FUNCTION: *******************************************************************/
            #region Generate HDR Bits
            static int HdrBits {
                get {
                    // Private backing int for the HDR bit properties below, defaulting to 0.
                    return GetPhotomatixIntKey(SingleFileConvSection, KeyCheckedHdr);
                }
                set {
                    SetPhotomatixKey(SingleFileConvSection, KeyCheckedHdr, value);
                }
            }

            public static bool DoGenerateHdr {
                get {
                    // Tests bit 0x01; a stored 0x03, for example, makes DoGenerateHdr and
                    // DoDetailsEnhancer true and DoToneCompressor false.
                    return (HdrBits & BitGenerateHdr) > 0;
                }
                set {
                    // Read-modify-write that changes only BitGenerateHdr and keeps the other two
                    // bits.
                    HdrBits = SetVariableBit(HdrBits, BitGenerateHdr, value);
                }
            }
            public static bool DoDetailsEnhancer {
                get {
                    return (HdrBits & BitDetailsEnhancer) > 0;
                }
                set {
                    HdrBits = SetVariableBit(HdrBits, BitDetailsEnhancer, value);
                }
            }
            public static bool DoToneCompressor {
                get {
                    return (HdrBits & BitToneCompressor) > 0;
                }
                set {
                    HdrBits = SetVariableBit(HdrBits, BitToneCompressor, value);
                }
            }
            #endregion

            #region RAW conversion Bits
            static int RAWConversionBits {
                // Private backing int for the RAW flags; each property below reads it, changes one
                // bit and writes it back.
                get {
                    return GetPhotomatixIntKey(SingleFileConvSection, KeyCheckedConvertRAW);
                }
                set {
                    SetPhotomatixKey(SingleFileConvSection, KeyCheckedConvertRAW, value);
                }
            }

            public static bool DoConvertRAW {
                get {
                    return (RAWConversionBits & BitConvertRAW) > 0;
                }
                set {
                    RAWConversionBits = SetVariableBit(RAWConversionBits, BitConvertRAW, value);
                }
            }

            public static bool DoSaveRAWAs {
                get {
                    return (RAWConversionBits & BitSaveRAWAs) > 0;
                }
                set {
                    RAWConversionBits = SetVariableBit(RAWConversionBits, BitSaveRAWAs, value);
                }
            }

            public static bool DoToneMapRAW {
                get {
                    return (RAWConversionBits & BitToneMapRAW) > 0;
                }
                set {
                    RAWConversionBits = SetVariableBit(RAWConversionBits, BitToneMapRAW, value);
                }
            }
            #endregion

            /** FUNCTION: *******************************************************************/
            public static bool DoRemoveWatemark {
                get {
                    // Stored as a separate boolean in the SingleFile section, defaulting to false.
                    return RegistryAccess.GetPhotomatixBoolKey(SingleFileConvSection, KeyCheckedRemoveWatermark, false);
                }
                set {
                    RegistryAccess.SetPhotomatixBoolKey(SingleFileConvSection, KeyCheckedRemoveWatermark, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int ToneMapOutputFormat {
                get {
                    // Defaults to 0 when absent; no range check is applied.
                    return RegistryAccess.GetPhotomatixIntKey(SingleFileConvSection, KeyToneMapOutputFormat);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(SingleFileConvSection, KeyToneMapOutputFormat, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static int ConvertRAWOutputFormat {
                get {
                    return RegistryAccess.GetPhotomatixIntKey(SingleFileConvSection, KeyConvertRAWOutputFormat);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(SingleFileConvSection, KeyConvertRAWOutputFormat, value);
                }
            }

            public static int JpegQuality {
                get {
                    // Independent of the SavingOptions and Batch quality values even though all
                    // three share the value name.
                    return RegistryAccess.GetPhotomatixIntKey(SingleFileConvSection, KeyJpegQuality, 100);
                }
                set {
                    RegistryAccess.SetPhotomatixKey(SingleFileConvSection, KeyJpegQuality, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static string DestinationPath {
                get {
                    // Defaults to SpecialFolder.Personal; the source and destination folders here
                    // are separate from the Batch ones.
                    return (string)RegistryAccess.GetPhotomatixKey(SingleFileConvSection, KeyDestDir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                }
                set {
                    RegistryAccess.SetPhotomatixKey(SingleFileConvSection, KeyDestDir, value);
                }
            }
            /** FUNCTION: *******************************************************************/
            public static string SourcePath {
                get {
                    return (string)RegistryAccess.GetPhotomatixKey(SingleFileConvSection, KeySourceDir, Environment.GetFolderPath(Environment.SpecialFolder.Personal));
                }
                set {
                    RegistryAccess.SetPhotomatixKey(SingleFileConvSection, KeySourceDir, value);
                }
            }

            /** END CLASS: SingleFileConvSettings ***********************************************/
        }
        #endregion

        #endregion

    }
    // End: class RegistryAccess *****************************************************
}
