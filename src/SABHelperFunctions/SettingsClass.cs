using System;
using System.Collections.Generic;

namespace ZennoFen.Windows.Tools.SABHelperFunctions
{
    public static class SettingsClass
    {
        // Fields
        /// <summary>
        /// Tool settings by key, e.g. "fwllhsturl" for the hosts file download Url. Nothing fills it yet.
        /// </summary>
        public static readonly Dictionary<string, string> SettingsDict = new Dictionary<string, string>();

        /// <summary>
        /// Sample hosts file body, wrapped in the markers that NetworkControllerClass looks for
        /// </summary>
        public static readonly string HostsFileStrings = "##---Welrero Hosts Start---##" + Environment.NewLine + "127.0.0.1 localhost" + Environment.NewLine + "##---Welrero Hosts End---##";
    }
}
