namespace QuickScanToolModels.Profile
{
    /// <summary>
    /// Result of checking a profile's file name and folder; SUCCESS is zero.
    /// </summary>
    public enum Validate
    {
        SUCCESS,
        FILENAMEMPTY,
        LOCATIONEMPTY,
        LOCATIONINVALID,
        LOCATIONACCESSDENIED,
        LOCATIONTOOLONG
    }
}
