/*
 * PDF/A conformance choices; OFF is the zero default.
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    public enum PDFA
    {
        [EnumMember(Value = "Off")]
        OFF,
        [EnumMember(Value = "PDF/A-1a")]
        PDFA1A,
        [EnumMember(Value = "PDF/A-1b")]
        PDFA1B
    }
}
