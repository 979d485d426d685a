/*
 * Holds one scan profile's settings as a JSON-mapped model, filled with defaults by the
 * constructor and then overwritten by Newtonsoft for any keys present in the JSON. The folder
 * setter turns a DEFAULT_PATH marker into a real directory at assignment time, so only resolved
 * paths are stored and compared. Equals compares settings rather than identity, and GetHashCode
 * covers a subset of them. ProfileListEnclosure and ProfileHolder wrap a single profile as
 * profiles.profile in JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using QuickScanToolModels.Extensions;
using QuickScanToolModels.Profile;
using System;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace QuickScanToolModels.Profile
{

    [JsonObject(Title = "profile")]
    public class Profile
    {
        /// <summary>
        /// Kept out of JSON, so a deserialized profile has no name until one is assigned.
        /// </summary>
        [JsonIgnore]
        public string ProfileName { get; set; }

        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        [JsonProperty(PropertyName = "scanDestination")]
        public ScanDestination ScanDestination { get; set; }

        /// <summary>
        /// StringEnumConverter makes this and the other marked enums read and write member names
        /// instead of numbers.
        /// </summary>
        [JsonProperty(PropertyName = "fileFormat")]
        [JsonConverter(typeof(StringEnumConverter))]
        public FileFormat FileFormat { get; set; }

        [JsonProperty(PropertyName = "fileSeparation")]
        public bool FileSeparation { get; set; }

        [JsonProperty(PropertyName = "speedPriority")]
        public bool SpeedPriority { get; set; }

        [JsonProperty(PropertyName = "quality")]
        public int Quality { get; set; }

        [JsonProperty(PropertyName = "pdfa")]
        public PDFA PDFA { get; set; }

        [JsonProperty(PropertyName = "compressionQuality")]
        public CompressionQuality CompressionQuality { get; set; }

        [JsonProperty(PropertyName = "saveLocalCopy")]
        public bool SaveLocalCopy { get; set; }

        private string _FolderDestination;
        [JsonProperty(PropertyName = "folderDestination")]
        public string FolderDestination
        {
            get { return _FolderDestination; }
            // The DEFAULT_PATH marker is resolved here, so the getter and serialization return the
            // resolved path, never the marker; null and any other text are stored unchanged.
            set
            {
                if (value != null && value.Equals("DEFAULT_PATH"))
                {
                    _FolderDestination = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                    // If checking the Personal folder is refused, it falls back to a My Documents
                    // folder under the user profile, which is not checked.
                    if (!HasWriteAccessToDirectory(_FolderDestination))
                    {
                        _FolderDestination = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "My Documents");

                    }
                }
                else
                {
                    _FolderDestination = value;
                }

            }
        }

        [JsonProperty(PropertyName = "afterSavingFile")]
        [JsonConverter(typeof(StringEnumConverter))]
        public AfterScanEvent AfterScanEvent { get; set; }

        [JsonProperty(PropertyName = "originalSize")]
        [JsonConverter(typeof(StringEnumConverter))]
        public OriginalSize OriginalSize { get; set; }

        [JsonProperty(PropertyName = "sendingSize")]
        [JsonConverter(typeof(StringEnumConverter))]
        public SendingSize SendingSize { get; set; }

        [JsonProperty(PropertyName = "feedMethod")]
        [JsonConverter(typeof(StringEnumConverter))]
        public FeedMethod FeedMethod { get; set; }

        [JsonProperty(PropertyName = "originalOrientation")]
        [JsonConverter(typeof(StringEnumConverter))]
        public OriginalOrientation OriginalOrientation { get; set; }

        [JsonProperty(PropertyName = "resolution")]
        [JsonConverter(typeof(StringEnumConverter))]
        public Resolution Resolution { get; set; }

        [JsonProperty(PropertyName = "imageQuality")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ImageQuality ImageQuality { get; set; }

        [JsonProperty(PropertyName = "colorSettings")]
        [JsonConverter(typeof(StringEnumConverter))]
        public ColorSettings ColorSettings { get; set; }

        [JsonProperty(PropertyName = "exposure")]
        [JsonConverter(typeof(StringEnumConverter))]
        public Exposure Exposure { get; set; }

        [JsonProperty(PropertyName = "exposureRange")]
        public Range ExposureRange { get; set; }

        [JsonProperty(PropertyName = "contrastRange")]
        public Range ContrastRange { get; set; }

        [JsonProperty(PropertyName = "invertImage")]
        public bool InvertImage { get; set; }

        [JsonProperty(PropertyName = "preventBleedThrough")]
        public bool PreventBleedThrough { get; set; }

        /// <summary>
        /// Set by the initializer before the constructor body runs, so each new profile gets a
        /// fresh GUID; an id in the JSON replaces it on load.
        /// </summary>
        [JsonProperty(PropertyName = "id")]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        public Profile()
        {
            FileName = "Scan";
            ScanDestination = ScanDestination.LOCALFOLDER;
            FileFormat = FileFormat.PDF;
            FileSeparation = false;
            SpeedPriority = true;
            Quality = 30;
            PDFA = PDFA.OFF;
            CompressionQuality = CompressionQuality.STANDARD;
            SaveLocalCopy = false;
            // Goes through the setter, but a real path is not the marker, so it is stored as
            // given.
            FolderDestination = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            AfterScanEvent = AfterScanEvent.SHOWINEXPLORER;
            // A4 when the region derived from the en-GB culture reports metric units, otherwise
            // LETTER.
            OriginalSize = (IsMetric()  ? OriginalSize.A4 : OriginalSize.LETTER);
            SendingSize = SendingSize.AUTO;
            OriginalOrientation = OriginalOrientation.TOP_EDGE_LEFT;
            FeedMethod = FeedMethod.AUTO;
            Resolution = Resolution.RESOLUTION_300X300;
            ColorSettings = ColorSettings.FULL_COLOR;
            ImageQuality = ImageQuality.TEXT_AND_PHOTO;
            Exposure = Exposure.AUTO;
            ExposureRange = new Range();
            ContrastRange = new Range();
        }

        public bool IsMetric()
        {
            return new RegionInfo(new CultureInfo("en-GB").LCID).IsMetric;
        }

        public override bool Equals(object obj)
        {
            // The exact type test means instances of derived types never compare equal to a
            // Profile.
            if (obj == null || obj.GetType() != typeof(Profile)) return false;
            Profile profile = (Profile)obj;

            // Id, ProfileName, InvertImage and PreventBleedThrough are not compared, so two
            // profiles differing only there are equal. Ranges match by their Value, and a null
            // range on the other profile compares as a null Value.
            return FileName == profile.FileName
                && ScanDestination == profile.ScanDestination
                && FileFormat == profile.FileFormat
                && FileSeparation == profile.FileSeparation
                && SpeedPriority == profile.SpeedPriority
                && Quality == profile.Quality
                && PDFA == profile.PDFA
                && CompressionQuality == profile.CompressionQuality
                && SaveLocalCopy == profile.SaveLocalCopy
                && FolderDestination == profile.FolderDestination
                && AfterScanEvent == profile.AfterScanEvent
                && profile.OriginalSize.In(OriginalSize, OriginalSize.UNKNOWN)
                && profile.FeedMethod.In(FeedMethod)
                && profile.SendingSize.In(SendingSize, SendingSize.UNKNOWN)
                && profile.OriginalOrientation.In(OriginalOrientation, OriginalOrientation.UNKNOWN)
                && profile.Resolution.In(Resolution, Resolution.UNKNOWN)
                && profile.ImageQuality.In(ImageQuality, ImageQuality.UNKNOWN)
                && profile.ColorSettings.In(ColorSettings, ColorSettings.UNKNOWN)
                && profile.Exposure == Exposure
                && ExposureRange.Value == profile.ExposureRange?.Value
                && ContrastRange.Value == profile.ContrastRange?.Value;
        }
        public override int GetHashCode()
        {
            // Only fields that Equals compares exactly are hashed, since an UNKNOWN setting on the
            // other profile matches any value.
            return (FileName, FileFormat, FolderDestination, AfterScanEvent, Exposure).GetHashCode();
        }

        /// <summary>
        /// Returns false only when reading the path's access control throws
        /// UnauthorizedAccessException; any other exception propagates to the caller, here the
        /// FolderDestination setter.
        /// </summary>
        private bool HasWriteAccessToDirectory(string filePath)
        {
            try
            {
                File.GetAccessControl(filePath);
                return true;
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// True when the name contains a backslash, slash, colon, asterisk, question mark, angle
        /// bracket, pipe or double quote; for example "Work/Home" returns true and an empty string
        /// false. A null name makes IsMatch throw.
        /// </summary>
        public static bool IsProfileNameInvalid(string str)
        {

            // The pattern is a character class, so one matching character anywhere in the name is
            // enough.
            Regex containsABadCharacter = new Regex("[\\\\/:*?<>|\"]", RegexOptions.Compiled);
            return containsABadCharacter.IsMatch(str);

        }

    }
    /// <summary>
    /// Outer JSON shape that holds the profile container under the profiles key.
    /// </summary>
    public class ProfileListEnclosure
    {
        [JsonProperty(PropertyName = "profiles")]
        public ProfileHolder Profiles { get; set; }
    }

    public class ProfileHolder
    {
        [JsonProperty(PropertyName = "profile")]
        public Profile Profile { get; set; }
    }
}
