using System;
using System.Diagnostics;

namespace SuperMap.RealEstate.Windows.Utility
{
    /// <summary>
    /// 应用程序帮助类
    /// </summary>
    public static class ApplicationHelper
    {
        /// <summary>
        /// 由命令解释器(ComSpec)执行命令行
        /// </summary>
        /// <param name="CommandLine"></param>
        public static void Run(string CommandLine)
        {
            string arguments = "/c " + CommandLine;

            // Mono splits the arguments as a Unix shell does, where a backslash escapes the next
            // character; Windows hands them to the interpreter as they are.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                arguments = arguments.Replace("\\", "\\\\");
            }

            ProcessStartInfo startInfo = new ProcessStartInfo(Environment.GetEnvironmentVariable("ComSpec"), arguments);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            Process.Start(startInfo);
        }
    }
}
