/*
 * Tests MailProfiles against real keys in the current user's registry. Each test creates uniquely
 * named profile keys under the messaging Profiles path through AddProfile, which records them, and
 * Dispose deletes them after the test. The unique prefix keeps these keys apart from real profiles
 * and from other test instances, so lookups by name or path hit only this test's data.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Microsoft.Win32;
using OLmailRestore.Classes;
using Xunit;

namespace OLmailRestore.Tests
{
    /// <summary>
    /// Writes its own profile keys below the Profiles key and deletes them afterwards.
    /// </summary>
    public class MailProfilesTests : IDisposable
    {
        #region Private Variables

        private const string REG_PATH =
                   @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";

        /// <summary>
        /// A new GUID is drawn per instance, and xUnit creates one instance per test, so each test
        /// gets its own prefix.
        /// </summary>
        private readonly string sPrefix = "olmailrestoretest" + Guid.NewGuid().ToString("n");
        /// <summary>
        /// This records every profile key created, so Dispose removes exactly those.
        /// </summary>
        private readonly List<string> oCreated = new List<string>();
        private readonly MailProfiles oProfiles = new MailProfiles();

        #endregion

        #region Helpers

        /// <summary>
        /// Adds a profile with two subkeys; the one listed last holds the path, so an earlier one
        /// lacks it whatever order the registry lists them in.
        /// </summary>
        private string AddProfile(string sSuffix, string sPstPath)
        {
            string sName = sPrefix + sSuffix;
            oCreated.Add(sName);
            using (RegistryKey oProfile = Registry.CurrentUser.CreateSubKey(REG_PATH + "\\" + sName))
                {
                oProfile.CreateSubKey("subkey0").Close();
                oProfile.CreateSubKey("subkey1").Close();
                if (sPstPath != null)
                    {
                    // The target is chosen by listed order rather than by name, for example
                    // subkey1 if it is listed second. This guarantees the search must skip an
                    // earlier subkey that lacks the value.
                    string[] sSubkeys = oProfile.GetSubKeyNames();
                    using (RegistryKey oKey = oProfile.OpenSubKey(sSubkeys[sSubkeys.Length - 1], true))
                        {
                        // The path is stored as UTF-16 bytes with a trailing null character. For
                        // example, C:\Mail\work.pst is 16 characters plus the terminator, which
                        // gives 34 bytes. The tests expect the path back without the terminator.
                        oKey.SetValue("001f6700", Encoding.Unicode.GetBytes(sPstPath + "\0"), RegistryValueKind.Binary);
                    }
                }
            }
            return sName;
        }

        public void Dispose()
        {
            foreach (string sName in oCreated)
                {
                // Passing false means a key that is already gone raises no exception.
                Registry.CurrentUser.DeleteSubKeyTree(REG_PATH + "\\" + sName, false);
            }
        }

        #endregion

        [Fact]
        public void GetMailProfiles_RaisesOnProfileFoundForEachProfile()
        {
            string sWork = AddProfile("work", @"C:\Mail\work.pst");
            string sOther = AddProfile("other", null);
            List<string> oFound = new List<string>();
            oProfiles.OnProfileFound += (sender, e) => oFound.Add(e.ProfileName);

            oProfiles.GetMailProfiles();

            // Contains is used instead of an exact list because the registry may also hold the
            // user's real profiles.
            Assert.Contains(sWork, oFound);
            Assert.Contains(sOther, oFound);
        }

        [Fact]
        public void GetPstPathForProfile_ReadsTheFirstSubkeyThatHoldsAPath()
        {
            string sWork = AddProfile("work", @"C:\Mail\work.pst");
            string sNoPst = AddProfile("nopst", null);

            Assert.Equal(@"C:\Mail\work.pst", oProfiles.GetPstPathForProfile(sWork));
            // A profile whose subkeys hold no path yields an empty string, not null.
            Assert.Equal(string.Empty, oProfiles.GetPstPathForProfile(sNoPst));
        }

        [Fact]
        public void GetMailProfileForPstFile_FindsTheProfileThatUsesThePath()
        {
            // The prefix makes the path unique, so no other profile can match it.
            string sPath = @"C:\Mail\work" + sPrefix + ".pst";
            AddProfile("home", @"C:\Mail\home.pst");
            string sWork = AddProfile("work", sPath);

            Assert.Equal(sWork, oProfiles.GetMailProfileForPstFile(sPath));
            // A path that no profile uses gives an empty string.
            Assert.Equal(string.Empty, oProfiles.GetMailProfileForPstFile(@"C:\Mail\none" + sPrefix + ".pst"));
        }
    }
}
