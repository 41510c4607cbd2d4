using System;

namespace ZennoFen.Windows.Tools.SABHelperFunctions
{
    public static class WebRequestHelperClass
    {
        // Methods
        /// <summary>
        /// Write the message to the tool's log (Program points Console at SAB-Proctor.log)
        /// </summary>
        public static void LogToolActivities(string message)
        {
            Console.WriteLine("{0}: {1}", DateTime.Now, message);
        }
    }
}
