/*
 * Shows a window listing group names on one side and every search keyword of those groups on the
 * other, both filled from Info.NoObf.Setting. Dropping a group in the group list moves that group
 * and the post at the same index to the drop position, writes the settings, then, once written,
 * re-reads them and rebuilds the keyword list. The save button writes and re-reads the settings but rebuilds neither
 * list.
 */
using CommonLibrary.Info.NoObf;
using WinFormsLibrary.Lib;

namespace KinWriter.Forms
{
    public partial class KeywordOrderForm : Form
    {
        public KeywordOrderForm()
        {
            InitializeComponent();

            mGroupOrderListBox.MouseDown += mGroupOrderListBox_MouseDown;
            mGroupOrderListBox.DragDrop += mGroupOrderListBox_DragDrop;
            mGroupOrderListBox.DragOver += mGroupOrderListBox_DragOver;
            StartPosition = FormStartPosition.CenterParent;
            mGroupOrderListBox.AllowDrop = true;

            InitPosition();

            // Names are added in Groups order, so a list box index is also a Groups and Posts
            // index, which the drop handler relies on.
            foreach (var item in Info.NoObf.Setting.Groups)
                mGroupOrderListBox.Items.Add(item.Name);

            mKeywordOrderListBox_Reload();

        }
        private void mKeywordOrderListBox_Reload()
        {
            // Re-reads the settings first; on failure the keyword list keeps its old contents.
            if (!Info.NoObf.Setting.Read())
            {
                MessageBox.Show("리로드 실패");
                return;
            }

            // Keywords are appended group by group, so their order follows the current group
            // order.
            mKeywordOrderListBox.Items.Clear();
            foreach (var item in Info.NoObf.Setting.Groups)
                mKeywordOrderListBox.Items.AddRange(item.SearchKeywords);
        }

        private void mGroupOrderListBox_MouseDown(object? sender, MouseEventArgs e)
        {
            if (mGroupOrderListBox.SelectedItem == null)
                return;

            // Starts a move drag carrying the selected name; the drop handler moves the selection
            // once the dragged data is that name.
            mGroupOrderListBox.DoDragDrop(mGroupOrderListBox.SelectedItem, DragDropEffects.Move);
        }

        private void mGroupOrderListBox_DragOver(object? sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        private void mGroupOrderListBox_DragDrop(object? sender, DragEventArgs e)
        {
            Point location = mGroupOrderListBox.PointToClient(new Point(e.X, e.Y));
            int index = mGroupOrderListBox.IndexFromPoint(location);

            // A drop below the last item gives -1, so the group goes to the end; with four groups
            // it lands at index 3.
            if (index < 0)
                index = mGroupOrderListBox.Items.Count - 1;

            var item = mGroupOrderListBox.SelectedItem;
            // Only the selected group's own drag is taken; outside data such as a file is left.
            if (item == null || !item.Equals(e.Data?.GetData(typeof(string))))
                return;
            // Read before Remove, which changes the selection.
            var move = mGroupOrderListBox.SelectedIndex;

            mGroupOrderListBox.Items.Remove(item);
            mGroupOrderListBox.Items.Insert(index, item);

            // The group and the post at the old index move together so each group stays paired
            // with its post.
            var GroupValue = CommonLibrary.Lib.Common.EnvironmentLib.DeepClone(Info.NoObf.Setting.Groups[move]);
            Info.NoObf.Setting.Groups.RemoveAt(move);
            Info.NoObf.Setting.Groups.Insert(index, GroupValue);

            var PostValue = CommonLibrary.Lib.Common.EnvironmentLib.DeepClone(Info.NoObf.Setting.Posts[move]);
            Info.NoObf.Setting.Posts.RemoveAt(move);
            Info.NoObf.Setting.Posts.Insert(index, PostValue);

            // When writing fails the new order stays in memory, matching the group list, for the
            // save button to write again; re-reading the file would bring back the old order.
            if (!Info.NoObf.Setting.Write())
            {
                MessageBox.Show("저장 실패!");
                return;
            }

            mKeywordOrderListBox_Reload();
        }


        private void mSaveBtn_Click(object sender, EventArgs e)
        {
            if (Info.NoObf.Setting.Write())
            {
                // Reads back what was just written, so a read failure is reported apart from a
                // write failure.
                if (Info.NoObf.Setting.Read())
                {
                    MessageBox.Show("저장 완료");
                }
                else
                {
                    MessageBox.Show("리로드 실패!");
                }
            }
            else
                MessageBox.Show("저장 실패!");
        }

        private void mCloseBtn_Click(object sender, EventArgs e)
        {
            Close();
        }



        private void InitPosition()
        {
            // Places the label relative to the keyword list.
            mKeywordLabel.Location = WinFormsLibrary.Lib.Forms.CalLabelPosForTextEdit(mKeywordLabel, mKeywordOrderListBox);

        }
    }
}
