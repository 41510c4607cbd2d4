using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.IO;
using System.Net;

namespace ZennoFen.Windows.Tools.SABHelperFunctions
{
    public static class NetworkControllerClass
    {
        // Fields
        private const string FirewallRuleName = @"ZennoFen Allow Specific rule";
        /// <summary>
        /// This is SystemDirectory plus drivers\etc\ with a trailing backslash, so file names are
        /// appended directly.
        /// </summary>
        private static readonly string _hostsFilePath = string.Format(@"{0}\drivers\etc\", System.Environment.SystemDirectory);
        /// <summary>
        /// Without Multiline, ^ and $ anchor the whole file. The start marker must open it and the
        /// end marker must close it, with at most one trailing newline. Singleline lets the body
        /// span lines, and the body must not be empty.
        /// </summary>
        private static readonly Regex _hostsFileMarkerRegex = new Regex(@"^##---Welrero Hosts Start---##(.+?)##---Welrero Hosts End---##$", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
        private static bool _isNetworkBlocked;
        private static bool _isHostFileChanged;
        public static bool IsNetworkBlocked
        {
            get { return _isNetworkBlocked; }
        }
        private const string HostsFileName = "hosts";
        private const string HostsFileRename = "hosts.welrero";

        // Methods
        /// <summary>
        /// Network blocking is not performed
        /// </summary>
        /// <returns>always 'true'</returns>
        public static bool DisableNetwork()
        {
            return true;           
        }

        /// <summary>
        /// Network enabling is not performed
        /// </summary>
        /// <returns>always 'true'</returns>
        public static bool EnableNetwork()
        {
            return true;
        }

        /// <summary>
        /// Method to check whether the hosts file contains the start marker
        /// if not then back up the original hosts file and create a new one
        /// </summary>
        private static bool SetupHostsFile()
        {
            bool hostsSetupSuccess;
            try
            {
                if (File.Exists(_hostsFilePath + HostsFileName)) //check to handle possible case of hosts file deletion
                {
                    hostsSetupSuccess = _hostsFileMarkerRegex.IsMatch(File.ReadAllText(_hostsFilePath + HostsFileName));
                    // A file that already carries the markers counts as set up and is left
                    // untouched.
                    if (!hostsSetupSuccess) //hosts file does not contain the start marker
                    {// need to rename and replace the orignal hosts file
                        // File.Move throws if the target exists. Any older backup is therefore
                        // deleted first and replaced by the current file.
                        if (File.Exists(_hostsFilePath + HostsFileRename))
                            File.Delete(_hostsFilePath + HostsFileRename);
                        File.Move(_hostsFilePath + HostsFileName, _hostsFilePath + HostsFileRename);
                        hostsSetupSuccess = CreateHostsFile(true);
                    }
                }
                else //create hosts file if it does not exist
                    hostsSetupSuccess = CreateHostsFile(true);
                _isHostFileChanged = true;
            }
            catch (Exception ex)
            {
                WebRequestHelperClass.LogToolActivities(ex.Message);
                hostsSetupSuccess = false;
            }
            return hostsSetupSuccess;
        }

        /// <summary>
        /// Restore the host file from the Original Hosts file 
        /// </summary>
        /// <returns>'true' if host file is restored successfully</returns>
        private static bool ResetHostsFile()
        {
            try
            {
                string hostsFilePath = _hostsFilePath + HostsFileName;
                if (File.Exists(hostsFilePath)) 
                {
                    //rename current hosts file if it contains the start marker
                    if (_hostsFileMarkerRegex.IsMatch(File.ReadAllText(hostsFilePath)))
                    {
                        // Only a file carrying the markers is removed, so a hosts file without
                        // them is never touched. When no backup exists, the marked file is deleted
                        // and nothing replaces it.
                        File.Delete(hostsFilePath);
                        string hostsFileRenamePath = _hostsFilePath + HostsFileRename;
                        if (File.Exists(hostsFileRenamePath))
                            File.Move(hostsFileRenamePath, hostsFilePath); //rename orignal hosts file
                    }
                }
                // This is also true when there was nothing to restore.
                return true;
            }
            catch (Exception ex)
            {
                WebRequestHelperClass.LogToolActivities(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Creates the hosts file, either by downloading it or from 'SettingsClass.HostsFileStrings'
        /// </summary>
        /// <param name="downloadFile">Download file from the Url in the settings else use 'SettingsClass.HostsFileStrings'</param>
        /// <returns>true if the file creation is a success</returns> 
        private static bool CreateHostsFile(bool downloadFile)
        {
            bool fileGenSuccess = false;
            try
            {
                string hostsPath = _hostsFilePath + HostsFileName;
                if (downloadFile)
                {
                    using (WebClient client = new WebClient())
                    {
                        // The download overwrites the hosts file in place.
                        client.DownloadFile(SettingsClass.SettingsDict["fwllhsturl"], hostsPath);
                    }
                }
                else if (!File.Exists(hostsPath)) //if file not available and failed to download the file then create sample file
                    File.WriteAllText(hostsPath, SettingsClass.HostsFileStrings);

                fileGenSuccess = true;
            }
            catch
            {
                // A failed download falls back once with downloadFile set to false, and its result
                // is returned. That call writes SettingsClass.HostsFileStrings only if no hosts file
                // exists at the path, and it does not recurse.
                if (downloadFile)
                    fileGenSuccess = CreateHostsFile(false);
                else
                    fileGenSuccess = false;
            }
            return fileGenSuccess;
        }
    }
}
