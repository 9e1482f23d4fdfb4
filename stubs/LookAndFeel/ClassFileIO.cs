// Stand-in for the LookAndFeel library's file helper, which no registry serves: the standard
// save and open file dialogs with the caller's filter.
using System.Windows.Forms;

namespace LookAndFeel
{
    public class ClassFileIO
    {
        public DialogResult ShowDialogGetSaveFileName(out string fileName, string filter)
        {
            return ShowDialog(new SaveFileDialog(), out fileName, filter);
        }

        public DialogResult ShowDialogGetOpenFileName(out string fileName, string filter)
        {
            return ShowDialog(new OpenFileDialog(), out fileName, filter);
        }

        private static DialogResult ShowDialog(FileDialog dialog, out string fileName, string filter)
        {
            using (dialog)
            {
                dialog.Filter = filter;
                DialogResult result = dialog.ShowDialog();
                fileName = dialog.FileName;
                return result;
            }
        }
    }
}
