/*
 * Fixes the Profile contract: a new profile's defaults, its JSON form inside ProfileListEnclosure
 * and ProfileHolder, the rules of Equals, and the name check. JSON keys are camel-case;
 * originalSize and afterSavingFile hold display text, fileFormat holds "PDF", and scanDestination
 * holds a number. ProfileName is not written, so it reads back as null. A read-back profile still
 * compares equal, because Equals skips both name and Id.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QuickScanToolModels.Profile;
using Xunit;

namespace QuickScanToolModels.Tests
{
    using Profile = QuickScanToolModels.Profile.Profile;

    public class ProfileTests
    {
        [Fact]
        public void NewProfileHasTheDefaults()
        {
            var profile = new Profile();

            Assert.Equal("Scan", profile.FileName);
            Assert.Equal(ScanDestination.LOCALFOLDER, profile.ScanDestination);
            Assert.Equal(FileFormat.PDF, profile.FileFormat);
            Assert.True(profile.SpeedPriority);
            Assert.Equal(30, profile.Quality);
            Assert.Equal(PDFA.OFF, profile.PDFA);
            Assert.Equal(CompressionQuality.STANDARD, profile.CompressionQuality);
            // The default folder depends on the current user, so it is compared with the same
            // call, not a fixed path.
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Personal), profile.FolderDestination);
            Assert.Equal(AfterScanEvent.SHOWINEXPLORER, profile.AfterScanEvent);
            Assert.Equal(OriginalSize.A4, profile.OriginalSize);
            Assert.Equal(SendingSize.AUTO, profile.SendingSize);
            Assert.Equal(OriginalOrientation.TOP_EDGE_LEFT, profile.OriginalOrientation);
            Assert.Equal(FeedMethod.AUTO, profile.FeedMethod);
            Assert.Equal(Resolution.RESOLUTION_300X300, profile.Resolution);
            Assert.Equal(ColorSettings.FULL_COLOR, profile.ColorSettings);
            Assert.Equal(ImageQuality.TEXT_AND_PHOTO, profile.ImageQuality);
            Assert.Equal(Exposure.AUTO, profile.Exposure);
            Assert.Equal(new Range(), profile.ExposureRange);
            Assert.Equal(new Range(), profile.ContrastRange);
            // Id is a GUID string made per construction, so two new profiles differ.
            Assert.True(Guid.TryParse(profile.Id, out _));
            Assert.NotEqual(profile.Id, new Profile().Id);
        }

        [Fact]
        public void JsonUsesThePropertyNamesAndEnumMemberText()
        {
            var profile = new Profile { ProfileName = "Office", OriginalSize = OriginalSize.ENVELOPE_10 };

            JObject json = JObject.Parse(JsonConvert.SerializeObject(new ProfileListEnclosure { Profiles = new ProfileHolder { Profile = profile } }));
            JToken stored = json["profiles"]["profile"];

            Assert.Equal("Scan", (string)stored["fileName"]);
            // The key is afterSavingFile, not the property name AfterScanEvent, and the value is
            // text rather than a number.
            Assert.Equal("Show in Explorer", (string)stored["afterSavingFile"]);
            Assert.Equal("Envelope #10", (string)stored["originalSize"]);
            Assert.Equal("PDF", (string)stored["fileFormat"]);
            // Because this is stored as a number, reordering ScanDestination members would change
            // saved profiles.
            Assert.Equal(JTokenType.Integer, stored["scanDestination"].Type);
            Assert.Equal(profile.Id, (string)stored["id"]);
            // No ProfileName key is written; the read-back below confirms the name is lost.
            Assert.Null(stored["ProfileName"]);

            var read = JsonConvert.DeserializeObject<ProfileListEnclosure>(json.ToString()).Profiles.Profile;
            // This is equal despite the lost name, because Equals skips ProfileName.
            Assert.Equal(profile, read);
            Assert.Equal(OriginalSize.ENVELOPE_10, read.OriginalSize);
            Assert.Equal(profile.Id, read.Id);
            Assert.Null(read.ProfileName);
        }

        [Fact]
        public void EqualsIgnoresNameAndId()
        {
            var profile = new Profile { ProfileName = "A" };

            Assert.True(profile.Equals(new Profile { ProfileName = "B" }));
            Assert.False(profile.Equals(new Profile { FileName = "Other" }));
            Assert.False(profile.Equals(new Profile { Exposure = Exposure.MANUAL }));
            // Ranges take part in Equals and are compared by value, so Value 1 against the default
            // 0 differs.
            Assert.False(profile.Equals(new Profile { ContrastRange = new Range { Value = 1 } }));
            // Null and objects of another type give false rather than throwing.
            Assert.False(profile.Equals(null));
            Assert.False(profile.Equals("profile"));
        }

        [Fact]
        public void EqualsMatchesUnknownValuesOnTheOtherProfile()
        {
            var profile = new Profile();
            // UNKNOWN on the argument side matches any value for these six settings, so the
            // defaults equal it; the reverse order is not checked here.
            var unknown = new Profile
            {
                OriginalSize = OriginalSize.UNKNOWN,
                SendingSize = SendingSize.UNKNOWN,
                OriginalOrientation = OriginalOrientation.UNKNOWN,
                Resolution = Resolution.UNKNOWN,
                ImageQuality = ImageQuality.UNKNOWN,
                ColorSettings = ColorSettings.UNKNOWN
            };

            Assert.True(profile.Equals(unknown));
            // A known but different resolution still breaks equality.
            Assert.False(profile.Equals(new Profile { Resolution = Resolution.RESOLUTION_600X600 }));
        }

        [Fact]
        public void ProfileNameWithAForbiddenCharacterIsInvalid()
        {
            Assert.False(Profile.IsProfileNameInvalid("Office scans 2"));
            // Each of these nine characters, placed between two letters, must make the name
            // invalid; the message names the failing character.
            foreach (char c in "\\/:*?<>|\"")
            {
                Assert.True(Profile.IsProfileNameInvalid("a" + c + "b"), c.ToString());
            }
        }
    }
}
