/*
 * Static state shared between the forms, plus instance wrappers that forward tree work to
 * FrmFavTree's static methods. favFile is rebuilt from ksAppDataPath_QNo on every read, so
 * reassigning that field, as the tests do, redirects all favourites reading and writing. Node
 * lookup walks the tree depth first and returns the first node whose FullPath equals the given
 * path.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VisualIE
{
    /// <summary>
    /// 全局变量，以及各窗口共用的收藏夹树操作
    /// </summary>
    public class GlobalVariable
    {
        public static FrmFavTree objfrmTree;              //添加收藏和整理收藏夹共用的收藏夹树
        public static string newFolderName = "";          //FrmNewFolder 输入的文件夹名，取消时为空
        public static int btnOkCancel = 0;                //FrmFavMove 点确定时为1
        public static string moveToNode = "";             //FrmFavMove 选中的目的文件夹路径（FullPath）
        /// <summary>
        /// Ends with a directory separator so favFile can append a bare file name.
        /// </summary>
        public static string ksAppDataPath_QNo = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Favorites") + Path.DirectorySeparatorChar;

        /// <summary>
        /// 收藏夹节点文件
        /// </summary>
        public static string favFile
        {
            get { return ksAppDataPath_QNo + "605030.rar"; }
        }

        /// <summary>
        /// 从收藏夹文件读取节点到指定的树，showSmall为false时只读取文件夹
        /// </summary>
        public void getFavNode(TreeView treeView, bool showSmall)
        {
            FrmFavTree.getFavNode(treeView, showSmall);
        }

        /// <summary>
        /// 在指定树的选中节点下添加节点，规则与FrmFavTree.AddTreeNode相同
        /// </summary>
        public void NewTreeNode(TreeView treeView, bool isEdit, int imgIndex, string nodeName, string nodeTag)
        {
            FrmFavTree.AddTreeNode(treeView, treeView.SelectedNode, imgIndex, nodeName, nodeTag, isEdit);
        }

        /// <summary>
        /// 按路径（FullPath）在指定树中查找节点，找不到时返回null
        /// </summary>
        public TreeNode CallFindNode(TreeView treeView, string nodePath)
        {
            return FindNode(treeView.Nodes, nodePath);
        }

        private TreeNode FindNode(TreeNodeCollection nodes, string nodePath)
        {
            foreach (TreeNode node in nodes)
            {
                // A node is checked before its children, so with duplicate paths the earliest in
                // pre-order wins; two sibling folders both named 链接 share the path 链接, and the
                // first one is returned.
                TreeNode found = node.FullPath == nodePath ? node : FindNode(node.Nodes, nodePath);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }
    }
}
