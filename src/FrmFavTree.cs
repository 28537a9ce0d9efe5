/*
 * Keeps a favorites tree in which ImageIndex 0 marks a folder and 1 a link. The tree is loaded in
 * the constructor from the 605030 file and written back, with a 605031 path listing, each time the
 * form closes. Mouse presses, selection changes and drops set the shared selectedNode field, and
 * the context-menu handlers and public tree* methods act on it. Cut and copy only record a node in
 * cutNode or copyNode; the node moves when paste or a drop hands it to treeCopyOrMoveNode, which
 * clones it under a folder and clears all three fields on every exit. Save and load share one
 * record layout and need each parent written before its children.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Common;

namespace VisualIE
{
    public partial class FrmFavTree : Form
    {
        /// <summary>
        /// The node the menu commands act on. Mouse press, selection change and drop set it, and
        /// setNullNode clears it after any paste or move attempt.
        /// </summary>
        public TreeNode selectedNode;
        /// <summary>
        /// The node recorded by copy. The copy command clears cutNode and the cut command clears
        /// this, so paste normally sees at most one of them set.
        /// </summary>
        TreeNode copyNode;
        public TreeNode cutNode;
        /// <summary>
        /// Result list that GetTreeFold fills; getFoldList replaces it with a new list on each
        /// call.
        /// </summary>
        List<TreeFolder> tfList;
        /// <summary>
        /// Record text for the 605030 and 605031 files. GetTreeNodes appends to both, so
        /// saveNodesFile empties them before each save to keep records from being written twice.
        /// </summary>
        string favNode30String = "";
        string favNode31String = "";

        /// <summary>
        /// 创建收藏栏
        /// </summary>
        public FrmFavTree()
        {
            InitializeComponent();
            // Passing true loads links as well as folders.
            getFavNode(treeView1, true);//读取数据，用节点数组绑定收藏夹的树
        }

        private void treeView1_ItemDrag(object sender, ItemDragEventArgs e)//拖动后执行，拖拽
        {
            if (e.Button == MouseButtons.Left)
            {
                // Only a left-button drag starts a move. The dragged TreeNode is the data that
                // DragEnter checks and DragDrop reads back.
                DoDragDrop(e.Item, DragDropEffects.Move);
            }
        }

        private void treeView1_DragEnter(object sender, DragEventArgs e)//拖放控件时发生
        {
            // Anything other than a TreeNode, such as dragged text or files, gets no drop effect.
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                e.Effect = DragDropEffects.Move;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void treeView1_DragDrop(object sender, DragEventArgs e)//拖后放
        {
            cutNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");
            Point myPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
            // GetNodeAt returns null over empty space, and treeCopyOrMoveNode then rejects the
            // drop and clears the cut state, so dropping below the last node does nothing. With no
            // isCopy argument the drop is a move.
            selectedNode = treeView1.GetNodeAt(myPoint);
            treeCopyOrMoveNode(cutNode, selectedNode);
        }

        private void treeView1_MouseDown(object sender, MouseEventArgs e)//鼠标点击，获得鼠标点击的位置，显示右键时设置粘贴功能可用
        {
            Point myPoint = new Point(e.X, e.Y);
            TreeNode myNode = treeView1.GetNodeAt(myPoint);
            if (myNode != null)
            {
                // Paste is enabled only for a right press on a folder while a cut or copy is
                // pending. A left press, or any press on a link, disables it.
                if (myNode.ImageIndex == 0)
                {
                    if (cutNode != null || copyNode != null)
                    {
                        if (e.Button == MouseButtons.Right)
                        {
                            toolSMenuPaste.Enabled = true;
                        }
                        else
                        {
                            toolSMenuPaste.Enabled = false;
                        }
                    }
                    else
                    {
                        toolSMenuPaste.Enabled = false;
                    }
                }
                else
                {
                    toolSMenuPaste.Enabled = false;
                }
                // The menu is attached to the pressed node, and the tree itself has none, so a
                // right press on empty space skips this block, shows no menu and leaves
                // selectedNode as it was.
                myNode.ContextMenuStrip = contextMenuStrip1;
                treeView1.SelectedNode = myNode;//显示右键时，选中对应节点
                selectedNode = myNode;
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Keeps selectedNode on the highlighted node when a new folder, the keyboard or a
            // delete moves the highlight without a mouse press, so the buttons act on that node.
            selectedNode = e.Node;
        }

        private void treeView1_Click(object sender, EventArgs e)
        {
            // Within this form, LabelEdit is switched on only by rename or by a new folder added
            // for editing. Turning it off here means editing stays possible only until the next
            // click on the tree.
            treeView1.LabelEdit = false;
        }

        private void FrmFavTree_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The tree is written on every close, whether or not anything changed.
            saveNodesFile();//节点更新时，保存到文件
        }

        private void 剪切TToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cutNode = selectedNode;
            copyNode = null;
        }

        private void 复制CToolStripMenuItem_Click(object sender, EventArgs e)
        {
            copyNode = selectedNode;
            cutNode = null;
        }

        private void toolSMenuPaste_Click(object sender, EventArgs e)
        {
            // A cut moves the node (isCopy 0), and a copy clones it and keeps the source (isCopy
            // 1). The target is the node last pressed or selected. Either way the pending node is
            // cleared afterwards, so a copy pastes once.
            if (cutNode != null && copyNode == null)//剪切
            {
                treeCopyOrMoveNode(cutNode, selectedNode, 0);
            }
            else if (cutNode == null && copyNode != null)//复制
            {
                treeCopyOrMoveNode(copyNode, selectedNode, 1);
            }
        }

        private void 属性RToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (selectedNode == null) { return; }
            // For a link, the text is followed by the tag as returned by StringOper.GetLeftStr
            // with "-". For a folder, the message is replaced by the word 文件夹.
            string attInfo = selectedNode.Text + "\r\nURL：" + StringOper.GetLeftStr(Convert.ToString(selectedNode.Tag), "-");
            if (selectedNode.ImageIndex == 0)
            {
                attInfo = "文件夹";
            }
            MessageBox.Show(attInfo, selectedNode.Text + " 属性");
        }

        private void 删除DToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeDelNode();

        }

        private void 重命名MToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeReName();
        }

        private void 新建文件夹WToolStripMenuItem_Click(object sender, EventArgs e)
        {
            treeNewFold();
        }
        /// <summary>
        /// 新建文件夹，与菜单相同
        /// </summary>
        public void treeNewFold()
        {
            // The parent is the tree's own highlighted node. When none is highlighted the folder
            // goes to the top level, and a link as parent puts the folder beside it.
            AddTreeNode(treeView1.SelectedNode, 0, "新建文件夹", "", true);
        }
        /// <summary>
        /// 重命名菜单，与菜单相同
        /// </summary>
        public void treeReName()
        {
            if (selectedNode != null)
            {
                // LabelEdit must be on before BeginEdit, and the next click turns it off again.
                treeView1.LabelEdit = true;
                selectedNode.BeginEdit();
            }
        }
        /// <summary>
        /// 删除节点，与菜单相同
        /// </summary>
        public void treeDelNode()
        {
            if (selectedNode != null)
            {
                // Remove takes the whole subtree with the node. The file changes only when
                // saveNodesFile next runs.
                selectedNode.Remove();

            }
        }
        /// <summary>
        /// 节点移动/复制，可实现跨树操作
        /// </summary>
        /// <param name="moveNode">源节点</param>
        /// <param name="targetNode">移动的目的节点</param>
        /// <param name="isCopy">复制为1,0为移动</param>
        /// <returns>成功返回1，失败0</returns>
        public int treeCopyOrMoveNode(TreeNode moveNode, TreeNode targetNode, int isCopy = 0)
        {
            // Every exit goes through setNullNode, so success and failure both end with no
            // selected, cut or copied node.
            if (moveNode == null) { return setNullNode(0); }             //源节点异常
            if (targetNode == null) { return setNullNode(0); }             //目的节点异常
            int canPaste = 1;
            // A node whose parent is already the target is rejected. A link target that is a
            // sibling of the moved node passes, because its parent is used below, and the node is
            // then re-appended at the end of the same folder.
            if (moveNode.Parent == targetNode) { return setNullNode(0); }                        //目标节点不可与当前父节点相同
            // These reject a target whose parent, grandparent or great-grandparent is the moved
            // node, and the loop below a target that is the moved node itself or lies deeper in
            // its subtree, so a node is never put under itself.
            if (moveNode == targetNode.Parent) { return setNullNode(0); }        //移动的节点不能把父节点移过去
            if (targetNode.Parent != null && moveNode == targetNode.Parent.Parent) { return setNullNode(0); }//移动的节点不能是目的节点的爷爷节点
            if (targetNode.Parent != null && targetNode.Parent.Parent != null && moveNode == targetNode.Parent.Parent.Parent) { return setNullNode(0); } //移动的节点不能是目的节点的曾祖父节点
            for (TreeNode p = targetNode; p != null; p = p.Parent) { if (p == moveNode) { return setNullNode(0); } } //目的节点不能是移动的节点自身或其下级

            // A link holds no children, so a link target is swapped for its parent folder.
            // Example: dropping on a top-level link gives a null parent and canPaste 2, which
            // appends at the root. Dropping on a link inside folder F appends at the end of F.
            if (targetNode.ImageIndex != 0)
            {
                targetNode = targetNode.Parent;
                if (targetNode == null)
                {
                    canPaste = 2;
                }
                else
                {
                    if (targetNode.ImageIndex != 0)
                        return setNullNode(0);
                    canPaste = 1;
                }
            }
            else
            {
                canPaste = 1;
            }

            // The clone, with its child nodes, is inserted at the new place, and the source is
            // removed only afterwards rather than being moved itself.
            TreeNode movingNode = (TreeNode)moveNode.Clone();
            if (canPaste == 1)
            {
                targetNode.Nodes.Insert(targetNode.Nodes.Count, movingNode);
            }
            else if (canPaste == 2)
            {
                treeView1.Nodes.Insert(treeView1.Nodes.Count, movingNode);
            }
            else
            {
                return setNullNode(0);
            }
            // Only a move removes the source; after a copy both nodes stay.
            if (isCopy == 0)
            {
                moveNode.Remove();
            }
            // Selecting the pasted node raises AfterSelect and moves the highlight onto it.
            treeView1.SelectedNode = movingNode;//强制选中粘贴后的节点，为了后面粘贴用
            if (canPaste == 1) { targetNode.Expand(); }
            return setNullNode(1);
        }
        /// <summary>
        /// 获得下拉文件夹的列表
        /// </summary>
        /// <returns></returns>
        public List<TreeFolder> getFoldList()
        {
            // Walks the whole tree depth-first from the roots, so folders come out in display
            // order, each parent before its subfolders.
            tfList = new List<TreeFolder>();
            GetTreeFold(treeView1.Nodes);
            return tfList;
        }
        /// <summary>
        /// 添加节点：用于新建文件夹以及新建链接节点
        /// </summary>
        /// <param name="fatherNode">要添加的节点所在的父节点,FA .如果为空，默认添加到最顶最顶级节点上</param>
        /// <param name="imgIndex">节点的图片索引</param>
        /// <param name="nodeName">节点名称</param>
        /// <param name="nodeTag">节点索引，可保存节点对应的链接URL</param>
        /// <param name="isEdit">是否添加节点后，立刻让节点处于编辑状态</param>
        public void AddTreeNode(TreeNode fatherNode, int imgIndex = 0, string nodeName = "新建文件夹", string nodeTag = "", bool isEdit = false)
        {
            AddTreeNode(treeView1, fatherNode, imgIndex, nodeName, nodeTag, isEdit);
        }
        /// <summary>
        /// 在指定的树上添加节点，FrmFavorites 的树也用它（GlobalVariable.NewTreeNode）
        /// </summary>
        public static void AddTreeNode(TreeView treeView1, TreeNode fatherNode, int imgIndex, string nodeName, string nodeTag, bool isEdit)
        {
            TreeNode mynode;
            // Placement works as follows. No parent, or a top-level link, adds at the root. A
            // nested link adds beside itself in its parent, and a folder adds inside itself.
            // addNewNode then puts folders first and links last in that collection.
            if (fatherNode == null)//没有fa
            {
                mynode = addNewNode(treeView1.Nodes, imgIndex, nodeName);
            }
            else if (fatherNode.Level == 0 && fatherNode.ImageIndex == 1)//当前节点为顶级节点且是链接
            {
                mynode = addNewNode(treeView1.Nodes, imgIndex, nodeName);
            }
            else
            {
                if (fatherNode.ImageIndex == 1)
                {
                    if (fatherNode.Parent != null)
                    {
                        mynode = addNewNode(fatherNode.Parent.Nodes, imgIndex, nodeName);
                    }
                    else
                    {
                        mynode = addNewNode(treeView1.Nodes, imgIndex, nodeName);
                    }
                }
                else
                {
                    mynode = addNewNode(fatherNode.Nodes, imgIndex, nodeName);
                }
            }
            if (mynode != null)
            {
                //添加属性
                mynode.Tag = nodeTag;         //保存URL
                mynode.ImageIndex = imgIndex;//添加节点的图标索引，0为文件夹，1为链接
                mynode.SelectedImageIndex = imgIndex;
                mynode.ToolTipText = (new StringOper()).Time2SimStr() + StringOper.InitRandNum(8);//使用当前时间+8位随机数作为保存节点对应的索引
                // ExpandAll opens every folder in the tree, not only the new node's parent, so the
                // new node is visible.
                treeView1.ExpandAll();
                if (isEdit)
                {
                    // Focus and LabelEdit are set before BeginEdit so the label opens for typing
                    // on the new node.
                    treeView1.Focus();
                    treeView1.LabelEdit = true;
                    treeView1.SelectedNode = mynode;
                    mynode.BeginEdit();//编写节点的名字
                }
            }
        }
        /// <summary>
        /// 保存所有树节点到程序配置文件
        /// </summary>
        public void saveNodesFile()
        {
            favNode30String = "";
            favNode31String = "";
            GetTreeNodes(treeView1.Nodes);
            // Both files are rewritten whole in GB2312 under the application data path. Only
            // 605030 is read back, by getFavNode.
            FileSystemOperation.WriteFile(GlobalVariable.ksAppDataPath_QNo + "605030.rar", favNode30String, "GB2312");
            FileSystemOperation.WriteFile(GlobalVariable.ksAppDataPath_QNo + "605031.rar", favNode31String, "GB2312");
        }

        /// <summary>
        /// 从程序配置文件读取所有节点到指定的树，showSmall为false时只读取文件夹
        /// </summary>
        public static void getFavNode(TreeView treeView1, bool showSmall)
        {
            // Being static, it can load the same file into another tree. The tree is cleared
            // first, so each call rebuilds it rather than adding to it.
            string priNodesRarPath = GlobalVariable.ksAppDataPath_QNo + "605030.rar";
            treeView1.Nodes.Clear();//移除所有节点
            List<string> tmp;
            List<string> nodeList = FileSystemOperation.ReadMultiFileToList(priNodesRarPath, "GB2312");
            foreach (string node in nodeList)
            {
                // Field layout: 0 is the level, 1 the parent index path, 2 the index used as the
                // node key, 3 the image index and 4 the text, followed by the tag and the id.
                tmp = StringOper.StrToList(node, 7, ',');//有7个节点属性用逗号分隔
                int imgIndex = StringOper.ObjectToInt(tmp[3]);//节点图片索引
                // A -1 from ObjectToInt is loaded as a folder.
                if (imgIndex == -1) { imgIndex = 0; }
                // With showSmall false the links are skipped and only folders are loaded.
                if (imgIndex != 1 || showSmall)
                {
                    TreeNode myNode;
                    // Level "0", "" or "-" puts the node at the root. A deeper node needs its
                    // parent already in the tree.
                    if (tmp[0] == "0" || tmp[0] == "" || tmp[0] == "-")//父级节点=0 或空
                    {
                        myNode = treeView1.Nodes.Add(tmp[2], tmp[4]);
                    }
                    else
                    {
                        // Children are appended with Add rather than addNewNode, so the saved
                        // sibling order is kept instead of moving folders to the front. Each node
                        // is keyed by its saved index, which still finds it when links are skipped.
                        myNode = GetPathNodeByIndex(tmp[1], StringOper.ObjectToInt(tmp[0]), treeView1.Nodes).Add(tmp[2], tmp[4]);

                    }
                    // A node with empty text keeps its default images, no tag and no id.
                    if (myNode != null && myNode.Text != "")
                    {
                        myNode.ImageIndex = imgIndex;
                        myNode.SelectedImageIndex = imgIndex;
                        // The id is the last field and holds no comma, so a comma in the tag
                        // splits it into several fields that are joined again here.
                        myNode.Tag = string.Join(",", tmp.GetRange(5, tmp.Count - 6));
                        myNode.ToolTipText = tmp[tmp.Count - 1];
                    }
                }
            }
        }
        /// <summary>
        /// Shared exit for treeCopyOrMoveNode: it clears the three node fields and passes its
        /// argument through as the return value.
        /// </summary>
        private int setNullNode(int i)
        {
            selectedNode = null;
            copyNode = null;
            cutNode = null;
            return i;
        }
        /// <summary>
        /// 获取树中的所有文件夹/指定节点下的文件夹
        /// </summary>
        /// <param name="aNodes">要查找文件夹的节点集合</param>
        private void GetTreeFold(TreeNodeCollection aNodes)
        {
            foreach (TreeNode tmpNode in aNodes)
            {
                // Only folders are listed, but the recursion still visits every node's children.
                // showName is the text prefixed by GetFixedLenString called with Level * 2, which
                // is 0 for a top folder and 4 at level 2.
                if (tmpNode.ImageIndex == 0)
                    tfList.Add(new TreeFolder {showName=StringOper.GetFixedLenString("", "", tmpNode.Level * 2) + tmpNode.Text, svalue = tmpNode});
                if (tmpNode.Nodes.Count > 0)
                    GetTreeFold(tmpNode.Nodes);
            }

        }
        /// <summary>
        /// 在一个节点集合添加新的节点，更加健壮的算法让文件夹排在文件前
        /// </summary>
        /// <param name="nodes">一个节点集合</param>
        /// <param name="imgIndex">节点的图片索引</param>
        /// <param name="nodeName">节点名称</param>
        /// <returns> 返回新建的当前的有效节点</returns>
        private static TreeNode addNewNode(TreeNodeCollection nodes, int imgIndex, string nodeName)
        {
            TreeNode myNode;
            // Folders go to index 0, so the newest folder comes first and ahead of any links,
            // while links are appended at the end.
            if (imgIndex == 0)
            {
                myNode = nodes.Insert(0, nodeName);//文件夹插入在集合最头，保证文件夹优先显示
            }
            else
            {
                myNode = nodes.Add(nodeName);//链接添加到集合最后
            }
            return myNode;
        }
        /// <summary>
        /// 通过输入的节点索引，在treeview1 上查找目的节点,递归函数
        /// </summary>
        /// <param name="fathIndex">目的节点的fa索引</param>
        /// <returns>返回指定的节点</returns>
        private static TreeNodeCollection GetPathNodeByIndex(string fathIndex, int level, TreeNodeCollection lastNode)
        {

            // Stops when level is 0 or the parent path is used up. level-- passes the value before
            // decrementing, so in the recursive calls it is the path running out that ends the
            // walk.
            if (level == 0 || fathIndex == "" || fathIndex == "-")
            {
                return lastNode;
            }
            // Example: the path "2-0-" looks up key "2" at the root, then key "0" among its
            // children, and returns that collection once the path is empty.
            int _fa = StringOper.ObjectToInt(StringOper.GetLeftStr(fathIndex, "-"));//从索引字符中读到第一个节点
            lastNode = lastNode[_fa.ToString()].Nodes;//得到第一个节点的所有子节点（按保存的索引）
            fathIndex = StringOper.GetRightStr(fathIndex, "-");//把第一个节点标示除去
            return GetPathNodeByIndex(fathIndex, level--, lastNode);
        }
        /// <summary>
        ///获得一个树中节点的数组,递归函数,返回收藏节点的格式化列表
        /// </summary>
        /// <param name="aNodes">要操作的节点集合</param>
        private void GetTreeNodes(TreeNodeCollection aNodes)
        {
            foreach (TreeNode tmpNode in aNodes)
            {
                // Each 605031 line is "root\" plus the node's FullPath, built with the tree's path
                // separator, then "-" and the tag.
                favNode31String = favNode31String + "root\\" + tmpNode.FullPath + "-" + tmpNode.Tag + "\r\n";
                // One record per node, seven comma-separated fields in the order getFavNode reads
                // them: level, parent index path, index, image index, text, tag, tooltip. A node
                // at Nodes[2].Nodes[0].Nodes[1] writes "2,2-0-,1,…". A comma in the text is
                // written as a full-width comma, so only the tag can hold one.
                favNode30String = favNode30String + tmpNode.Level + "," + GetFatherNodeIndex(tmpNode) + "," + tmpNode.Index + "," + tmpNode.ImageIndex + "," + tmpNode.Text.Replace(",", "，") + "," + tmpNode.Tag + "," + tmpNode.ToolTipText + "\r\n";
                // Children are written right after their parent, depth-first, which is the order
                // getFavNode relies on to find each parent.
                if (tmpNode.Nodes.Count > 0)
                {
                    GetTreeNodes(tmpNode.Nodes);
                }
            }
        }
        /// <summary>
        /// 获取一个节点的所有fa 节点的索引
        /// </summary>
        /// <param name="iNode">子节点</param>
        /// <param name="fIndex">所有的fa节点索引,递归参数</param>
        /// <returns>返回格式化好的索引</returns>
        private string GetFatherNodeIndex(TreeNode iNode, string fIndex = "")
        {
            // Builds the parent path from the node upward, prepending each parent's Index and "-".
            // For Nodes[2].Nodes[0].Nodes[1] the first step gives "0-" and the second "2-0-". A
            // top-level node gives an empty string.
            if (iNode.Parent == null)
            {
                return fIndex;
            }
            fIndex = iNode.Parent.Index + "-" + fIndex;
            return GetFatherNodeIndex(iNode.Parent, fIndex);
        }
    }
}
