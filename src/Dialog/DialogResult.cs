/*
 * Outcome of a yes/no prompt; UNDEFINED, the zero member, is the default value.
 */
namespace QuickScanToolModels.Dialog
{
    public enum DialogResult
    {
        UNDEFINED,
        YES,
        NO
    }
}
