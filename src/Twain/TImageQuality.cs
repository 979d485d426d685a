namespace QuickScanToolModels.Twain
{
    /// <summary>
    /// Driver image filters; TWIF_NONE is the result for unmapped profile qualities.
    /// </summary>
    public enum TImageQuality
    {
        TWIF_NONE,
        TWIF_LOWPASS,
        TWIF_BANDPASS,
        TWIF_HIGHPASS
    }
}
