/*
 * Checks through reflection that every string property of ApplicationTexts yields non-empty text.
 * It also checks that three formatting methods insert their argument into the text and leave no
 * braces behind.
 */
using System.Reflection;
using OLmailRestore.Properties;
using Xunit;

namespace OLmailRestore.Tests
{
    /// <summary>
    /// Reads the application's texts through ApplicationTexts from the embedded resource.
    /// </summary>
    public class ApplicationTextsTests
    {
        [Fact]
        public void EveryTextResolves()
        {
            // NonPublic is included so internal properties are checked too. Passing null as the
            // target works because only static properties are requested.
            foreach (PropertyInfo oProperty in typeof(ApplicationTexts).GetProperties(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                if (oProperty.PropertyType == typeof(string))
                    {
                    string sText = (string)oProperty.GetValue(null);
                    Assert.False(string.IsNullOrEmpty(sText), oProperty.Name);
                }
            }
        }

        [Fact]
        public void FormatMessagesFillTheirPlaceholder()
        {
            foreach (string sText in new string[] {
                    ApplicationTexts.Formatbackup_questionMessage("Arbeit"),
                    ApplicationTexts.Formatt_1004Message("Arbeit"),
                    ApplicationTexts.Formatt_1010Message("Arbeit") })
                {
                Assert.Contains("Arbeit", sText);
                // A remaining brace means some placeholder in the formatted text was left
                // unfilled.
                Assert.DoesNotContain("{", sText);
                Assert.DoesNotContain("}", sText);
            }
        }
    }
}
