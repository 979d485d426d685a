/*
 * Collects lists of allowed profile settings, plus exposure and contrast ranges. Each list starts
 * empty, so callers can add to it without a null check. The two Range properties start null until
 * they are assigned.
 */
using System;
using System.Collections.Generic;
using QuickScanToolModels.Profile;

namespace QuickScanToolModels.Twain
{
    public class PossibleValues
    {
        public List<OriginalSize> OriginalSizes { get; set; } = new List<OriginalSize>();
        public List<SendingSize> SendingSizes { get; set; } = new List<SendingSize>();
        public List<OriginalOrientation> OriginalOrientations { get; set; } = new List<OriginalOrientation>();
        public List<FeedMethod> FeedMethods { get; set; } = new List<FeedMethod>();
        public List<Resolution> Resolutions { get; set; } = new List<Resolution>();
        public List<Exposure> Exposures { get; set; } = new List<Exposure>();
        public List<ColorSettings> ColorSettings { get; set; } = new List<ColorSettings>();
        public List<ImageQuality>ImageQualities { get; set; } = new List<ImageQuality>();
        /// <summary>
        /// Null until set. Range compares by value, so two ranges with equal fields count as the
        /// same.
        /// </summary>
        public Range ExposureRange { get; set; }
        public Range ContrastRange { get; set; }
    }
}
