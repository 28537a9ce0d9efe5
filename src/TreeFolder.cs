/*
 * Plain data holder whose showName carries leading spaces for depth, e.g. "  子文件夹" one level down.
 */
using System.Windows.Forms;

namespace VisualIE
{
    /// <summary>
    /// 创建位置下拉框的一项：显示的文件夹名（按层级缩进）和对应的节点
    /// </summary>
    public class TreeFolder
    {
        public string showName { get; set; }
        public TreeNode svalue { get; set; }
    }
}
