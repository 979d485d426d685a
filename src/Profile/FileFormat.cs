/*
 * Output file format choices; BMP is the zero default.
 */
namespace QuickScanToolModels.Profile
{
    public enum FileFormat
    {
        BMP,
        JPEG,
        PNG,
        PDF,
        TIFF,
        HPDF
    }
}
