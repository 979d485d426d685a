/*
 * Compression quality choices; STANDARD is the zero default, and these members carry no EnumMember
 * text.
 */
namespace QuickScanToolModels.Profile
{
    public enum CompressionQuality
    {
        STANDARD,
        RATIO_PRIORITY,
        QUALITY_PRIORITY
    }
}
