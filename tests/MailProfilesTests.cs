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

        private readonly string sPrefix = "olmailrestoretest" + Guid.NewGuid().ToString("n");
        private readonly List<string> oCreated = new List<string>();
        private readonly MailProfiles oProfiles = new MailProfiles();

        #endregion

        #region Helpers

        /// <summary>
        /// Adds a profile whose first subkey holds another value; a second subkey holds the path.
        /// </summary>
        private string AddProfile(string sSuffix, string sPstPath)
        {
            string sName = sPrefix + sSuffix;
            oCreated.Add(sName);
            using (RegistryKey oProfile = Registry.CurrentUser.CreateSubKey(REG_PATH + "\\" + sName))
                {
                using (RegistryKey oKey = oProfile.CreateSubKey("subkey0"))
                    {
                    oKey.SetValue("001e3001", "other");
                }
                if (sPstPath != null)
                    {
                    using (RegistryKey oKey = oProfile.CreateSubKey("subkey1"))
                        {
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

            Assert.Contains(sWork, oFound);
            Assert.Contains(sOther, oFound);
        }

        [Fact]
        public void GetPstPathForProfile_ReadsTheFirstSubkeyThatHoldsAPath()
        {
            string sWork = AddProfile("work", @"C:\Mail\work.pst");
            string sNoPst = AddProfile("nopst", null);

            Assert.Equal(@"C:\Mail\work.pst", oProfiles.GetPstPathForProfile(sWork));
            Assert.Equal(string.Empty, oProfiles.GetPstPathForProfile(sNoPst));
        }

        [Fact]
        public void GetMailProfileForPstFile_FindsTheProfileThatUsesThePath()
        {
            AddProfile("home", @"C:\Mail\home.pst");
            string sWork = AddProfile("work", @"C:\Mail\work" + sPrefix + ".pst");

            Assert.Equal(sWork, oProfiles.GetMailProfileForPstFile(@"C:\Mail\work" + sPrefix + ".pst"));
            Assert.Equal(string.Empty, oProfiles.GetMailProfileForPstFile(@"C:\Mail\none" + sPrefix + ".pst"));
        }
    }
}
