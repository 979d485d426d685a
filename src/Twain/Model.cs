namespace QuickScanToolModels.Twain
{
    /// <summary>
    /// A scanner model family, the type of ModelGroup.Name.
    /// </summary>
    public enum Model
    {
    }
}
