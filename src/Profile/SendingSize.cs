/*
 * Lists the sizes a scan can be sent at, with EnumMember text as the stored and shown form of each
 * member. ToTWAINValue and ToJALROVIKValue pair these members with driver sizes. The tests expect
 * every member except UNKNOWN and CUSTOM_1 to CUSTOM_4 to survive that round trip.
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    /// <summary>
    /// The size the scan is sent at. Mirrors OriginalSize member for member, with the same stored
    /// EnumMember text; UNKNOWN is zero and is the result for unmapped driver sizes.
    /// </summary>
    public enum SendingSize
    {
        /// <summary>
        /// Zero, so an unset value reads as UNKNOWN; driver TWSS_NONE converts to it.
        /// </summary>
        [EnumMember(Value = "Unknown")]
        UNKNOWN,
        [EnumMember(Value = "Auto")]
        AUTO,
        [EnumMember(Value = "Letter")]
        LETTER,
        [EnumMember(Value = "Legal")]
        LEGAL,
        [EnumMember(Value = "Statement")]
        STATEMENT,
        [EnumMember(Value = "A3")]
        A3,
        [EnumMember(Value = "A4")]
        A4,
        [EnumMember(Value = "A5")]
        A5,
        [EnumMember(Value = "A6")]
        A6,
        [EnumMember(Value = "B4")]
        B4,
        [EnumMember(Value = "B5")]
        B5,
        [EnumMember(Value = "B6")]
        B6,
        [EnumMember(Value = "Ledger")]
        LEDGER,
        [EnumMember(Value = "Folio")]
        FOLIO,
        /// <summary>
        /// The member name and the stored text differ here; readers of the text get "Oficio".
        /// </summary>
        [EnumMember(Value = "Oficio")]
        OFICIO_II,
        [EnumMember(Value = "Executive")]
        EXECUTIVE,
        [EnumMember(Value = "Envelope #10")]
        ENVELOPE_10,
        [EnumMember(Value = "Envelope #9")]
        ENVELOPE_9,
        [EnumMember(Value = "Envelope Monarch")]
        ENVELOPE_MONARCH,
        [EnumMember(Value = "Envelope #6")]
        ENVELOPE_6,
        [EnumMember(Value = "Envelope C5")]
        ENVELOPE_C5,
        [EnumMember(Value = "Envelope DL")]
        ENVELOPE_DL,
        [EnumMember(Value = "Hagaki")]
        HAGAKI,
        [EnumMember(Value = "Oufukuhagaki")]
        OUFUKU_HAGAKI,
        [EnumMember(Value = "Youkei 2")]
        YOUKEI_2,
        [EnumMember(Value = "Youkei 4")]
        YOUKEI_4,
        /// <summary>
        /// Unlike CUSTOM_1 to CUSTOM_4, plain CUSTOM is expected to round-trip through the driver
        /// value.
        /// </summary>
        [EnumMember(Value = "Custom")]
        CUSTOM,
        /// <summary>
        /// Identifiers can't start with a digit, hence the underscore, which the text drops.
        /// </summary>
        [EnumMember(Value = "16K")]
        _16K,
        [EnumMember(Value = "ISO B5")]
        B5_ISO,
        [EnumMember(Value = "11 x 15")]
        _11_X_15,
        [EnumMember(Value = "8.5 x 13.5")]
        _8_5_X_13_5,
        [EnumMember(Value = "8K")]
        _8K,
        [EnumMember(Value = "216 x 340")]
        _216_X_340,
        /// <summary>
        /// This has no table row: it converts to TWSS_NONE and shows as an empty string.
        /// </summary>
        [EnumMember(Value = "Custom 1")]
        CUSTOM_1,
        [EnumMember(Value = "Custom 2")]
        CUSTOM_2,
        [EnumMember(Value = "Custom 3")]
        CUSTOM_3,
        [EnumMember(Value = "Custom 4")]
        CUSTOM_4
    }
}
