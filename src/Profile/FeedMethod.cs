/*
 * Feed method choices; PLATEN is the zero default, and EnumMember supplies the text a serializer
 * honouring it writes for each value.
 */
using System.Runtime.Serialization;

namespace QuickScanToolModels.Profile
{
    public enum FeedMethod
    {
        [EnumMember(Value = "Platen")]
        PLATEN,
        [EnumMember(Value = "Document Processor")]
        DOCUMENT_PROCESSOR,
        [EnumMember(Value = "Auto")]
        AUTO,
        [EnumMember(Value = "Duplex")]
        DUPLEX
    }
}
