namespace QuickScanToolModels.Profile
{
    /// <summary>
    /// Where a scan is sent. Stored as a number, so keep the order.
    /// </summary>
    public enum ScanDestination
    {
        EMAIL,
        LOCALFOLDER,
        NETWORK
    }
}
