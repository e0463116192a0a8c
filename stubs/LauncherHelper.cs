// 启动器的替身(stand-in)：厂商的启动器程序不在这里，工具旁也没有启动器在运行，所以 Close 无事可做。
namespace SuperMap.RealEstate.Launcher_WinForm
{
    /// <summary>
    /// 启动器帮助类(替身)
    /// </summary>
    public static class LauncherHelper
    {
        /// <summary>
        /// 关闭启动器：这里没有启动器，什么也不做
        /// </summary>
        /// <param name="Mode"></param>
        public static void Close(int Mode)
        {
        }
    }
}
