/*
 * Checks three general helpers: GetValue reading EnumMember text, In testing membership in a list,
 * and Clone making a deep copy.
 */
using QuickScanToolModels.Extensions;
using QuickScanToolModels.Profile;
using Xunit;

namespace QuickScanToolModels.Tests
{
    using Profile = QuickScanToolModels.Profile.Profile;

    public class ExtensionsTests
    {
        [Fact]
        public void GetValueReadsTheEnumMemberText()
        {
            Assert.Equal("Oficio", OriginalSize.OFICIO_II.GetValue());
            // A member with no EnumMember text, and an undefined value such as 999, both give null
            // rather than a name or a number.
            Assert.Null(FileFormat.PDF.GetValue());
            Assert.Null(((OriginalSize)999).GetValue());
        }

        [Fact]
        public void InTellsMembership()
        {
            Assert.True(OriginalSize.A4.In(OriginalSize.A3, OriginalSize.A4));
            Assert.False(OriginalSize.A4.In(OriginalSize.A3));
            // An empty list contains nothing, so In gives false.
            Assert.False(OriginalSize.A4.In());
        }

        [Fact]
        public void CloneIsADeepCopy()
        {
            var profile = new Profile { FileName = "Invoices", Resolution = Resolution.RESOLUTION_600X600 };

            Profile copy = profile.Clone();
            Assert.Equal(profile, copy);

            // If Clone only copied the reference, both profiles would share this Range and the
            // original would read 3 too.
            copy.ExposureRange.Value = 3;
            Assert.Equal(0, profile.ExposureRange.Value);
            Assert.NotEqual(profile, copy);
        }
    }
}
