/*
 * After-scan actions. Serializers that honour EnumMember write each action as its Value text, for
 * example "Show in Explorer".
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    public enum AfterScanEvent
    {
        [EnumMember(Value = "Do Nothing")]
        DONOTHING,
        [EnumMember(Value = "Open")]
        OPEN,
        [EnumMember(Value = "Show in Explorer")]
        SHOWINEXPLORER
    }
}
