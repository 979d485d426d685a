namespace QuickScanToolModels.Twain
{
    /// <summary>
    /// Driver orientations.
    /// </summary>
    public enum TOriginalOrientation
    {
        TWOR_ROT90,
        TWOR_ROT180
    }
}
