/*
 * Manual or automatic exposure; MANUAL is the zero default.
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    public enum Exposure
    {
        [EnumMember(Value = "Manual")]
        MANUAL,
        [EnumMember(Value = "Auto")]
        AUTO
    }
}
