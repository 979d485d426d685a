/*
 * Pairs a Model name with a list of model strings that starts empty.
 */
using System.Collections.Generic;

namespace QuickScanToolModels.Twain
{
    public class ModelGroup
    {
        public Model Name { get; set; }
        public List<string> Models { get; set; } = new List<string>();
    }
}
