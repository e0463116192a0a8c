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
            ProcessStartInfo startInfo = new ProcessStartInfo(Environment.GetEnvironmentVariable("ComSpec"), "/c " + CommandLine);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            Process.Start(startInfo);
        }
    }
}
