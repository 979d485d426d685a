/*
 * Runs the library end to end on one profile. It prints each setting's display text beside its
 * driver value, and turns one driver size back into a profile size. It then writes the profile as
 * indented JSON inside its enclosure, reads it back and compares the copy with the original. Last,
 * it tries the name check and the scanner picker text.
 */
using System;
using Newtonsoft.Json;
using QuickScanTool.ViewModels;
using QuickScanToolModels.Extensions;
using QuickScanToolModels.Profile;
using QuickScanToolModels.Twain;

namespace Example
{
    /// <summary>
    /// Shows a caller using the library: a profile's settings, their driver values, its JSON form,
    /// the name check and the scanner picker text.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // Only name, colour and resolution are set here; every other setting keeps the Profile
            // defaults, such as A4 for the original size and AUTO for the sending size.
            var profile = new Profile { ProfileName = "Invoices", ColorSettings = ColorSettings.GRAYSCALE, Resolution = Resolution.RESOLUTION_600X600 };

            Console.WriteLine($"Original size: {profile.OriginalSize.ToLocalizedString()} -> {profile.OriginalSize.ToTWAINValue()}");
            Console.WriteLine($"Sending size: {profile.SendingSize.ToLocalizedString()} -> {profile.SendingSize.ToTWAINValue()}");
            Console.WriteLine($"Orientation: {profile.OriginalOrientation.ToLocalizedString()} -> {profile.OriginalOrientation.ToTWAINValue()}");
            Console.WriteLine($"Resolution: {profile.Resolution.ToLocalizedString()} -> {profile.Resolution.ToTWAINValue()}");
            Console.WriteLine($"Colour: {profile.ColorSettings.ToLocalizedString()} -> {profile.ColorSettings.ToTWAINValue()}");
            Console.WriteLine($"Image quality: {profile.ImageQuality.ToLocalizedString()} -> {profile.ImageQuality.ToTWAINValue()}");
            Console.WriteLine($"Driver size TWSS_USLETTER -> {TOriginalSize.TWSS_USLETTER.ToJALROVIKValue().ToLocalizedString()}");

            var enclosure = new ProfileListEnclosure { Profiles = new ProfileHolder { Profile = profile } };
            string json = JsonConvert.SerializeObject(enclosure, Formatting.Indented);
            Console.WriteLine(json);
            Profile copy = JsonConvert.DeserializeObject<ProfileListEnclosure>(json).Profiles.Profile;
            // This prints True even though the copy's ProfileName is null after reading, because
            // the name is never written to JSON and Equals ignores it and the Id.
            Console.WriteLine($"Copy read back equals the original: {copy.Equals(profile)}");

            // A space is allowed, so the first line prints False; a slash is a forbidden
            // character, so the second prints True.
            Console.WriteLine($"\"Invoices 2026\" is invalid: {Profile.IsProfileNameInvalid("Invoices 2026")}");
            Console.WriteLine($"\"Invoices/2026\" is invalid: {Profile.IsProfileNameInvalid("Invoices/2026")}");

            // WriteLine uses ToString, so this prints "MX-1 (scanner01)"; the USB entry below
            // prints only "MX-2".
            Console.WriteLine(new TwainConnectionInfo { Type = TwainConnectionType.NETWORK, Model = "MX-1", ScannerAddress = "scanner01" });
            Console.WriteLine(new TwainConnectionInfo { Type = TwainConnectionType.USB, Model = "MX-2" });
        }
    }
}
