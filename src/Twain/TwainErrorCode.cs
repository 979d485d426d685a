/*
 * Lists the outcomes of the scanning layer. The tests expect ToTwainErrorCode to look raw numbers
 * up in a table, not cast them: raw 12 gives ERR_SCANNING_CANCELLED, whose ordinal is 11.
 */
namespace QuickScanToolModels.Twain
{
    /// <summary>
    /// Errors reported by the scanning layer.
    /// </summary>
    public enum TwainErrorCode
    {
        ERR_SUCCESS,
        ERR_DLL_NOT_FOUND,
        ERR_DLL_NOT_LOADED,
        ERR_INVALID_DLL,
        ERR_SM_CANT_BE_OPENED,
        ERR_SOURCE_NOT_FOUND,
        ERR_SOURCE_CANT_BE_OPENED,
        ERR_SCANNING_NOT_SUPPORTED,
        ERR_INCOMPATIBLE_SCANNER,
        ERR_CANT_ENABLE_DS,
        ERR_SCANNING_FAILED,
        ERR_SCANNING_CANCELLED,
        ERR_CANT_END_SESSION,
        ERR_CANT_CANCEL_SCAN,
        ERR_BITMAP_ERROR,
        ERR_ENCODE_ERROR,
        ERR_INVALID_FORMAT,
        ERR_UNKNOWN_ERROR
    }
}
