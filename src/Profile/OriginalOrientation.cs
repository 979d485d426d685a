/*
 * Profile orientations; UNKNOWN is zero, and MapEnumExtensions pairs only TOP_EDGE_TOP and
 * TOP_EDGE_LEFT with TWAIN values.
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    public enum OriginalOrientation
    {
        [EnumMember(Value = "Unknown")]
        UNKNOWN,
        [EnumMember(Value = "Top edge top")]
        TOP_EDGE_TOP,
        [EnumMember(Value = "Top edge left")]
        TOP_EDGE_LEFT,
        [EnumMember(Value = "Auto")]
        AUTO
    }
}
