/*
 * Starts the WinForms application with visual styles and a single main form built from a fixed
 * KeyID. Any exception that escapes the run is shown as a message box rather than left unhandled.
 */
using System;
using System.Windows.Forms;

namespace SuperMap.RealEstate.ToolKits.OracleTransferBuilder
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string KeyID = string.Format("{0}", "6688ea54-6b87-433b-91ff-296e689cd6cf");
            string _SRID = "";
            string _DefaultDESDataSourceName = "";

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                // With arguments, the form receives them as-is; otherwise it gets empty SRID and
                // data source settings.
                if (args.Length > 0)
                {
                    Application.Run(new frmMain(KeyID, args));
                }
                else
                {
                    Application.Run(new frmMain(KeyID, _SRID, _DefaultDESDataSourceName));
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
