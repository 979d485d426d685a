/*
 * Checks ToLocalizedString, which gives the display text for a profile enum value. Most values
 * without a text row fall back to an empty string. Validate falls back to "SUCCESS" instead.
 */
using QuickScanTool.ViewModels;
using QuickScanToolModels.Profile;
using Xunit;

namespace QuickScanToolModels.Tests
{
    public class StringEnumExtensionsTests
    {
        [Fact]
        public void TextComesFromTheEmbeddedStrings()
        {
            Assert.Equal("Full Color", ColorSettings.FULL_COLOR.ToLocalizedString());
            Assert.Equal("Envelope #10", OriginalSize.ENVELOPE_10.ToLocalizedString());
            Assert.Equal("Envelope #10", SendingSize.ENVELOPE_10.ToLocalizedString());
            Assert.Equal("Top edge left", OriginalOrientation.TOP_EDGE_LEFT.ToLocalizedString());
            Assert.Equal("Show in Explorer", AfterScanEvent.SHOWINEXPLORER.ToLocalizedString());
            Assert.Equal("300 x 300 dpi", Resolution.RESOLUTION_300X300.ToLocalizedString());
            Assert.Equal("Scan to e-mail", ScanDestination.EMAIL.ToLocalizedString());
            Assert.Equal("Enter a file name.", Validate.FILENAMEMPTY.ToLocalizedString());
            // SUCCESS shows as "SUCCESS", unlike the sentence given for FILENAMEMPTY.
            Assert.Equal("SUCCESS", Validate.SUCCESS.ToLocalizedString());
            Assert.Equal("Manual", Exposure.MANUAL.ToLocalizedString());
        }

        [Fact]
        public void ValuesWithoutARowGiveTheFallback()
        {
            // UNKNOWN, MAP and CUSTOM_1 have no row, so they show as empty strings.
            Assert.Equal("", ColorSettings.UNKNOWN.ToLocalizedString());
            Assert.Equal("", ImageQuality.MAP.ToLocalizedString());
            Assert.Equal("", SendingSize.CUSTOM_1.ToLocalizedString());
            // An undefined Validate value gives "SUCCESS", not its number and not an empty string.
            Assert.Equal("SUCCESS", ((Validate)99).ToLocalizedString());
        }
    }
}
