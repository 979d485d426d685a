/*
 * Outcome of sending a file by email: SUCCESS, the zero default, or a single code naming why it
 * failed.
 */
namespace QuickScanToolModels.Email
{
    public enum EmailResult
    {
        SUCCESS,
        FAILEDTOATTACH,
        EXCEEDSLIMIT,
        NODEFAULTSELECTED,
        OUTLOOKNOTINSTALLED,
        THUNDERBIRDNOTINSTALLED,
        OTHERSNOTINSTALLED,
        FILENOTFOUND,
        MAILCLIENTHIGHERPRIVILEGE,
        NOTSENT
    }
}
