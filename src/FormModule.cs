using System.Windows.Forms;

namespace SuperMap.RealEstate.Windows.Forms
{
    /// <summary>
    /// 工具模块的基础窗体
    /// </summary>
    public class FormModule : Form
    {
        #region [构造函数.FormModule]

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ModuleGuid"></param>
        /// <param name="UserName"></param>
        /// <param name="Password"></param>
        public FormModule(string ModuleGuid, string UserName, string Password)
        {
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ModuleGuid"></param>
        /// <param name="args"></param>
        public FormModule(string ModuleGuid, string[] args)
        {
        }

        #endregion
    }
}
