/*
 * Gives typed access to the localized strings embedded as the ApplicationTexts resources. Each
 * text property looks up its key through one lazily created ResourceManager, with ResourceCulture
 * choosing the language. Only the manager is cached, so every property read repeats the lookup.
 * The three private texts are reached only through the Format methods. Those methods rewrite named
 * placeholders to numbered slots with ReplacePlaceholders, then fill them with string.Format under
 * FormattingCulture. Both culture properties fall back to the thread's cultures until they are
 * set.
 */
namespace OLmailRestore.Properties {
    using System;
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("FinRad.StringResourceCodeGenerator", "2.0.0.0")]
    internal sealed class ApplicationTexts {
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        private static global::System.Resources.ResourceManager _resourceManager;

        /// <summary>
        ///   Returns the culture used to format strings in this instance.
        /// </summary>
        private static global::System.Globalization.CultureInfo _formattingCulture;

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        private static global::System.Globalization.CultureInfo _resourceCulture;
        
        /// <summary>
        ///   Initializes a new instance of the <see cref="ApplicationTexts"/> class.
        /// </summary>
        private ApplicationTexts() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        private static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The manager is built on first access and kept in _resourceManager, so later
                // reads reuse the same instance.
                if (object.ReferenceEquals(_resourceManager, null)) {
                    // The base name has to match the embedded resource's full name; if it does
                    // not, GetString throws MissingManifestResourceException instead of returning
                    // text.
                    _resourceManager = new global::System.Resources.ResourceManager("OLmailRestore.Properties.ApplicationTexts", typeof(ApplicationTexts).Assembly);
                }
                return _resourceManager;
            }
        }
        
        /// <summary>
        ///   Returns or sets the culture used to format strings in this instance.
        /// </summary>
        internal static global::System.Globalization.CultureInfo FormattingCulture {
            get {
                global::System.Globalization.CultureInfo culture = _formattingCulture;
                // An unset value is never stored back, so until the setter runs every read follows
                // the thread's CurrentCulture as it is at that moment; assigning null restores
                // this fallback.
                if (object.ReferenceEquals(culture, null)) {
                    culture = global::System.Globalization.CultureInfo.CurrentCulture;
                }
                return culture;
            }
            set {
                _formattingCulture = value;
            }
        }

        /// <summary>
        ///   Returns or sets the culture used to lookup resources in this instance.
        /// </summary>
        internal static global::System.Globalization.CultureInfo ResourceCulture {
            get {
                global::System.Globalization.CultureInfo culture = _resourceCulture;
                // The fallback here is CurrentUICulture rather than CurrentCulture, because this
                // culture picks the language of the text, not the formatting of numbers and dates.
                if (object.ReferenceEquals(culture, null)) {
                    culture = global::System.Globalization.CultureInfo.CurrentUICulture;
                }
                return culture;
            }
            set {
                _resourceCulture = value;
            }
        }
                
        /// <summary>
        /// Property names add a Message suffix to the resource key; GetString returns null when the
        /// key is found in no resource set it checks.
        /// </summary>
        internal static string backup_errorMessage {
            get {
                return ResourceManager.GetString("backup_error", ResourceCulture);
            }
        }
        
        internal static string backup_error_exchangeMessage {
            get {
                return ResourceManager.GetString("backup_error_exchange", ResourceCulture);
            }
        }
        
        internal static string backup_error_wrong_fileMessage {
            get {
                return ResourceManager.GetString("backup_error_wrong_file", ResourceCulture);
            }
        }
        
        /// <summary>
        /// This property is private, so callers get its text only through
        /// Formatbackup_questionMessage.
        /// </summary>
        private static string backup_questionMessage {
            get {
                return ResourceManager.GetString("backup_question", ResourceCulture);
            }
        }
        
        internal static string backup_successMessage {
            get {
                return ResourceManager.GetString("backup_success", ResourceCulture);
            }
        }
        
        internal static string error_outlookMessage {
            get {
                return ResourceManager.GetString("error_outlook", ResourceCulture);
            }
        }
        
        internal static string error_scanpstMessage {
            get {
                return ResourceManager.GetString("error_scanpst", ResourceCulture);
            }
        }
        
        internal static string no_backup_files_foundMessage {
            get {
                return ResourceManager.GetString("no_backup_files_found", ResourceCulture);
            }
        }
        
        internal static string no_pst_files_foundMessage {
            get {
                return ResourceManager.GetString("no_pst_files_found", ResourceCulture);
            }
        }
        
        internal static string search_backupMessage {
            get {
                return ResourceManager.GetString("search_backup", ResourceCulture);
            }
        }
        
        internal static string search_pstMessage {
            get {
                return ResourceManager.GetString("search_pst", ResourceCulture);
            }
        }
        
        internal static string select_fileMessage {
            get {
                return ResourceManager.GetString("select_file", ResourceCulture);
            }
        }
        
        internal static string select_profileMessage {
            get {
                return ResourceManager.GetString("select_profile", ResourceCulture);
            }
        }
        
        internal static string t_1001Message {
            get {
                return ResourceManager.GetString("t_1001", ResourceCulture);
            }
        }
        
        internal static string t_1002Message {
            get {
                return ResourceManager.GetString("t_1002", ResourceCulture);
            }
        }
        
        internal static string t_1003Message {
            get {
                return ResourceManager.GetString("t_1003", ResourceCulture);
            }
        }
        
        /// <summary>
        /// This property is private and is reached only through Formatt_1004Message.
        /// </summary>
        private static string t_1004Message {
            get {
                return ResourceManager.GetString("t_1004", ResourceCulture);
            }
        }
        
        internal static string t_1005Message {
            get {
                return ResourceManager.GetString("t_1005", ResourceCulture);
            }
        }
        
        internal static string t_1006Message {
            get {
                return ResourceManager.GetString("t_1006", ResourceCulture);
            }
        }
        
        internal static string t_1007Message {
            get {
                return ResourceManager.GetString("t_1007", ResourceCulture);
            }
        }
        
        internal static string t_1008Message {
            get {
                return ResourceManager.GetString("t_1008", ResourceCulture);
            }
        }
        
        internal static string t_1009Message {
            get {
                return ResourceManager.GetString("t_1009", ResourceCulture);
            }
        }
        
        /// <summary>
        /// This property is private and is reached only through Formatt_1010Message.
        /// </summary>
        private static string t_1010Message {
            get {
                return ResourceManager.GetString("t_1010", ResourceCulture);
            }
        }
        
        internal static string warning_duplicate_fileMessage {
            get {
                return ResourceManager.GetString("warning_duplicate_file", ResourceCulture);
            }
        }
        
        /// <summary>
        /// Unlike its neighbours, this property's name equals its resource key, with no Message
        /// suffix.
        /// </summary>
        internal static string warning_no_such_file {
            get {
                return ResourceManager.GetString("warning_no_such_file", ResourceCulture);
            }
        }
        
        /// <summary>
        /// The placeholder list maps names to argument positions: "{profile}" becomes "{0}" and
        /// takes the profile argument, so "A {profile} B" with "X" gives "A X B".
        /// </summary>
        internal static string Formatbackup_questionMessage(object profile) {
            string[] placeholderList = new string[] {
                    "profile"};
            // A missing resource makes the template null, which throws NullReferenceException
            // inside ReplacePlaceholders; any brace pair the rewrite left as a name makes
            // string.Format throw FormatException.
            string result = string.Format(FormattingCulture, ReplacePlaceholders(backup_questionMessage, placeholderList), profile);
            return result;
        }
        
        /// <summary>
        /// This method follows the same pattern as Formatbackup_questionMessage, with "{file}" as
        /// slot 0.
        /// </summary>
        internal static string Formatt_1004Message(object file) {
            string[] placeholderList = new string[] {
                    "file"};
            string result = string.Format(FormattingCulture, ReplacePlaceholders(t_1004Message, placeholderList), file);
            return result;
        }
        
        /// <summary>
        /// This method follows the same pattern again, mapping "{file}" to slot 0 for the t_1010
        /// text.
        /// </summary>
        internal static string Formatt_1010Message(object file) {
            string[] placeholderList = new string[] {
                    "file"};
            string result = string.Format(FormattingCulture, ReplacePlaceholders(t_1010Message, placeholderList), file);
            return result;
        }
        
        /// <summary>
        /// Rewrites named placeholders into the numbered form string.Format needs, using each
        /// name's position in the array as its index; the order of names must match the order of
        /// the arguments passed to string.Format.
        /// </summary>
        private static string ReplacePlaceholders(string target, string[] placeholders) {
            string result = target;
            for (int i = 0; (i < placeholders.Length); i = (i + 1)) {
                // The index is formatted with InvariantCulture so it is always plain digits; with
                // names ["a", "b"], "{b} {a}" becomes "{1} {0}".
                result = result.Replace(("{" + (placeholders[i] + "}")), ("{" + (i.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + "}")));
                // This replace covers placeholders that carry a format string, so "{a:N2}" becomes
                // "{0:N2}"; other forms such as "{a,5}" are left unchanged.
                result = result.Replace(("{" + (placeholders[i] + ":")), ("{" + (i.ToString(global::System.Globalization.CultureInfo.InvariantCulture) + ":")));
            }
            return result;
        }
    }
}
