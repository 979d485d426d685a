/*
 * Turns scan-profile enum values into display text. Each ToLocalizedString overload passes its
 * value and its own lookup table to the generic Get helper, which returns the mapped string or a
 * fallback. The tables are static dictionaries built once, when the class is first used, mostly
 * from the Resource string class. Unmapped values give an empty string, except Validate, whose
 * fallback is "SUCCESS". Every overload only reads the tables, so the calls need no particular
 * order.
 */
using System.Collections.Generic;
using QuickScanToolModels.Profile;
using QuickScanToolResources.Properties;

namespace QuickScanTool.ViewModels
{
    /// <summary>
    /// The table is chosen by the value's enum type through overload resolution, so supporting
    /// another enum needs both a new dictionary and a new overload here.
    /// </summary>
    public static class StringEnumExtensions
    {
        public static string ToLocalizedString(this AfterScanEvent value)
        {
            // Example: AfterScanEvent.OPEN returns the SETTING_AFTER_SCANNING_OPEN_FILE resource
            // text. A value outside the three mapped ones, such as an integer cast to the enum,
            // returns "".
            return Get(afterScanEvent, value, "");
        }

        public static string ToLocalizedString(this ColorSettings value)
        {
            return Get(colorSettings, value, "");
        }

        public static string ToLocalizedString(this Exposure value)
        {
            // Exposure.MANUAL comes back as the fixed text "Manual" in every language, because its
            // table entry is a literal, not a resource.
            return Get(exposures, value, "");
        }

        public static string ToLocalizedString(this FeedMethod value)
        {
            return Get(feedMethods, value, "");
        }

        public static string ToLocalizedString(this FileFormat value)
        {
            return Get(fileFormats, value, "");
        }

        public static string ToLocalizedString(this OriginalOrientation value)
        {
            // AUTO shares the generic SETTING_AUTO text with OriginalSize.AUTO and
            // SendingSize.AUTO, so all three show the same label.
            return Get(originalOrientations, value, "");
        }

        public static string ToLocalizedString(this OriginalSize value)
        {
            // This table also has rows for CUSTOM_1 to CUSTOM_4, which the SendingSize table
            // lacks.
            return Get(originalSizes, value, "");
        }

        public static string ToLocalizedString(this PDFA value)
        {
            return Get(PDFAs, value, "");
        }

        public static string ToLocalizedString(this Resolution value)
        {
            return Get(resolutions, value, "");
        }

        public static string ToLocalizedString(this ScanDestination value)
        {
            return Get(scanDestinations, value, "");
        }

        /// <summary>
        /// Falls back to "SUCCESS" for unmapped values.
        /// </summary>
        public static string ToLocalizedString(this Validate value)
        {
            // Validate.SUCCESS itself maps to the same "SUCCESS" literal. A caller comparing the
            // result with "SUCCESS" therefore treats success and any unmapped value alike, while
            // each other mapped value yields an ERR_* message.
            return Get(validate, value, "SUCCESS");
        }

        public static string ToLocalizedString(this ImageQuality value)
        {
            return Get(imagequalities, value, "");
        }

        public static string ToLocalizedString(this CompressionQuality value)
        {
            return Get(compressionQualities, value, "");
        }

        public static string ToLocalizedString(this SendingSize value)
        {
            // Any SendingSize value without a row, for instance one not among the 32 listed below,
            // returns an empty string.
            return Get(sendingSizes, value, "");
        }

        /// <summary>
        /// Finds the value with a single TryGetValue call and returns defaultVal when no entry
        /// exists. Every caller passes an enum key, which is a value type, so a null key never
        /// reaches the dictionary.
        /// </summary>
        private static U Get<T, U>(Dictionary<T, U> dict, T valToConvert, U defaultVal)
        {
            if (!dict.TryGetValue(valToConvert, out U ret))
            {
                return defaultVal;
            }

            return ret;
        }

        /// <summary>
        /// The collection initializers call Add, so a repeated key would throw while the class
        /// initializes, and every overload would then fail. Each Resource string is read once at
        /// that moment, so the labels keep the culture that was current at first use even if the UI
        /// language changes later.
        /// </summary>
        private static Dictionary<AfterScanEvent, string> afterScanEvent = new Dictionary<AfterScanEvent, string>() {
            { AfterScanEvent.DONOTHING, Resource.SETTING_AFTER_SCANNING_DO_NOTHING },
            { AfterScanEvent.OPEN, Resource.SETTING_AFTER_SCANNING_OPEN_FILE },
            { AfterScanEvent.SHOWINEXPLORER, Resource.SETTING_AFTER_SCANNING_OPEN_LOCATION }
        };

        private static Dictionary<ColorSettings, string> colorSettings = new Dictionary<ColorSettings, string>() {
            { ColorSettings.FULL_COLOR, Resource.SETTING_COLOR_FULL_COLOR },
            { ColorSettings.GRAYSCALE, Resource.SETTING_COLOR_GRAYSCALE },
            { ColorSettings.MONOCHROME, Resource.SETTING_COLOR_MONOCHROME }
        };

        /// <summary>
        /// Only AUTO is localized. MANUAL is a literal string.
        /// </summary>
        private static Dictionary<Exposure, string> exposures = new Dictionary<Exposure, string>() {
            { Exposure.AUTO, Resource.SETTING_DENSITY_AUTO },
            { Exposure.MANUAL, "Manual" }
        };

        /// <summary>
        /// Four feed methods are mapped. Any other FeedMethod value shows as blank.
        /// </summary>
        private static Dictionary<FeedMethod, string> feedMethods = new Dictionary<FeedMethod, string>() {
            { FeedMethod.AUTO, Resource.SETTING_FEED_AUTO },
            { FeedMethod.DOCUMENT_PROCESSOR, Resource.SETTING_FEED_DOCUMENT_PROCESSOR },
            { FeedMethod.PLATEN, Resource.SETTING_FEED_PLATEN },
            { FeedMethod.DUPLEX, Resource.SETTING_FEED_DUPLEX },
        };

        /// <summary>
        /// HPDF has its own resource entry, separate from PDF, so the two get distinct labels.
        /// </summary>
        private static Dictionary<FileFormat, string> fileFormats = new Dictionary<FileFormat, string>() {
            { FileFormat.BMP, Resource.SETTING_FORMAT_BMP },
            { FileFormat.JPEG, Resource.SETTING_FORMAT_JPEG },
            { FileFormat.PNG, Resource.SETTING_FORMAT_PNG },
            { FileFormat.PDF, Resource.SETTING_FORMAT_PDF },
            { FileFormat.TIFF, Resource.SETTING_FORMAT_TIFF },
            { FileFormat.HPDF, Resource.SETTING_FORMAT_HPDF },
        };

        /// <summary>
        /// AUTO here reuses the shared SETTING_AUTO text, while the two edge orientations take
        /// INFO_ resources rather than SETTING_ ones.
        /// </summary>
        private static Dictionary<OriginalOrientation, string> originalOrientations = new Dictionary<OriginalOrientation, string>() {
            { OriginalOrientation.AUTO, Resource.SETTING_AUTO },
            { OriginalOrientation.TOP_EDGE_LEFT, Resource.INFO_ORIGORIENTATION_TOPEDGEONLEFT },
            { OriginalOrientation.TOP_EDGE_TOP, Resource.INFO_ORIGORIENTATION_TOPEDGEONTOP },
        };

        /// <summary>
        /// These labels reuse the same SETTING_SIZE_* resources as the SendingSize table below, so
        /// editing one size resource changes both lists.
        /// </summary>
        private static Dictionary<OriginalSize, string> originalSizes = new Dictionary<OriginalSize, string>() {
            { OriginalSize.AUTO, Resource.SETTING_AUTO },
            { OriginalSize.LETTER, Resource.SETTING_SIZE_LETTER },
            { OriginalSize.LEGAL, Resource.SETTING_SIZE_LEGAL },
            { OriginalSize.STATEMENT, Resource.SETTING_SIZE_STATEMENT },
            { OriginalSize.A3, Resource.SETTING_SIZE_A3 },
            { OriginalSize.A4, Resource.SETTING_SIZE_A4 },
            { OriginalSize.A5, Resource.SETTING_SIZE_A5 },
            { OriginalSize.A6, Resource.SETTING_SIZE_A6 },
            { OriginalSize.B4, Resource.SETTING_SIZE_B4 },
            { OriginalSize.B5, Resource.SETTING_SIZE_B5 },
            { OriginalSize.B6, Resource.SETTING_SIZE_B6 },
            { OriginalSize.LEDGER, Resource.SETTING_SIZE_LEDGER },
            { OriginalSize.FOLIO, Resource.SETTING_SIZE_FOLIO },
            { OriginalSize.OFICIO_II, Resource.SETTING_SIZE_OFICIO },
            { OriginalSize.EXECUTIVE, Resource.SETTING_SIZE_EXECUTIVE },
            { OriginalSize.ENVELOPE_10, Resource.SETTING_SIZE_ENVELOPE_10 },
            { OriginalSize.ENVELOPE_9, Resource.SETTING_SIZE_ENVELOPE_9 },
            { OriginalSize.ENVELOPE_MONARCH, Resource.SETTING_SIZE_ENVELOPE_MONARCH },
            { OriginalSize.ENVELOPE_6, Resource.SETTING_SIZE_ENVELOPE_6 },
            { OriginalSize.ENVELOPE_C5, Resource.SETTING_SIZE_ENVELOPE_C5 },
            { OriginalSize.ENVELOPE_DL, Resource.SETTING_SIZE_ENVELOPE_DL },
            { OriginalSize.HAGAKI, Resource.SETTING_SIZE_HAGAKI },
            { OriginalSize.OUFUKU_HAGAKI, Resource.SETTING_SIZE_OUFUKUHAGAKI },
            { OriginalSize.YOUKEI_2, Resource.SETTING_SIZE_YOUKEI_2 },
            { OriginalSize.YOUKEI_4, Resource.SETTING_SIZE_YOUKEI_4 },
            { OriginalSize.CUSTOM, Resource.SETTING_SIZE_CUSTOM },
            { OriginalSize._16K, Resource.SETTING_SIZE_16K },
            { OriginalSize.B5_ISO, Resource.SETTING_SIZE_ISOB5 },
            { OriginalSize._11_X_15, Resource.SETTING_SIZE_11_X_15 },
            { OriginalSize._8_5_X_13_5, Resource.SETTING_SIZE_8_5_X_13_5 },
            { OriginalSize._8K, Resource.SETTING_SIZE_8K },
            { OriginalSize._216_X_340, Resource.SETTING_SIZE_216_X_340 },
            { OriginalSize.CUSTOM_1, Resource.SETTING_SIZE_CUSTOM_1 },
            { OriginalSize.CUSTOM_2, Resource.SETTING_SIZE_CUSTOM_2 },
            { OriginalSize.CUSTOM_3, Resource.SETTING_SIZE_CUSTOM_3 },
            { OriginalSize.CUSTOM_4, Resource.SETTING_SIZE_CUSTOM_4 },
        };

        /// <summary>
        /// OFF and the two PDF/A levels are the only keys. Any other PDFA value returns "".
        /// </summary>
        private static Dictionary<PDFA, string> PDFAs = new Dictionary<PDFA, string>() {
            { PDFA.OFF, Resource.SETTING_PDFA1_OFF },
            { PDFA.PDFA1A, Resource.SETTING_PDFA1_A },
            { PDFA.PDFA1B, Resource.SETTING_PDFA1_B },
        };

        /// <summary>
        /// Keys are the five fixed resolutions from 200x200 to 1200x1200. Any other Resolution
        /// value shows as blank.
        /// </summary>
        private static Dictionary<Resolution, string> resolutions = new Dictionary<Resolution, string>() {
            { Resolution.RESOLUTION_200X200, Resource.SETTING_RESOLUTION_200x200 },
            { Resolution.RESOLUTION_300X300, Resource.SETTING_RESOLUTION_300x300 },
            { Resolution.RESOLUTION_400X400, Resource.SETTING_RESOLUTION_400x400 },
            { Resolution.RESOLUTION_600X600, Resource.SETTING_RESOLUTION_600x600 },
            { Resolution.RESOLUTION_1200X1200, Resource.SETTING_RESOLUTION_1200x1200 },
        };

        private static Dictionary<ScanDestination, string> scanDestinations = new Dictionary<ScanDestination, string>() {
            { ScanDestination.EMAIL, Resource.SETTING_SCAN_TO_EMAIL },
            { ScanDestination.LOCALFOLDER, Resource.SETTING_SCAN_TO_LOCAL_FOLDER },
            { ScanDestination.NETWORK, Resource.SETTING_SCAN_TO_NETWORK_FOLDER },
        };

        /// <summary>
        /// This table mixes the "SUCCESS" literal with ERR_* resource messages, so the returned
        /// string is either that marker or readable error text.
        /// </summary>
        private static Dictionary<Validate, string> validate = new Dictionary<Validate, string>() {
            { Validate.SUCCESS, "SUCCESS" },
            { Validate.FILENAMEMPTY, Resource.ERR_ENTER_FILENAME },
            { Validate.LOCATIONEMPTY, Resource.ERR_ENTER_LOCATION },
            { Validate.LOCATIONINVALID, Resource.ERR_INVALID_FOLDER },
            { Validate.LOCATIONACCESSDENIED, Resource.ERR_FOLDER_ACCESS_DENIED },
            { Validate.LOCATIONTOOLONG, Resource.ERR_PATH_TOO_LONG },
        };

        private static Dictionary<ImageQuality, string> imagequalities = new Dictionary<ImageQuality, string>() {
            { ImageQuality.TEXT, Resource.SETTING_ORIGINAL_IMAGE_TEXT },
            { ImageQuality.PHOTO, Resource.SETTING_ORIGINAL_IMAGE_PHOTO },
            { ImageQuality.TEXT_AND_PHOTO, Resource.SETTING_ORIGINAL_IMAGE_TEXT_PHOTO },
        };

        private static Dictionary<CompressionQuality, string> compressionQualities = new Dictionary<CompressionQuality, string>() {
            { CompressionQuality.STANDARD, Resource.SETTING_COMPRESSION_STANDARD },
            { CompressionQuality.RATIO_PRIORITY, Resource.SETTING_COMPRESSION_RATIO_PRIO },
            { CompressionQuality.QUALITY_PRIORITY, Resource.SETTING_COMPRESSION_QUALITY_PRIO },
        };

        /// <summary>
        /// These rows repeat the OriginalSize entries up to _216_X_340 with the same resources, but
        /// have no CUSTOM_1 to CUSTOM_4 rows.
        /// </summary>
        private static Dictionary<SendingSize, string> sendingSizes = new Dictionary<SendingSize, string>() {
            { SendingSize.AUTO, Resource.SETTING_AUTO },
            { SendingSize.LETTER, Resource.SETTING_SIZE_LETTER },
            { SendingSize.LEGAL, Resource.SETTING_SIZE_LEGAL },
            { SendingSize.STATEMENT, Resource.SETTING_SIZE_STATEMENT },
            { SendingSize.A3, Resource.SETTING_SIZE_A3 },
            { SendingSize.A4, Resource.SETTING_SIZE_A4 },
            { SendingSize.A5, Resource.SETTING_SIZE_A5 },
            { SendingSize.A6, Resource.SETTING_SIZE_A6 },
            { SendingSize.B4, Resource.SETTING_SIZE_B4 },
            { SendingSize.B5, Resource.SETTING_SIZE_B5 },
            { SendingSize.B6, Resource.SETTING_SIZE_B6 },
            { SendingSize.LEDGER, Resource.SETTING_SIZE_LEDGER },
            { SendingSize.FOLIO, Resource.SETTING_SIZE_FOLIO },
            { SendingSize.OFICIO_II, Resource.SETTING_SIZE_OFICIO },
            { SendingSize.EXECUTIVE, Resource.SETTING_SIZE_EXECUTIVE },
            { SendingSize.ENVELOPE_10, Resource.SETTING_SIZE_ENVELOPE_10 },
            { SendingSize.ENVELOPE_9, Resource.SETTING_SIZE_ENVELOPE_9 },
            { SendingSize.ENVELOPE_MONARCH, Resource.SETTING_SIZE_ENVELOPE_MONARCH },
            { SendingSize.ENVELOPE_6, Resource.SETTING_SIZE_ENVELOPE_6 },
            { SendingSize.ENVELOPE_C5, Resource.SETTING_SIZE_ENVELOPE_C5 },
            { SendingSize.ENVELOPE_DL, Resource.SETTING_SIZE_ENVELOPE_DL },
            { SendingSize.HAGAKI, Resource.SETTING_SIZE_HAGAKI },
            { SendingSize.OUFUKU_HAGAKI, Resource.SETTING_SIZE_OUFUKUHAGAKI },
            { SendingSize.YOUKEI_2, Resource.SETTING_SIZE_YOUKEI_2 },
            { SendingSize.YOUKEI_4, Resource.SETTING_SIZE_YOUKEI_4 },
            { SendingSize.CUSTOM, Resource.SETTING_SIZE_CUSTOM },
            { SendingSize._16K, Resource.SETTING_SIZE_16K },
            { SendingSize.B5_ISO, Resource.SETTING_SIZE_ISOB5 },
            { SendingSize._11_X_15, Resource.SETTING_SIZE_11_X_15 },
            { SendingSize._8_5_X_13_5, Resource.SETTING_SIZE_8_5_X_13_5 },
            { SendingSize._8K, Resource.SETTING_SIZE_8K },
            { SendingSize._216_X_340, Resource.SETTING_SIZE_216_X_340 },
        };
    }
}
