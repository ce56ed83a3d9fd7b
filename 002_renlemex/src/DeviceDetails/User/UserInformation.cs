using renlemex.RENLEMEXUtils;
using renlemex.WMIQuery;
using GarvoNo;
using Microsoft.Win32;
using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Management;

namespace renlemex.DeviceDetails.User
{
    /// <summary>
    /// Collects local user accounts with admin status and home folder size, unless the machine is a
    /// domain controller.
    /// </summary>
    public class UserInformation
    {
        #region Accessors
        UserAccount UserInfo { get; set; }
        List<UserAccount> UserList { get; set; }
        ManagementObjectCollection CollectionResults { get; set; }
        Boolean IsDomainController { get; set; }
        ComputerSystemQuery SystemQuery { get; set; }
        GroupInformationQuery GroupQuery { get; set; }
        UserAccountQuery UserQuery { get; set; }
        String AdministratorsGroupName { get; set; }
        #endregion

        #region Constructors
        public UserInformation()
        {
            UserInfo = new UserAccount();
            UserList = new List<UserAccount>();
            // Starting at true means no users are gathered unless CheckDomainRole sees a
            // non-controller role.
            IsDomainController = true;
            SystemQuery = new ComputerSystemQuery();
            GroupQuery = new GroupInformationQuery();
            UserQuery = new UserAccountQuery();
            AdministratorsGroupName = "";
        }
        #endregion

        #region Methods
        public List<UserAccount> GetUsers()
        {
            MsgLog.Instance.ProcessInfo("Locating User Information...\n");
            CollectionResults = SystemQuery.GetObjectCollection();
            CheckDomainRole();
            // The order matters: CollectionResults is overwritten by each query, and each helper
            // reads the collection loaded just before it. The group name must be known before its
            // members are listed.
            if (!IsDomainController)
            {
                CollectionResults = GroupQuery.GetObjectCollection();
                GetAdminName();
                List<String> administrators = GatherListOfAdministratorNames();
                CollectionResults = UserQuery.GetObjectCollection();
                //-- Collect User Information
                GatherUserInformation(administrators);
            }
            return UserList;
        }

        /// <summary>
        /// This Method will gather all the user information
        /// </summary>
        /// <param name="administrators"></param>
        private void GatherUserInformation(List<String> administrators)
        {
            if (CollectionResults != null)
            {
                foreach (ManagementObject MO in CollectionResults)
                {
                    UserInfo = new UserAccount();

                    //-- Get the account name
                    if (MO["Name"] != null)
                    {
                        MsgLog.Instance.ProcessVerbose("User Name -> " + MO["Name"] + "...");
                        UserInfo.userName = MO["Name"].ToString();
                    }
                    else
                        UserInfo.userName = "";

                    //-- Get the account Real Name
                    if (MO["Description"] != null)
                        UserInfo.realName = MO["Description"].ToString();
                    else
                        UserInfo.realName = "";

                    //-- Get the account's unique id
                    if (MO["SID"] != null)
                        UserInfo.uniqueID = MO["SID"].ToString();
                    else
                        UserInfo.uniqueID = "";

                    //-- Get the users "Home" folder
                    //-- Build the key string, and try to "Open the Sub Key"
                    RegistryKey regHome = RegistryKey.OpenRemoteBaseKey(RegistryHive.LocalMachine, "");
                    // The key path ends in the account SID. With an empty SID it opens the
                    // ProfileList key itself, which has no ProfileImagePath, so the home folder
                    // stays empty.
                    RegistryKey regKey = regHome.OpenSubKey("SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion\\ProfileList\\" + UserInfo.uniqueID);

                    //-- Check for Profile Image Path
                    if (regKey != null)
                    {
                        UserInfo.homeDirectory = regKey.GetValue("ProfileImagePath", "").ToString();
                        regKey.Close();
                    }
                    else
                        UserInfo.homeDirectory = "";
                    regHome.Close();

                    //-- Try to get the directory size
                    if (UserInfo.homeDirectory != "")
                    {
                        // Bytes are converted to MB with integer division, so anything below 1 MB
                        // becomes 0. For example, 3,670,016 bytes gives 3.
                        try
                        {
                            //-- Try to get the Directory Size
                            DirectoryInfo userDir = new DirectoryInfo(UserInfo.homeDirectory);

                            //-- Convert the user folder size from B to MB
                            UserInfo.homeDirectorySizeMB = GetDirectorySize(userDir);
                            //-- Prevent the system from trying to convert a negative number, 
                            //-- as this may cause exceptions to occur, but not logged
                            if (UserInfo.homeDirectorySizeMB > 0)
                                UserInfo.homeDirectorySizeMB = ((UserInfo.homeDirectorySizeMB / 1024) / 1024);
                            else
                                UserInfo.homeDirectorySizeMB = 0;
                        }
                        catch
                        {
                            //-- The home directory size is unknown, set size to 0
                            UserInfo.homeDirectorySizeMB = 0;

                            //-- Log exception notify user of exception
                            MsgLog.Instance.ProcessWarning("\nA Security Exception Occured when attempting to read " + UserInfo.homeDirectory + "\n\n");
                        }
                    }
                    else
                    {
                        //-- The home directory size is unknown, set size to 0
                        UserInfo.homeDirectorySizeMB = 0;
                    }

                    //-- Check if the users is an administrator
                    if (administrators.Contains(UserInfo.userName))
                        UserInfo.admin = true;
                    else
                        UserInfo.admin = false;

                    //-- Check if the user is using file vault accounts
                    //-- WMI call will not work for this
                    UserInfo.usingFileVault = false;

                    //-- Add the User Account information to the collection of users
                    UserList.Add(UserInfo);
                }
            }
        }

        /// <summary>
        /// This Method will gather the users that belong to the 
        /// administrative group
        /// </summary>
        /// <returns></returns>
        private List<String> GatherListOfAdministratorNames()
        {
            // this is the directory entry of the local computer
            DirectoryEntry localDirectory = new DirectoryEntry("WinNT://" + Environment.MachineName);

            // Find throws if no group with this name exists, and nothing here catches that.
            DirectoryEntry entryAdmin = localDirectory.Children.Find(AdministratorsGroupName, "group");

            // the directoryEntry "entryAdmin" only contains the Attributes of the Group
            // to get all members, we invoke the Method "Invoke" with paramter "members"
            // now we have all members of the current Group as an Array
            object members = entryAdmin.Invoke("members", null);

            //-- Create the list to hold the user names of the administrator
            List<String> userNames = new List<string>();

            // finaly we go into the Array and grab the members
            foreach (object groupMember in (IEnumerable)members)
            {
                // the first "groupMember" only contains one single object of the assambly
                DirectoryEntry member = new DirectoryEntry(groupMember);

                //-- Add the user name of the administrator to the list
                userNames.Add(member.Name);
                member.Dispose();
            }
            entryAdmin.Dispose();
            localDirectory.Dispose();

            //-- retrun the list of user names
            return userNames;
        }

        /// <summary>
        /// This Method Gets the name of the administrators group.
        /// </summary>
        private void GetAdminName()
        {
            // Each object overwrites the name, so the last object decides it. A null or empty name
            // falls back to "administrators".
            if (CollectionResults != null)
            {
                foreach (ManagementObject MO in CollectionResults)
                {
                    //-- Name contains the administrators group
                    if (MO["Name"] != null && !MO["Name"].Equals(""))
                        AdministratorsGroupName = MO["Name"].ToString();
                    else
                        AdministratorsGroupName = "administrators";
                }
            }
        }

        /// <summary>
        /// This Method checks to see if this system is a domain controller.
        /// </summary>
        private void CheckDomainRole()
        {
            // DomainRole values 4 and 5 are treated as a domain controller. With several objects,
            // the last one decides.
            if (CollectionResults != null)
            {
                foreach (ManagementObject MO in CollectionResults)
                {
                    if (MO["DomainRole"] != null &&
                        (MO["DomainRole"].ToString().Equals("4") ||
                        MO["DomainRole"].ToString().Equals("5")))
                    {
                        //-- System is a domain controller, there for must collect server information
                        IsDomainController = true;
                    }
                    else
                        IsDomainController = false;
                }
            }
        }

        /// <summary>
        /// This Method will get the size of the current directory
        /// </summary>
        /// <param name="dir"></param>
        /// <returns></returns>
        public static Int64 GetDirectorySize(DirectoryInfo dir)
        {
            // Sums file sizes recursively but skips reparse-point folders, so links cannot cause
            // loops or double counting. Any error at one level leaves the partial total gathered
            // so far.
            Int64 byteCount = 0;

            try
            {
                DirectoryInfo[] di = dir.GetDirectories();
                FileInfo[] fi = dir.GetFiles();
                //-- Get the sizes of the files
                foreach (FileInfo f in fi)
                    byteCount += f.Length;
                //-- Get the sizes of the folders
                foreach (DirectoryInfo d in di)
                {
                    //-- Files that are links will cause the method to stop tracking file information
                    if ((d.Attributes & FileAttributes.ReparsePoint) != FileAttributes.ReparsePoint)
                        byteCount += GetDirectorySize(d);
                }
            }
            catch
            {
                MsgLog.Instance.ProcessInfo("Unable to gather the directory size...");
            }
            return byteCount;
        }
        #endregion
    }
}
