/*
 * Converts scanner settings between TWAIN-side values and the profile enums in both directions,
 * using one static lookup table for each kind of setting. Each ToJALROVIKValue method calls Get,
 * which looks up the key directly and falls back to the profile enum's UNKNOWN. Each ToTWAINValue
 * method calls GetByValue, which searches the values of the same table in order and falls back to
 * a fixed TWAIN-side value. Because both directions share one table, adding a pair makes a setting
 * convertible both ways. ToTwainErrorCode turns a raw integer code into a TwainErrorCode through
 * its own table and has no reverse.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TWAIN = QuickScanToolModels.Twain;
using JALROVIK = QuickScanToolModels.Profile;

namespace QuickScanToolModels.Extensions
{
    /// <summary>
    /// The tables are private statics built once at type initialisation, and only read after that.
    /// Example: TWAIN.TColorSettings.TWPT_GRAY.ToJALROVIKValue() gives GRAYSCALE.
    /// </summary>
    public static class MapEnumExtensions
    {
        /// <summary>
        /// Every OriginalSize member except UNKNOWN appears exactly once as a value among these 36
        /// pairs. So the reverse search finds a TWAIN size for all of them, and only UNKNOWN falls
        /// back to TWSS_NONE.
        /// </summary>
        static Dictionary<TWAIN.TOriginalSize, JALROVIK.OriginalSize> sizes = new Dictionary<TWAIN.TOriginalSize, JALROVIK.OriginalSize>()
        {
            { TWAIN.TOriginalSize.TWSS_A4 , JALROVIK.OriginalSize.A4 },
            { TWAIN.TOriginalSize.TWSS_JISB5 , JALROVIK.OriginalSize.B5 },
            { TWAIN.TOriginalSize.TWSS_USLETTER , JALROVIK.OriginalSize.LETTER },
            { TWAIN.TOriginalSize.TWSS_USLEGAL , JALROVIK.OriginalSize.LEGAL },
            { TWAIN.TOriginalSize.TWSS_A5 , JALROVIK.OriginalSize.A5 },
            { TWAIN.TOriginalSize.TWSS_USLEDGER , JALROVIK.OriginalSize.LEDGER },
            { TWAIN.TOriginalSize.TWSS_USEXECUTIVE , JALROVIK.OriginalSize.EXECUTIVE },
            { TWAIN.TOriginalSize.TWSS_A3 , JALROVIK.OriginalSize.A3 },
            { TWAIN.TOriginalSize.TWSS_A6 , JALROVIK.OriginalSize.A6 },
            { TWAIN.TOriginalSize.TWSS_ISOB5 , JALROVIK.OriginalSize.B5_ISO },
            { TWAIN.TOriginalSize.TWSS_JISB4 , JALROVIK.OriginalSize.B4 },
            { TWAIN.TOriginalSize.TWSS_JISB6 , JALROVIK.OriginalSize.B6 },
            { TWAIN.TOriginalSize.TWSS_USSTATEMENT , JALROVIK.OriginalSize.STATEMENT },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_AUTO , JALROVIK.OriginalSize.AUTO },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_FOLIO , JALROVIK.OriginalSize.FOLIO },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_OFFICIO_II , JALROVIK.OriginalSize.OFICIO_II },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_ENVELOPE_10 , JALROVIK.OriginalSize.ENVELOPE_10 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_ENVELOPE_9 , JALROVIK.OriginalSize.ENVELOPE_9 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_ENVELOPE_MONARCH , JALROVIK.OriginalSize.ENVELOPE_MONARCH },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_ENVELOPE_6 , JALROVIK.OriginalSize.ENVELOPE_6 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_ENVELOPE_C5 , JALROVIK.OriginalSize.ENVELOPE_C5 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_ENVELOPE_DL , JALROVIK.OriginalSize.ENVELOPE_DL },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_HAGAKI , JALROVIK.OriginalSize.HAGAKI },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_OUFUKU_HAGAKI , JALROVIK.OriginalSize.OUFUKU_HAGAKI },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_YOUKEI_2 , JALROVIK.OriginalSize.YOUKEI_2 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_YOUKEI_4 , JALROVIK.OriginalSize.YOUKEI_4 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_CUSTOM , JALROVIK.OriginalSize.CUSTOM },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_16K , JALROVIK.OriginalSize._16K },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_11_X_15, JALROVIK.OriginalSize._11_X_15 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_8_5_X_13_5, JALROVIK.OriginalSize._8_5_X_13_5 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_8K, JALROVIK.OriginalSize._8K },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_216_X_340, JALROVIK.OriginalSize._216_X_340 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_CUSTOM_1, JALROVIK.OriginalSize.CUSTOM_1 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_CUSTOM_2, JALROVIK.OriginalSize.CUSTOM_2 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_CUSTOM_3, JALROVIK.OriginalSize.CUSTOM_3 },
            { TWAIN.TOriginalSize.GARTEDOR_ORIGINALSIZE_CUSTOM_4, JALROVIK.OriginalSize.CUSTOM_4 }
        };

        /// <summary>
        /// Sending sizes with no pair here become UNKNOWN going forward and TWSS_NONE going back.
        /// Unlike the original-size table, this one has no CUSTOM_1 to CUSTOM_4 entries.
        /// </summary>
        static Dictionary<TWAIN.TSendingSize, JALROVIK.SendingSize> sendingSizes = new Dictionary<TWAIN.TSendingSize, JALROVIK.SendingSize>()
        {
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_A4 , JALROVIK.SendingSize.A4 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_B5 , JALROVIK.SendingSize.B5 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_LETTER , JALROVIK.SendingSize.LETTER },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_LEGAL , JALROVIK.SendingSize.LEGAL },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_A5 , JALROVIK.SendingSize.A5 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_LEDGER , JALROVIK.SendingSize.LEDGER },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_EXECUTIVE , JALROVIK.SendingSize.EXECUTIVE },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_A3 , JALROVIK.SendingSize.A3 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_A6 , JALROVIK.SendingSize.A6 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_ISO_B5 , JALROVIK.SendingSize.B5_ISO },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_B4 , JALROVIK.SendingSize.B4 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_B6 , JALROVIK.SendingSize.B6 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_STATEMENT , JALROVIK.SendingSize.STATEMENT },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_AUTO , JALROVIK.SendingSize.AUTO },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_FOLIO , JALROVIK.SendingSize.FOLIO },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_OFFICIO_II , JALROVIK.SendingSize.OFICIO_II },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_ENVELOPE_10 , JALROVIK.SendingSize.ENVELOPE_10 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_ENVELOPE_9 , JALROVIK.SendingSize.ENVELOPE_9 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_ENEVELOPE_MONARCH , JALROVIK.SendingSize.ENVELOPE_MONARCH },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_ENEVELOPE_6 , JALROVIK.SendingSize.ENVELOPE_6 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_ENEVELOPE_C5 , JALROVIK.SendingSize.ENVELOPE_C5 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_ENEVELOPE_DL , JALROVIK.SendingSize.ENVELOPE_DL },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_HAGAKI , JALROVIK.SendingSize.HAGAKI },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_OUFUKU_HAGAKI , JALROVIK.SendingSize.OUFUKU_HAGAKI },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_YOUKEI_2 , JALROVIK.SendingSize.YOUKEI_2 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_YOUKEI_4 , JALROVIK.SendingSize.YOUKEI_4 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_CUSTOM , JALROVIK.SendingSize.CUSTOM },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_16K , JALROVIK.SendingSize._16K },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_11_X_15, JALROVIK.SendingSize._11_X_15 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_8_5_X_13_5, JALROVIK.SendingSize._8_5_X_13_5 },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_8K, JALROVIK.SendingSize._8K },
            { TWAIN.TSendingSize.GARTEDOR_SENDINGSIZE_216_X_340, JALROVIK.SendingSize._216_X_340 }
        };

        /// <summary>
        /// Any TWAIN orientation other than the two listed becomes UNKNOWN. Profile AUTO and
        /// UNKNOWN have no pair, so they convert back to TWOR_ROT90, and a round trip turns AUTO
        /// into TOP_EDGE_LEFT.
        /// </summary>
        static Dictionary<TWAIN.TOriginalOrientation, JALROVIK.OriginalOrientation> orientations = new Dictionary<TWAIN.TOriginalOrientation, JALROVIK.OriginalOrientation>()
        {
            { TWAIN.TOriginalOrientation.TWOR_ROT90, JALROVIK.OriginalOrientation.TOP_EDGE_LEFT },
            { TWAIN.TOriginalOrientation.TWOR_ROT180, JALROVIK.OriginalOrientation.TOP_EDGE_TOP }
        };

        /// <summary>
        /// Keyed by a plain int rather than an enum: 300 gives RESOLUTION_300X300, while an
        /// unlisted value such as 250 or 0 gives UNKNOWN.
        /// </summary>
        static Dictionary<int, JALROVIK.Resolution> resolutions = new Dictionary<int, JALROVIK.Resolution>()
        {
            { 200, JALROVIK.Resolution.RESOLUTION_200X200 },
            { 300, JALROVIK.Resolution.RESOLUTION_300X300 },
            { 400, JALROVIK.Resolution.RESOLUTION_400X400 },
            { 600, JALROVIK.Resolution.RESOLUTION_600X600 },
            { 1200, JALROVIK.Resolution.RESOLUTION_1200X1200 }
        };


        /// <summary>
        /// Profile UNKNOWN has no pair and converts back to TWPT_BW, so after a round trip it comes
        /// back as MONOCHROME.
        /// </summary>
        static Dictionary<TWAIN.TColorSettings, JALROVIK.ColorSettings> colorSettings = new Dictionary<TWAIN.TColorSettings, JALROVIK.ColorSettings>()
        {
            { TWAIN.TColorSettings.TWPT_RGB, JALROVIK.ColorSettings.FULL_COLOR },
            { TWAIN.TColorSettings.TWPT_GRAY, JALROVIK.ColorSettings.GRAYSCALE },
            { TWAIN.TColorSettings.TWPT_BW, JALROVIK.ColorSettings.MONOCHROME }
        };

        /// <summary>
        /// Only three profile qualities have a TWAIN counterpart. PRINT_PHOTO, MAP, FOR_OCR,
        /// PRINTER_OUTPUT and UNKNOWN all convert back to TWIF_NONE.
        /// </summary>
        static Dictionary<TWAIN.TImageQuality, JALROVIK.ImageQuality> imageQualities = new Dictionary<TWAIN.TImageQuality, JALROVIK.ImageQuality>()
        {
            { TWAIN.TImageQuality.TWIF_LOWPASS, JALROVIK.ImageQuality.TEXT_AND_PHOTO },
            { TWAIN.TImageQuality.TWIF_BANDPASS, JALROVIK.ImageQuality.TEXT },
            { TWAIN.TImageQuality.TWIF_HIGHPASS, JALROVIK.ImageQuality.PHOTO }
        };

        /// <summary>
        /// Codes 1 and 15 both yield ERR_DLL_NOT_FOUND. Code 11 is absent, so it falls to
        /// ERR_UNKNOWN_ERROR, the same result as 65535. This table is read only forward.
        /// </summary>
        static Dictionary<int, TWAIN.TwainErrorCode> twainErrorCode = new Dictionary<int, TWAIN.TwainErrorCode>()
        {
            { 0, TWAIN.TwainErrorCode.ERR_SUCCESS },
            { 1, TWAIN.TwainErrorCode.ERR_DLL_NOT_FOUND },
            { 2, TWAIN.TwainErrorCode.ERR_DLL_NOT_LOADED },
            { 3, TWAIN.TwainErrorCode.ERR_INVALID_DLL },
            { 4, TWAIN.TwainErrorCode.ERR_SM_CANT_BE_OPENED },
            { 5, TWAIN.TwainErrorCode.ERR_SOURCE_NOT_FOUND },
            { 6, TWAIN.TwainErrorCode.ERR_SOURCE_CANT_BE_OPENED },
            { 7, TWAIN.TwainErrorCode.ERR_SCANNING_NOT_SUPPORTED },
            { 8, TWAIN.TwainErrorCode.ERR_INCOMPATIBLE_SCANNER },
            { 9, TWAIN.TwainErrorCode.ERR_CANT_ENABLE_DS },
            { 10, TWAIN.TwainErrorCode.ERR_SCANNING_FAILED },
            { 12,TWAIN.TwainErrorCode.ERR_SCANNING_CANCELLED },
            { 13,TWAIN.TwainErrorCode.ERR_CANT_END_SESSION },
            { 14,TWAIN.TwainErrorCode.ERR_CANT_CANCEL_SCAN },
            { 15,TWAIN.TwainErrorCode.ERR_DLL_NOT_FOUND },
            { 16, TWAIN.TwainErrorCode.ERR_BITMAP_ERROR },
            { 17, TWAIN.TwainErrorCode.ERR_ENCODE_ERROR },
            { 18, TWAIN.TwainErrorCode.ERR_INVALID_FORMAT },
            { 65535,TWAIN.TwainErrorCode.ERR_UNKNOWN_ERROR }
        };

        /// <summary>
        /// Hashed key lookup used by every forward conversion. It returns defaultVal instead of
        /// throwing when the key is missing; for example, resolution 250 returns UNKNOWN.
        /// </summary>
        private static U Get<T, U>(Dictionary<T, U> dict, T valToConvert, U defaultVal)
        {
            U val;
            if (dict.TryGetValue(valToConvert, out val))
            {
                return val;
            }
            return defaultVal;
        }

        /// <summary>
        /// Reverse lookup: scans every pair and returns the key of the first pair whose value
        /// equals valToConvert. The cost therefore grows with the table size, up to 36 pairs for
        /// original sizes.
        /// </summary>
        private static T GetByValue<T, U>(Dictionary<T, U> dict, U valToConvert, T defaultVal)
        {
            // When nothing matches, FirstOrDefault yields a default KeyValuePair whose key and
            // value are both at their zero defaults.
            var val = dict.FirstOrDefault(v => v.Value.Equals(valToConvert));
            // A miss is detected by comparing against that default pair, which relies on no real
            // match being equal to it. For the tables whose profile enum is shown, the zero member
            // UNKNOWN is never a value, and resolutions has no key 0.
            if (val.Equals(new KeyValuePair<T, U>()))
            {
                return defaultVal;
            }
            return val.Key;
        }

        /// <summary>
        /// Converts a TOriginalSize Enum to a OriginalSize enum
        /// UNKNOWN if doesnt exist
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static JALROVIK.OriginalSize ToJALROVIKValue(this TWAIN.TOriginalSize value)
        {
            return Get(sizes, value, JALROVIK.OriginalSize.UNKNOWN);
        }

        /// <summary>
        /// Searches sizes in order; for example, B5_ISO gives TWSS_ISOB5 and B5 gives TWSS_JISB5.
        /// </summary>
        public static TWAIN.TOriginalSize ToTWAINValue(this JALROVIK.OriginalSize value)
        {
            return GetByValue(sizes, value, TWAIN.TOriginalSize.TWSS_NONE);
        }

        public static JALROVIK.SendingSize ToJALROVIKValue(this TWAIN.TSendingSize value)
        {
            return Get(sendingSizes, value, JALROVIK.SendingSize.UNKNOWN);
        }

        public static TWAIN.TSendingSize ToTWAINValue(this JALROVIK.SendingSize value)
        {
            return GetByValue(sendingSizes, value, TWAIN.TSendingSize.TWSS_NONE);
        }

        public static JALROVIK.OriginalOrientation ToJALROVIKValue(this TWAIN.TOriginalOrientation value)
        {
            return Get(orientations, value, JALROVIK.OriginalOrientation.UNKNOWN);
        }

        /// <summary>
        /// The fallback TWOR_ROT90 is also the real pair of TOP_EDGE_LEFT, so the result alone
        /// cannot tell a mapped TOP_EDGE_LEFT from an unmapped AUTO or UNKNOWN.
        /// </summary>
        public static TWAIN.TOriginalOrientation ToTWAINValue(this JALROVIK.OriginalOrientation value)
        {
            return GetByValue(orientations, value, TWAIN.TOriginalOrientation.TWOR_ROT90);
        }

        /// <summary>
        /// This extends every int, so any integer in scope can call it. It reads the int as a
        /// resolution key, not as an error code; for example, 600 gives RESOLUTION_600X600.
        /// </summary>
        public static JALROVIK.Resolution ToJALROVIKValue(this int value)
        {
            return Get(resolutions, value, JALROVIK.Resolution.UNKNOWN);
        }

        /// <summary>
        /// The fallback 200 is also the key of RESOLUTION_200X200, so an unmapped UNKNOWN comes
        /// back as 200 just like a mapped 200x200.
        /// </summary>
        public static int ToTWAINValue(this JALROVIK.Resolution value)
        {
            return GetByValue(resolutions, value, 200);
        }
        public static JALROVIK.ColorSettings ToJALROVIKValue(this TWAIN.TColorSettings value)
        {
            return Get(colorSettings, value, JALROVIK.ColorSettings.UNKNOWN);
        }

        /// <summary>
        /// As with resolution, the TWPT_BW fallback is also MONOCHROME's real pair.
        /// </summary>
        public static TWAIN.TColorSettings ToTWAINValue(this JALROVIK.ColorSettings value)
        {
            return GetByValue(colorSettings, value, TWAIN.TColorSettings.TWPT_BW);
        }

        public static JALROVIK.ImageQuality ToJALROVIKValue(this TWAIN.TImageQuality value)
        {
            return Get(imageQualities, value, JALROVIK.ImageQuality.UNKNOWN);
        }

        /// <summary>
        /// TWIF_NONE is not a key in imageQualities, so here a fallback result can be told apart
        /// from a mapped one.
        /// </summary>
        public static TWAIN.TImageQuality ToTWAINValue(this JALROVIK.ImageQuality value)
        {
            return GetByValue(imageQualities, value, TWAIN.TImageQuality.TWIF_NONE);
        }
        /// <summary>
        /// Any code not in the table, such as 11 or 42, gives ERR_UNKNOWN_ERROR.
        /// </summary>
        public static TWAIN.TwainErrorCode ToTwainErrorCode(this int value)
        {
            return Get(twainErrorCode, value, TWAIN.TwainErrorCode.ERR_UNKNOWN_ERROR);
        }

    }
}
