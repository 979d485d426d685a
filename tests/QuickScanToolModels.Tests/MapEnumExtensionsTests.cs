/*
 * Pins down the value conversions between profile enums and driver values. ToTWAINValue goes from
 * a profile setting to its driver type, and ToJALROVIKValue goes back. Resolution pairs with a
 * bare int such as 600. Values without a table row fall to a fixed default in each direction
 * instead of throwing. ToTwainErrorCode turns raw numbers into TwainErrorCode by table.
 */
using System;
using System.Linq;
using QuickScanToolModels.Extensions;
using QuickScanToolModels.Profile;
using QuickScanToolModels.Twain;
using Xunit;

namespace QuickScanToolModels.Tests
{
    public class MapEnumExtensionsTests
    {
        [Fact]
        public void EachTableMapsBothWays()
        {
            Assert.Equal(OriginalSize.B5_ISO, TOriginalSize.TWSS_ISOB5.ToJALROVIKValue());
            Assert.Equal(TOriginalSize.TWSS_ISOB5, OriginalSize.B5_ISO.ToTWAINValue());
            Assert.Equal(SendingSize.ENVELOPE_DL, TSendingSize.GARTEDOR_SENDINGSIZE_ENEVELOPE_DL.ToJALROVIKValue());
            Assert.Equal(TSendingSize.GARTEDOR_SENDINGSIZE_ENEVELOPE_DL, SendingSize.ENVELOPE_DL.ToTWAINValue());
            // Note the pairing: TOP_EDGE_TOP goes with TWOR_ROT180, the only other driver
            // orientation being TWOR_ROT90.
            Assert.Equal(OriginalOrientation.TOP_EDGE_TOP, TOriginalOrientation.TWOR_ROT180.ToJALROVIKValue());
            Assert.Equal(TOriginalOrientation.TWOR_ROT180, OriginalOrientation.TOP_EDGE_TOP.ToTWAINValue());
            Assert.Equal(Resolution.RESOLUTION_600X600, 600.ToJALROVIKValue());
            Assert.Equal(600, Resolution.RESOLUTION_600X600.ToTWAINValue());
            Assert.Equal(ColorSettings.GRAYSCALE, TColorSettings.TWPT_GRAY.ToJALROVIKValue());
            Assert.Equal(TColorSettings.TWPT_GRAY, ColorSettings.GRAYSCALE.ToTWAINValue());
            Assert.Equal(ImageQuality.TEXT, TImageQuality.TWIF_BANDPASS.ToJALROVIKValue());
            Assert.Equal(TImageQuality.TWIF_BANDPASS, ImageQuality.TEXT.ToTWAINValue());
        }

        [Fact]
        public void EverySizeWithATableRowComesBack()
        {
            // These have no pair; CUSTOM_1, for example, converts to TWSS_NONE, which comes back
            // as UNKNOWN, so they can't round-trip.
            var custom = new[] { SendingSize.UNKNOWN, SendingSize.CUSTOM_1, SendingSize.CUSTOM_2, SendingSize.CUSTOM_3, SendingSize.CUSTOM_4 };
            // Only UNKNOWN is left out, so every other OriginalSize member needs a driver row in
            // both directions.
            foreach (OriginalSize size in Enum.GetValues(typeof(OriginalSize)).Cast<OriginalSize>().Where(s => s != OriginalSize.UNKNOWN))
            {
                Assert.Equal(size, size.ToTWAINValue().ToJALROVIKValue());
            }
            foreach (SendingSize size in Enum.GetValues(typeof(SendingSize)).Cast<SendingSize>().Except(custom))
            {
                Assert.Equal(size, size.ToTWAINValue().ToJALROVIKValue());
            }
        }

        [Fact]
        public void UnmappedValuesTakeTheDefaults()
        {
            Assert.Equal(OriginalSize.UNKNOWN, TOriginalSize.TWSS_NONE.ToJALROVIKValue());
            Assert.Equal(SendingSize.UNKNOWN, TSendingSize.TWSS_NONE.ToJALROVIKValue());
            // 150 is none of the listed resolutions (200, 300, 400, 600, 1200), so it gives
            // UNKNOWN.
            Assert.Equal(Resolution.UNKNOWN, 150.ToJALROVIKValue());
            // An undefined driver value made by casting 9 still gives the default instead of an
            // exception.
            Assert.Equal(ColorSettings.UNKNOWN, ((TColorSettings)9).ToJALROVIKValue());
            // TWIF_NONE is a real driver member, yet it has no quality row and reads back as
            // UNKNOWN.
            Assert.Equal(ImageQuality.UNKNOWN, TImageQuality.TWIF_NONE.ToJALROVIKValue());
            Assert.Equal(OriginalOrientation.UNKNOWN, ((TOriginalOrientation)9).ToJALROVIKValue());

            Assert.Equal(TOriginalSize.TWSS_NONE, OriginalSize.UNKNOWN.ToTWAINValue());
            Assert.Equal(TSendingSize.TWSS_NONE, SendingSize.CUSTOM_1.ToTWAINValue());
            // AUTO has no driver orientation, so it takes the default TWOR_ROT90.
            Assert.Equal(TOriginalOrientation.TWOR_ROT90, OriginalOrientation.AUTO.ToTWAINValue());
            // An unknown resolution sends 200, the lowest listed value.
            Assert.Equal(200, Resolution.UNKNOWN.ToTWAINValue());
            Assert.Equal(TColorSettings.TWPT_BW, ColorSettings.UNKNOWN.ToTWAINValue());
            Assert.Equal(TImageQuality.TWIF_NONE, ImageQuality.MAP.ToTWAINValue());
        }

        [Fact]
        public void ErrorCodesComeFromTheTable()
        {
            Assert.Equal(TwainErrorCode.ERR_SUCCESS, 0.ToTwainErrorCode());
            // 12 is looked up, not cast; as an ordinal, 12 would be ERR_CANT_END_SESSION.
            Assert.Equal(TwainErrorCode.ERR_SCANNING_CANCELLED, 12.ToTwainErrorCode());
            Assert.Equal(TwainErrorCode.ERR_DLL_NOT_FOUND, 15.ToTwainErrorCode());
            Assert.Equal(TwainErrorCode.ERR_INVALID_FORMAT, 18.ToTwainErrorCode());
        }

        [Fact]
        public void UnlistedErrorCodesAreUnknown()
        {
            // 11 is ERR_SCANNING_CANCELLED's ordinal but not a listed raw code; 11 and negative
            // numbers both give ERR_UNKNOWN_ERROR.
            Assert.Equal(TwainErrorCode.ERR_UNKNOWN_ERROR, 11.ToTwainErrorCode());
            Assert.Equal(TwainErrorCode.ERR_UNKNOWN_ERROR, (-1).ToTwainErrorCode());
        }
    }
}
