/*
 * Checks the text TwainConnectionInfo.ToString builds for the scanner picker. NETWORK2 and BOX
 * give "Model (address)", and USB gives only the model. An unlisted type chooses by which fields
 * are filled.
 */
using QuickScanToolModels.Twain;
using Xunit;

namespace QuickScanToolModels.Tests
{
    public class TwainConnectionInfoTests
    {
        [Fact]
        public void PickerTextFollowsTheConnectionType()
        {
            Assert.Equal("MX-1 (scanner01)", new TwainConnectionInfo { Type = TwainConnectionType.NETWORK2, Model = "MX-1", ScannerAddress = "scanner01" }.ToString());
            // BOX keeps the brackets even with no address, so they come out empty.
            Assert.Equal("MX-1 ()", new TwainConnectionInfo { Type = TwainConnectionType.BOX, Model = "MX-1" }.ToString());
            Assert.Equal("MX-1", new TwainConnectionInfo { Type = TwainConnectionType.USB, Model = "MX-1", ScannerAddress = "scanner01" }.ToString());
        }

        [Fact]
        public void UnlistedTypeChoosesByContent()
        {
            var other = (TwainConnectionType)99;

            Assert.Equal("MX-1 (scanner01)", new TwainConnectionInfo { Type = other, Model = "MX-1", ScannerAddress = "scanner01" }.ToString());
            Assert.Equal("MX-1", new TwainConnectionInfo { Type = other, Model = "MX-1" }.ToString());
            // Without a model the text is a single dash, even when an address is known.
            Assert.Equal("-", new TwainConnectionInfo { Type = other, ScannerAddress = "scanner01" }.ToString());
        }
    }
}
