/*
 * NUnit tests that drive the favourites windows end to end against a private favourites file. Each
 * test gets a fresh temporary directory holding the Sample data. It then opens windows and
 * simulates presses, menu clicks, drops and modal dialog answers. Results are checked through Dump
 * of a tree or through Read of the saved files. Private handlers are invoked by reflection, and
 * modal dialogs are answered by a UI timer that is set up before the click that opens them.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using NUnit.Framework;

namespace VisualIE.Tests
{
    [TestFixture]
    public class FavoritesTests
    {
        /// <summary>
        /// Used both to write the sample and to read saved files, so the Chinese names compare
        /// correctly.
        /// </summary>
        static readonly Encoding gb2312 = Encoding.GetEncoding("GB2312");
        /// <summary>
        /// One line per node in pre-order. Save_ClosingRewritesBothFilesPreOrder expects an
        /// unchanged tree to be written back exactly like this.
        /// Load_ShowsSavedTreeInOrderAndNesting checks the image index, URL and id of 深链接 against
        /// the last line.
        /// </summary>
        const string Sample =
            "0,,0,0,链接,,id1\r\n" +
            "1,0-,0,1,示例网站,http://example.com/,id2\r\n" +
            "0,,1,1,顶层链接,http://top.example/-True,id3\r\n" +
            "0,,2,0,收藏夹栏,,id4\r\n" +
            "1,2-,0,1,子链接,http://sub.example/,id5\r\n" +
            "1,2-,1,0,子文件夹,,id6\r\n" +
            "2,2-1-,0,1,深链接,http://deep.example/,id7\r\n";
        /// <summary>
        /// Dump of Sample: a node's children follow it in parentheses, and siblings are separated
        /// by spaces.
        /// </summary>
        const string SampleTree = "链接(示例网站) 顶层链接 收藏夹栏(子链接 子文件夹(深链接))";

        string dir;
        FrmFavEdit edit;
        TreeView tree;

        [SetUp]
        public void SetUp()
        {
            // A random directory name keeps each test's files apart.
            dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            // favFile is built from this field on each read, so the forms now use the file inside
            // the temporary directory.
            GlobalVariable.ksAppDataPath_QNo = dir + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.WriteAllText(GlobalVariable.favFile, Sample, gb2312);
        }

        [TearDown]
        public void TearDown()
        {
            // ToList copies the open forms first, because disposing a form removes it from
            // OpenForms while the collection is being enumerated.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { f.Dispose(); }
            // The recursive delete also removes the second saved file the forms write.
            Directory.Delete(dir, true);
        }

        // What Program.Main does for a start with no arguments, with the window shown.
        void Start()
        {
            // As in Main, the shared tree form is created before the window. The Save and organize
            // tests call Start again after a close to check what was saved.
            GlobalVariable.objfrmTree = new FrmFavTree();
            edit = new FrmFavEdit();
            edit.Show();
            tree = Find<TreeView>(edit, "treeView1");
            // Expanded so that nested nodes have on-screen bounds, which Press and Drop aim at.
            tree.ExpandAll();
            // Lets queued window messages run so the shown tree is laid out before bounds are
            // read.
            Application.DoEvents();
        }

        static T Find<T>(Control root, string name) where T : Control
        {
            // Searches all descendants and takes the first match; throws IndexOutOfRangeException
            // when no control has that name.
            return (T)root.Controls.Find(name, true)[0];
        }

        static object Call(object target, string method, params object[] args)
        {
            // Only non-public instance methods are looked up, so this reaches private event
            // handlers.
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        static string Dump(TreeNodeCollection nodes)
        {
            // For Sample this yields SampleTree. A folder without children prints like a link,
            // e.g. 链接 after its only child has been moved out.
            return string.Join(" ", nodes.Cast<TreeNode>().Select(n => n.Text + (n.Nodes.Count > 0 ? "(" + Dump(n.Nodes) + ")" : "")));
        }

        string Read(string file)
        {
            return File.ReadAllText(Path.Combine(dir, file), gb2312);
        }

        // Answers the next modal dialog of the given type from a timer on the UI thread.
        static void Answer(string typeName, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread, including inside a modal dialog's
            // message loop. That is why the answer must be queued before the click that opens the
            // dialog.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // Matched by type name and only once visible, so a dialog that is still being
                // created is skipped until a later tick.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == typeName && f.Visible);
                if (dialog == null) { return; }
                // Disposed before acting, so each call answers exactly one dialog, even if the
                // action opens another.
                timer.Dispose();
                act(dialog);
            };
            timer.Start();
        }

        static string MessageText(Form box)
        {
            // Reads the message text from a private field of the runtime's message box form,
            // because the box exposes no public property for it.
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        // A mouse press on a node of the shared tree, as the user makes it to select or open the menu.
        void Press(TreeNode node, MouseButtons button)
        {
            // Aims 2 pixels inside the node's bounds so the hit test lands on that node; a node at
            // (19, 16) gets a press at (21, 18). The press goes to the shared tree form's handler
            // with tree as the sender.
            Call(GlobalVariable.objfrmTree, "treeView1_MouseDown", tree, new MouseEventArgs(button, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0));
        }

        ToolStripItem MenuItem(TreeNode node, string text)
        {
            // Items are matched by full text including the access key, e.g. 粘贴(P); First throws if
            // there is no such item.
            return node.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == text);
        }

        [Test]
        public void Load_ShowsSavedTreeInOrderAndNesting()
        {
            Start();
            Assert.IsTrue(tree.Visible);
            Assert.AreEqual(SampleTree, Dump(tree.Nodes));
            // 深链接, two levels down, should carry image 1, its URL in Tag and its id in the tool
            // tip, as on Sample's last line.
            TreeNode link = tree.Nodes[2].Nodes[1].Nodes[0];
            Assert.AreEqual(new object[] { 1, "http://deep.example/", "id7" }, new object[] { link.ImageIndex, link.Tag, link.ToolTipText });
        }

        [Test]
        public void Load_NoFile_EmptyTree()
        {
            // Without a favourites file the tree is expected to load empty rather than fail.
            File.Delete(GlobalVariable.favFile);
            Start();
            Assert.AreEqual(0, tree.Nodes.Count);
        }

        [Test]
        public void Save_ClosingRewritesBothFilesPreOrder()
        {
            Start();
            edit.Close();
            Assert.AreEqual(Sample, Read("605030.rar"));
            // The second file lists every node by its full path under root, with the URL after a
            // dash and nothing after it for folders, in the same pre-order as the first file.
            Assert.AreEqual("root\\链接-\r\nroot\\链接\\示例网站-http://example.com/\r\nroot\\顶层链接-http://top.example/-True\r\n" +
                "root\\收藏夹栏-\r\nroot\\收藏夹栏\\子链接-http://sub.example/\r\nroot\\收藏夹栏\\子文件夹-\r\n" +
                "root\\收藏夹栏\\子文件夹\\深链接-http://deep.example/\r\n", Read("605031.rar"));

            Start();
            // Commas in both name and URL: after a save and reload, the name's comma comes back
            // full-width while the URL's comma and the id are kept.
            tree.Nodes[1].Text = "顶层,链接";
            tree.Nodes[1].Tag = "http://top.example/?a=1,2";
            edit.Close();
            Start();
            TreeNode link = tree.Nodes[1];
            Assert.AreEqual(new object[] { "顶层，链接", "http://top.example/?a=1,2", "id3" }, new object[] { link.Text, link.Tag, link.ToolTipText });
        }

        [Test]
        public void AddLink_ListsFoldersAndAddsUnderChosenOne()
        {
            GlobalVariable.objfrmTree = new FrmFavTree();
            FrmFavAdd add = new FrmFavAdd("新网站", "http://new.example/");
            add.Show();
            ComboBox folders = Find<ComboBox>(add, "icomFold");
            // Only folders are offered, indented two spaces per level below the top; links,
            // including the top-level 顶层链接, are left out.
            Assert.AreEqual(new[] { "链接", "收藏夹栏", "  子文件夹" }, folders.Items.Cast<TreeFolder>().Select(f => f.showName).ToArray());
            Assert.AreEqual("新网站", Find<TextBox>(add, "txtLian").Text);
            // Picks 子文件夹, so the new link should be saved as its second child, after 深链接.
            folders.SelectedIndex = 2;
            Find<Button>(add, "btnNewOK").PerformClick();
            // OK saves the link and disposes the window.
            Assert.IsTrue(add.IsDisposed);
            StringAssert.Contains("2,2-1-,1,1,新网站,http://new.example/,", Read("605030.rar"));
        }

        [Test]
        public void AddLink_NoFolderGoesToTopLevel_CancelAddsNothing()
        {
            // A tree with a single link and no folders, so no folder can be chosen.
            File.WriteAllText(GlobalVariable.favFile, "0,,0,1,顶层链接,http://top.example/,id3\r\n", gb2312);
            GlobalVariable.objfrmTree = new FrmFavTree();
            FrmFavAdd add = new FrmFavAdd("新网站", "http://new.example/");
            add.Show();
            // OK with no folder chosen adds the link at top level, after the existing one.
            Find<Button>(add, "btnNewOK").PerformClick();
            add = new FrmFavAdd("另一个", "http://other.example/");
            add.Show();
            // Cancel adds nothing to the file saved by the first window.
            Find<Button>(add, "btnNewCancel").PerformClick();
            Assert.AreEqual("root\\顶层链接-http://top.example/\r\nroot\\新网站-http://new.example/\r\n", Read("605031.rar"));
        }

        [Test]
        public void AddLink_NewFolderGoesUnderChosenFolder_EmptyNameOrCancelMakesNone()
        {
            GlobalVariable.objfrmTree = new FrmFavTree();
            FrmFavAdd add = new FrmFavAdd("新网站", "http://new.example/");
            add.Show();
            ComboBox folders = Find<ComboBox>(add, "icomFold");
            // Chooses 收藏夹栏 as the parent of any new folder.
            folders.SelectedIndex = 1;
            // This answer creates 新文件夹 under the chosen folder.
            Answer("FrmNewFolder", f => { Find<TextBox>(f, "txtName").Text = "新文件夹"; Find<Button>(f, "btnOK").PerformClick(); });
            Find<Button>(add, "btnNewFolder").PerformClick();
            // OK with an empty name creates no folder.
            Answer("FrmNewFolder", f => Find<Button>(f, "btnOK").PerformClick());
            Find<Button>(add, "btnNewFolder").PerformClick();
            // Cancel discards the typed name.
            Answer("FrmNewFolder", f => { Find<TextBox>(f, "txtName").Text = "不要"; Find<Button>(f, "btnCancel").PerformClick(); });
            Find<Button>(add, "btnNewFolder").PerformClick();
            // The new folder is listed indented under 收藏夹栏, ahead of 子文件夹.
            Assert.AreEqual(new[] { "链接", "收藏夹栏", "  新文件夹", "  子文件夹" }, folders.Items.Cast<TreeFolder>().Select(f => f.showName).ToArray());
            // Closing saves, so the new folder reaches the second file.
            add.Close();
            StringAssert.Contains("root\\收藏夹栏\\新文件夹-\r\n", Read("605031.rar"));
        }

        [Test]
        public void NewFolder_InsideFolder_BesideLink_OrAtTopLevel()
        {
            Start();
            Button newFolder = Find<Button>(edit, "btnNewManager");
            // With a folder selected, the new folder becomes its first child and starts editing.
            Press(tree.Nodes[2].Nodes[1], MouseButtons.Left);
            newFolder.PerformClick();
            Assert.IsTrue(tree.Nodes[2].Nodes[1].Nodes[0].IsEditing);
            // With a link selected through the menu, the new folder goes into the link's parent,
            // ahead of the link.
            Press(tree.Nodes[0].Nodes[0], MouseButtons.Right);
            MenuItem(tree.Nodes[0].Nodes[0], "新建文件夹(W)").PerformClick();
            // With no selection, the new folder goes first at top level.
            tree.SelectedNode = null;
            newFolder.PerformClick();
            Assert.AreEqual("新建文件夹 链接(新建文件夹 示例网站) 顶层链接 收藏夹栏(子链接 子文件夹(新建文件夹 深链接))", Dump(tree.Nodes));
            // New folders get image 0.
            Assert.AreEqual(0, tree.Nodes[0].ImageIndex);
        }

        [Test]
        public void Rename_EditsSelectedNameInPlace()
        {
            Start();
            Press(tree.Nodes[1], MouseButtons.Left);
            Find<Button>(edit, "btnReName").PerformClick();
            Assert.IsTrue(tree.Nodes[1].IsEditing);
            // Types into the tree's label edit box; EndEdit(false) then commits the text.
            tree.Controls.OfType<TextBox>().First().Text = "改名";
            tree.Nodes[1].EndEdit(false);
            Press(tree.Nodes[0], MouseButtons.Right);
            // The menu item starts editing as well, without committing anything.
            MenuItem(tree.Nodes[0], "重命名(M)").PerformClick();
            Assert.IsTrue(tree.Nodes[0].IsEditing);
            edit.Close();
            // Closing saves the committed name 改名 for the top-level link.
            StringAssert.Contains("0,,1,1,改名,", Read("605030.rar"));
        }

        [Test]
        public void Delete_RemovesNodeAndSubtree()
        {
            Start();
            Press(tree.Nodes[0], MouseButtons.Left);
            // Creates a folder under 链接 that stays selected after its default name is committed,
            // so the delete below removes it and the tree is back to SampleTree.
            Find<Button>(edit, "btnNewManager").PerformClick();
            tree.Nodes[0].Nodes[0].EndEdit(false);
            Find<Button>(edit, "btnDel").PerformClick();
            Assert.AreEqual(SampleTree, Dump(tree.Nodes));
            // Deleting a folder takes its whole subtree, here 深链接; no confirmation is expected in
            // this window.
            Press(tree.Nodes[2].Nodes[1], MouseButtons.Left);
            Find<Button>(edit, "btnDel").PerformClick();
            Press(tree.Nodes[0], MouseButtons.Right);
            MenuItem(tree.Nodes[0], "删除(D)").PerformClick();
            // 链接 went through the menu; with 子文件夹 gone, 收藏夹栏 keeps only 子链接.
            Assert.AreEqual("顶层链接 收藏夹栏(子链接)", Dump(tree.Nodes));
        }

        [Test]
        public void Move_PutsNodeUnderChosenFolder_CancelOrNoSelectionMovesNothing()
        {
            Start();
            string message = null;
            // With no selection the move only shows a message and opens no dialog.
            Answer("MessageBoxForm", f => { message = MessageText(f); f.Close(); });
            Find<Button>(edit, "btnMove").PerformClick();
            Assert.AreEqual("请先选择要移动的文件或文件夹！ ", message);

            tree.Nodes[2].Text = "新名字";  // not yet saved: the move dialog must list the tree as it is now
            Press(tree.Nodes[0], MouseButtons.Left);
            // Closing the dialog without OK moves nothing.
            Answer("FrmFavMove", f => f.Close());
            Find<Button>(edit, "btnMove").PerformClick();
            Assert.AreEqual("链接(示例网站) 顶层链接 新名字(子链接 子文件夹(深链接))", Dump(tree.Nodes));

            Press(tree.Nodes[0], MouseButtons.Left);
            string[] listed = null;
            // Selects 新名字 > 子文件夹 in the dialog's own tree and confirms.
            Answer("FrmFavMove", f =>
            {
                TreeView folders = Find<TreeView>(f, "treeView1");
                listed = new[] { Dump(folders.Nodes) };
                folders.SelectedNode = folders.Nodes[1].Nodes[0];
                Find<Button>(f, "btnOK").PerformClick();
            });
            Find<Button>(edit, "btnMove").PerformClick();
            // The dialog lists folders only and shows the unsaved name.
            Assert.AreEqual(new[] { "链接 新名字(子文件夹)" }, listed);
            // 链接 moves together with its child to the end of 子文件夹.
            Assert.AreEqual("顶层链接 新名字(子链接 子文件夹(深链接 链接(示例网站)))", Dump(tree.Nodes));
        }

        [Test]
        public void Paste_EnabledOnlyOnFolderAfterCutOrCopy_MovesOrCopiesSubtree()
        {
            Start();
            TreeNode folder = tree.Nodes[2];
            Press(folder, MouseButtons.Right);
            // Nothing has been cut or copied yet, so paste is disabled even on a folder.
            Assert.IsFalse(MenuItem(folder, "粘贴(P)").Enabled);
            Press(tree.Nodes[0], MouseButtons.Right);
            MenuItem(tree.Nodes[0], "复制(C)").PerformClick();
            Press(tree.Nodes[1], MouseButtons.Right);
            // After a copy, paste stays disabled on a link.
            Assert.IsFalse(MenuItem(tree.Nodes[1], "粘贴(P)").Enabled);
            Press(folder, MouseButtons.Left);
            // A left press alone leaves paste disabled; the right press on the folder below
            // enables it.
            Assert.IsFalse(MenuItem(folder, "粘贴(P)").Enabled);
            Press(folder, MouseButtons.Right);
            MenuItem(folder, "粘贴(P)").PerformClick();
            // Copying keeps the original and appends the copy at the end of the folder.
            Assert.AreEqual("链接(示例网站) 顶层链接 收藏夹栏(子链接 子文件夹(深链接) 链接(示例网站))", Dump(tree.Nodes));

            Press(folder.Nodes[0], MouseButtons.Right);
            // Cutting 子链接 and pasting into 链接 removes it from 收藏夹栏 and appends it to 链接.
            MenuItem(folder.Nodes[0], "剪切(T)").PerformClick();
            Press(tree.Nodes[0], MouseButtons.Right);
            MenuItem(tree.Nodes[0], "粘贴(P)").PerformClick();
            Assert.AreEqual("链接(示例网站 子链接) 顶层链接 收藏夹栏(子文件夹(深链接) 链接(示例网站))", Dump(tree.Nodes));
        }

        [Test]
        public void DragAndDrop_MovesNodeOntoFolder_OntoTopLevelLinkGoesToTopLevel()
        {
            Start();
            // Dropping 示例网站 on the top-level link 顶层链接 puts it at the end of the top level, not
            // under or beside the link.
            Drop(tree.Nodes[0].Nodes[0], tree.Nodes[1]);
            Assert.AreEqual("链接 顶层链接 收藏夹栏(子链接 子文件夹(深链接)) 示例网站", Dump(tree.Nodes));
            // Dropping on a folder appends the node at that folder's end.
            Drop(tree.Nodes[1], tree.Nodes[2].Nodes[1]);
            Assert.AreEqual("链接 收藏夹栏(子链接 子文件夹(深链接 顶层链接)) 示例网站", Dump(tree.Nodes));
            TreeNode deep = tree.Nodes[1].Nodes[1].Nodes.Add("三").Nodes.Add("四").Nodes.Add("五");
            // Gives 五 image 0, the image new folders get, so the last drop aims at a folder.
            deep.ImageIndex = 0;
            tree.ExpandAll();
            // Dropping 收藏夹栏 on itself or on its own descendant 五 must leave the tree unchanged.
            Drop(tree.Nodes[1], tree.Nodes[1]);
            Drop(tree.Nodes[1], deep);
            Assert.AreEqual("链接 收藏夹栏(子链接 子文件夹(深链接 顶层链接 三(四(五)))) 示例网站", Dump(tree.Nodes));
        }

        void Drop(TreeNode node, TreeNode target)
        {
            // DragEventArgs carries screen coordinates, so the point inside the target's bounds is
            // converted from tree coordinates.
            Point drop = tree.PointToScreen(new Point(target.Bounds.X + 2, target.Bounds.Y + 2));
            // The dragged TreeNode itself is the drag data.
            DragEventArgs e = new DragEventArgs(new DataObject(node), 0, drop.X, drop.Y, DragDropEffects.Move, DragDropEffects.Move);
            Call(GlobalVariable.objfrmTree, "treeView1_DragDrop", tree, e);
        }

        [Test]
        public void Properties_LinkShowsNameAndUrl_FolderShowsFolder()
        {
            Start();
            string[] shown = null;
            Answer("MessageBoxForm", f => { shown = new[] { f.Text, MessageText(f) }; f.Close(); });
            Press(tree.Nodes[1], MouseButtons.Right);
            MenuItem(tree.Nodes[1], "属性(R)").PerformClick();
            // For a link the title is the name plus 属性, and the text is the name with the URL on
            // the next line.
            Assert.AreEqual(new[] { "顶层链接 属性", "顶层链接\r\nURL：http://top.example/" }, shown);
            Answer("MessageBoxForm", f => { shown = new[] { f.Text, MessageText(f) }; f.Close(); });
            Press(tree.Nodes[0].Nodes[0], MouseButtons.Right);
            MenuItem(tree.Nodes[0].Nodes[0], "属性(R)").PerformClick();
            Assert.AreEqual(new[] { "示例网站 属性", "示例网站\r\nURL：http://example.com/" }, shown);
            Answer("MessageBoxForm", f => { shown = new[] { f.Text, MessageText(f) }; f.Close(); });
            Press(tree.Nodes[0], MouseButtons.Right);
            MenuItem(tree.Nodes[0], "属性(R)").PerformClick();
            // For a folder the text is just 文件夹.
            Assert.AreEqual(new[] { "链接 属性", "文件夹" }, shown);
        }

        [Test]
        public void Favorites_AddView_AddsLinkUnderSelectedFolderOrTopLevel_NewFolder_Toggle()
        {
            // Add view for the name 名,称 and its URL; its tree starts hidden.
            FrmFavorites fav = new FrmFavorites(0, "名,称", "http://new.example/");
            fav.Show();
            TreeView favTree = Find<TreeView>(fav, "treeView1");
            Button expand = Find<Button>(fav, "btnNewFound");
            Assert.IsFalse(favTree.Visible);
            expand.PerformClick();
            // The toggle shows the tree and changes the button label to 创建到(C) <<.
            Assert.AreEqual("创建到(C) <<", expand.Text);
            Assert.IsTrue(favTree.Visible);
            Assert.AreEqual(SampleTree, Dump(favTree.Nodes));
            favTree.SelectedNode = favTree.Nodes[0];
            // New folder under the selected 链接; the tree keeps the comma, but the saved line has a
            // full-width comma.
            Answer("FrmNewFolder", f => { Find<TextBox>(f, "txtName").Text = "新,文件夹"; Find<Button>(f, "btnOK").PerformClick(); });
            Find<Button>(fav, "btnNewFolder").PerformClick();
            // Closing the dialog without OK creates no folder.
            Answer("FrmNewFolder", f => f.Close());
            Find<Button>(fav, "btnNewFolder").PerformClick();
            favTree.SelectedNode = favTree.Nodes[2];
            // A checked box makes the saved URL end in -True; the unchecked second window below
            // gives -False.
            Find<CheckBox>(fav, "checkBox1").Checked = true;
            Find<Button>(fav, "btnNewOK").PerformClick();
            Assert.AreEqual("链接(新,文件夹 示例网站) 顶层链接 收藏夹栏(子链接 子文件夹(深链接) 名，称)", Dump(favTree.Nodes));
            StringAssert.Contains("1,0-,0,0,新，文件夹," + Environment.NewLine, Read("605030.rar"));
            StringAssert.Contains("1,2-,2,1,名，称,http://new.example/-True" + Environment.NewLine, Read("605030.rar"));

            fav = new FrmFavorites(0, "顶层", "http://top2.example/");
            fav.Show();
            Find<Button>(fav, "btnNewFound").PerformClick();
            // A left mouse-up at (5, 250), a point the test expects to hit no node, so the link is
            // saved at top level as the fourth entry.
            Call(fav, "treeView1_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 1, 5, 250, 0));
            Find<Button>(fav, "btnNewOK").PerformClick();
            StringAssert.EndsWith("0,,3,1,顶层,http://top2.example/-False" + Environment.NewLine, Read("605030.rar"));
            fav = new FrmFavorites(0, "取消的", "http://x.example/");
            fav.Show();
            // Cancel saves nothing.
            Find<Button>(fav, "btnNewCancel").PerformClick();
            StringAssert.DoesNotContain("取消的", Read("605030.rar"));
        }

        [Test]
        public void Favorites_OrganizeView_NewFolderRenameDeleteMove()
        {
            FrmFavorites fav = new FrmFavorites(2);
            fav.Show();
            TreeView favTree = Find<TreeView>(fav, "treeView1");
            favTree.SelectedNode = favTree.Nodes[2].Nodes[1];
            Find<Button>(fav, "btnNewManager").PerformClick();
            Assert.IsTrue(favTree.Nodes[2].Nodes[1].Nodes[0].IsEditing);
            // EndEdit(true) cancels the edit, so the folder keeps its default name 新建文件夹, as the
            // saved file later shows.
            favTree.Nodes[2].Nodes[1].Nodes[0].EndEdit(true);
            favTree.SelectedNode = favTree.Nodes[1];
            Find<Button>(fav, "btnReName").PerformClick();
            Assert.IsTrue(favTree.Nodes[1].IsEditing);
            favTree.Nodes[1].EndEdit(true);
            favTree.SelectedNode = favTree.Nodes[0];
            // Double-clicking also starts editing the selected node.
            Call(fav, "treeView1_DoubleClick", favTree, EventArgs.Empty);
            Assert.IsTrue(favTree.Nodes[0].IsEditing);
            favTree.Nodes[0].EndEdit(true);

            favTree.SelectedNode = favTree.Nodes[1];
            // Answering No keeps 顶层链接 and Yes deletes it; setting DialogResult closes the modal
            // box.
            Answer("MessageBoxForm", f => f.DialogResult = DialogResult.No);
            Find<Button>(fav, "btnDel").PerformClick();
            Answer("MessageBoxForm", f => f.DialogResult = DialogResult.Yes);
            Find<Button>(fav, "btnDel").PerformClick();
            Assert.AreEqual("链接(示例网站) 收藏夹栏(子链接 子文件夹(新建文件夹 深链接))", Dump(favTree.Nodes));

            favTree.SelectedNode = favTree.Nodes[0];
            // The dialog's folder tree here is 链接 收藏夹栏(子文件夹(新建文件夹)), so this picks 新建文件夹.
            Answer("FrmFavMove", f =>
            {
                TreeView folders = Find<TreeView>(f, "treeView1");
                folders.SelectedNode = folders.Nodes[1].Nodes[0].Nodes[0];
                Find<Button>(f, "btnOK").PerformClick();
            });
            Find<Button>(fav, "btnMove").PerformClick();
            Assert.AreEqual("收藏夹栏(子链接 子文件夹(新建文件夹(链接(示例网站)) 深链接))", Dump(favTree.Nodes));
            favTree.SelectedNode = favTree.Nodes[0];
            // Choosing 收藏夹栏 as the target for 收藏夹栏 itself leaves the tree unchanged.
            Answer("FrmFavMove", f =>
            {
                TreeView folders = Find<TreeView>(f, "treeView1");
                folders.SelectedNode = folders.Nodes[0];
                Find<Button>(f, "btnOK").PerformClick();
            });
            Find<Button>(fav, "btnMove").PerformClick();
            Assert.AreEqual("收藏夹栏(子链接 子文件夹(新建文件夹(链接(示例网站)) 深链接))", Dump(favTree.Nodes));
            favTree.SelectedNode = null;
            string message = null;
            Answer("MessageBoxForm", f => { message = MessageText(f); f.Close(); });
            Find<Button>(fav, "btnMove").PerformClick();
            Assert.AreEqual("请先选择要移动的文件或文件夹！ ", message);

            fav.Close();
            // Saved in pre-order with the moved subtree two levels deeper; line endings are
            // normalized before comparing.
            Assert.AreEqual("0,,0,0,收藏夹栏,\n1,0-,0,1,子链接,http://sub.example/\n1,0-,1,0,子文件夹,\n2,0-1-,0,0,新建文件夹,\n" +
                "3,0-1-0-,0,0,链接,\n4,0-1-0-0-,0,1,示例网站,http://example.com/\n2,0-1-,1,1,深链接,http://deep.example/\n", Read("605030.rar").Replace(Environment.NewLine, "\n"));
            StringAssert.StartsWith("root\\收藏夹栏-" + Environment.NewLine, Read("605031.rar"));
            // The organize window from Main loads the same saved tree.
            Start();
            Assert.AreEqual("收藏夹栏(子链接 子文件夹(新建文件夹(链接(示例网站)) 深链接))", Dump(tree.Nodes));
        }
    }
}
