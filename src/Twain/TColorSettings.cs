namespace QuickScanToolModels.Twain
{
    /// <summary>
    /// Driver pixel types.
    /// </summary>
    public enum TColorSettings
    {
        TWPT_BW,
        TWPT_GRAY,
        TWPT_RGB
    }
}
