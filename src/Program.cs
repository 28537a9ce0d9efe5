/*
 * Enables visual styles and stores a new FrmFavTree in GlobalVariable.objfrmTree before either
 * window runs. Any argument list other than exactly add NAME URL, such as add with only a name,
 * opens the organize window.
 */
using System;
using System.Windows.Forms;

namespace VisualIE
{
    static class Program
    {
        /// <summary>
        /// 无参数时打开整理收藏夹；add NAME URL 时打开添加收藏
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            GlobalVariable.objfrmTree = new FrmFavTree();
            if (args.Length == 3 && args[0] == "add")
            {
                Application.Run(new FrmFavAdd(args[1], args[2]));
            }
            else
            {
                Application.Run(new FrmFavEdit());
            }
        }
    }
}
