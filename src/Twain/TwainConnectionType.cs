namespace QuickScanToolModels.Twain
{
    /// <summary>
    /// How a scanner is connected.
    /// </summary>
    public enum TwainConnectionType
    {
        BOX,
        NETWORK,
        NETWORK2,
        USB,
        USB2
    }
}
