using System.Windows.Forms;

namespace SuperMap.RealEstate.Windows.Forms
{
    /// <summary>
    /// 消息框帮助类
    /// </summary>
    public static class MessageBoxHelper
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="Buttons"></param>
        /// <returns></returns>
        public static DialogResult ShowInformation(string Message, MessageBoxButtons Buttons)
        {
            return MessageBox.Show(Message, "提示", Buttons, MessageBoxIcon.Information);
        }

        /// <summary>
        /// 显示警告信息
        /// </summary>
        /// <param name="Message"></param>
        /// <param name="Buttons"></param>
        /// <returns></returns>
        public static DialogResult ShowWarning(string Message, MessageBoxButtons Buttons)
        {
            return MessageBox.Show(Message, "警告", Buttons, MessageBoxIcon.Warning);
        }
    }
}
