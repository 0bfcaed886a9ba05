/*
 * Wraps MessageBox.Show so each prompt has a single OK button and an icon for its severity: error,
 * warning or information. Callers pass Program.SoftName as the caption.
 */
using System.Windows.Forms;

namespace QQShare
{
    public class MsgBox
    {
        public static void MsgBoxShowError(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void MsgBoxShowWarning(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void MsgBoxShowInfo(string text, string caption)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
