/*
 * The interface texts in the current language; English unless a caller sets Current to another CT.
 */
namespace Obsalin
{
    /// <summary>
    /// Holds one language's interface texts; each property starts with its English text, and a
    /// translation is another instance with some of its properties set.
    /// </summary>
    public class CT
    {
        /// <summary>
        /// Forms read their texts from this shared instance; after it is replaced, a form shows the
        /// new texts when its TranslateForm runs, as the tests show.
        /// </summary>
        public static CT Current { get; set; } = new CT();

        public string Options { get; set; } = "Options";
        public string Filters { get; set; } = "Filters";
        public string Login { get; set; } = "Login";
        public string Username { get; set; } = "Username";
        public string Password { get; set; } = "Password";
        public string IsSaveOnlyHasPhone { get; set; } = "Save only leads with a phone";
        public string Interval { get; set; } = "Interval";
        public string GetList { get; set; } = "Get list";
        public string GetDetail { get; set; } = "Get detail";
        public string NextPage { get; set; } = "Next page";
        public string Seconds { get; set; } = "seconds";
        public string FilterBlockedUrls { get; set; } = "Filter blocked URLs";
        public string ResetDefault { get; set; } = "Reset to default";
        /// <summary>
        /// Closes the phone-initial preview line under the phone initial box, after the sample
        /// number.
        /// </summary>
        public string PhoneInitial { get; set; } = "Phone initial";
    }
}
