/*
 * Reads mail profiles from the current user's registry under REG_PATH, where each subkey name is
 * one profile. GetMailProfiles reports every name through OnProfileFound. GetPstPathForProfile
 * searches one profile's subkeys for a stored .pst path, and GetMailProfileForPstFile maps a path
 * back to a profile by running that search on each profile in turn. Nothing is cached, so every
 * call reads the registry afresh. A missing root key yields no events and empty strings rather
 * than an error.
 */
using System;
using System.Text;
using OLmailRestore.Classes.EventArgs;
using Microsoft.Win32;

namespace OLmailRestore.Classes
{
    public class MailProfiles
    {
        #region Private Variables

        private const string REG_PATH =
                   @"Software\Microsoft\Windows NT\CurrentVersion\Windows Messaging Subsystem\Profiles";        

        #endregion

        #region Public Events

        public delegate void ProfileFound(object sender, MailProfileFoundEventArgs e);
        public event ProfileFound OnProfileFound;

        #endregion

        #region Public Functions

        public void GetMailProfiles()
        {
            // The using wraps the null check, so the key is disposed after the loop ends; this
            // OpenSubKey overload opens the key read-only.
            using (RegistryKey oProfileRoot = Registry.CurrentUser.OpenSubKey(REG_PATH))
            if (oProfileRoot != null)
                {
                foreach (string sProfileFound in oProfileRoot.GetSubKeyNames())
                    {
                    // The subscriber check sits inside the loop, so with no subscriber the names
                    // are still enumerated but nothing is raised; each profile gets its own args
                    // object.
                    if (OnProfileFound != null)
                        {
                        MailProfileFoundEventArgs oEventArgs = new MailProfileFoundEventArgs();
                        oEventArgs.ProfileName = sProfileFound;
                        OnProfileFound(this, oEventArgs);
                    }
                }
            }
        }

        public string GetPstPathForProfile(string profileName)
        {
            // The profile name is appended to the key path as it stands, so profile "Work" opens
            // REG_PATH\Work.
            string sRegProfilePath = string.Format("{0}\\{1}", REG_PATH, profileName);            
            
            using (RegistryKey oProfile = Registry.CurrentUser.OpenSubKey(sRegProfilePath))
            if (oProfile != null)
                {
                // Subkeys are tried in the order GetSubKeyNames returns them, and the first one
                // holding the value wins; later subkeys are not read.
                foreach (string sProfileKey in oProfile.GetSubKeyNames())
                    {
                    using (RegistryKey oProfileKey = Registry.CurrentUser.OpenSubKey(string.Format("{0}\\{1}", sRegProfilePath, sProfileKey)))
                    if (oProfileKey != null)
                        {
                        // 001f6700 contains the path to the users .pst.                  
                        object oPath = oProfileKey.GetValue("001f6700");

                        if (oPath != null)
                            {
                            // The cast assumes a binary registry value; a value of any other type
                            // throws InvalidCastException here.
                            byte[] bPath = (byte[])oPath;
                            // The bytes are decoded as UTF-16 little-endian and trailing NUL
                            // characters are stripped; returning from inside both using blocks
                            // still disposes both keys.
                            return Encoding.Unicode.GetString(bPath).TrimEnd('\0');
                        }
                    }
                }
            }

            return string.Empty;
        }

        public string GetMailProfileForPstFile(string pstPath)
        {
            using (RegistryKey oProfileRoot = Registry.CurrentUser.OpenSubKey(REG_PATH))
            if (oProfileRoot != null)
                {
                foreach (string sProfileFound in oProfileRoot.GetSubKeyNames())
                    {
                    // The == comparison is ordinal and case-sensitive, so "C:\Mail.pst" and
                    // "c:\mail.pst" do not match; the first matching profile is returned.
                    if (GetPstPathForProfile(sProfileFound) == pstPath)
                        {
                        return sProfileFound;
                    }
                }
            }

            return string.Empty;
        }

        #endregion

    }
}
