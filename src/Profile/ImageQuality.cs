/*
 * Profile image-quality modes; UNKNOWN is zero and is the forward fallback. Only TEXT, PHOTO and
 * TEXT_AND_PHOTO have TWAIN pairs in MapEnumExtensions, and the rest convert to TWIF_NONE.
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    public enum ImageQuality
    {
        [EnumMember(Value = "Unknown")]
        UNKNOWN,
        [EnumMember(Value = "Text")]
        TEXT,
        [EnumMember(Value = "Photo")]
        PHOTO,
        [EnumMember(Value = "Text + Photo")]
        TEXT_AND_PHOTO,
        [EnumMember(Value = "Printed Photo")]
        PRINT_PHOTO,
        [EnumMember(Value = "Map")]
        MAP,
        [EnumMember(Value = "OCR")]
        FOR_OCR,
        [EnumMember(Value = "Printer Output")]
        PRINTER_OUTPUT
    }
}
