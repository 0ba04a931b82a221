/*
 * Fixed English texts, read through the single shared instance in Current; every text is get-only
 * and is set when that instance is built.
 */
namespace Obsalin
{
    /// <summary>
    /// The texts of the current language; only English is held.
    /// </summary>
    public class CT
    {
        public static CT Current { get; } = new CT();

        public string Options { get; } = "Options";
        public string Filters { get; } = "Filters";
        public string Login { get; } = "Login";
        public string Username { get; } = "Username";
        public string Password { get; } = "Password";
        public string IsSaveOnlyHasPhone { get; } = "Save only which has phone number";
        public string Interval { get; } = "Interval";
        public string GetList { get; } = "Get List:";
        public string NextPage { get; } = "Next Page:";
        public string GetDetail { get; } = "Get Detail:";
        public string Seconds { get; } = "seconds";
        public string FilterBlockedUrls { get; } = "Blocked URLs (separate by ;)";
        public string ResetDefault { get; } = "Reset Default";
        /// <summary>
        /// The settings dialog's phone-initial hint ends with this text, after the listed initials,
        /// as SettingsDialogTests checks.
        /// </summary>
        public string PhoneInitial { get; } = "phone initials to keep (separate by comma)";
    }
}
