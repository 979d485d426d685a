namespace QuickScanToolModels.Profile
{
    /// <summary>
    /// UNKNOWN is zero and is the result for unmapped driver resolutions.
    /// </summary>
    public enum Resolution
    {
        UNKNOWN,
        RESOLUTION_200X200,
        RESOLUTION_300X300,
        RESOLUTION_400X400,
        RESOLUTION_600X600,
        RESOLUTION_1200X1200
    }
}
