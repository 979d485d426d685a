/*
 * Profile colour modes. UNKNOWN, the zero member, is what MapEnumExtensions returns for an
 * unmapped TWAIN colour value.
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    public enum ColorSettings
    {
        [EnumMember(Value = "Unknown")]
        UNKNOWN,
        [EnumMember(Value = "Monochrome")]
        MONOCHROME,
        [EnumMember(Value = "Grayscale")]
        GRAYSCALE,
        [EnumMember(Value = "Full Color")]
        FULL_COLOR
    }
}
