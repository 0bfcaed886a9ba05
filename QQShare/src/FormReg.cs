/*
 * Registration dialog. It shows the registration code and the current activation state, both read
 * from CoreInterface. It then submits a typed activation code to CoreInterface.Reg and shows the
 * resulting end date. Validation failures and errors leave the dialog open, and only a successful
 * activation closes it with OK.
 */
using System;
using System.Windows.Forms;

namespace QQShare
{
    public partial class FormReg : Form
    {
        public FormReg()
        {
            InitializeComponent();
            txt_regCode.Text = CoreInterface.GetRegCode();
            // Only when activated does the label turn green and show the end date; otherwise the
            // designer's red 未激活 text stays.
            if (CoreInterface.IsReg())
            {
                lb_regState.Text = string.Format("程序已激活，到期时间：{0:yyyy-MM-dd}", CoreInterface.GetEndTime());
                lb_regState.ForeColor = System.Drawing.Color.Green;
            }
        }

        private void btn_active_Click(object sender, EventArgs e)
        {
            try
            {
                btn_active.Enabled = false;
                string activCode = txt_activCode.Text.Trim();
                if (string.IsNullOrEmpty(activCode))
                {
                    MsgBox.MsgBoxShowWarning("请输入激活码。", Program.SoftName);
                    return;
                }
                // A false result keeps the dialog open so the code can be corrected.
                if (!CoreInterface.Reg(activCode))
                {
                    MsgBox.MsgBoxShowError("激活失败，激活码无效。", Program.SoftName);
                    return;
                }
                MsgBox.MsgBoxShowInfo(string.Format("激活成功，到期时间：{0:yyyy-MM-dd}。", CoreInterface.GetEndTime()), Program.SoftName);
                // Setting DialogResult closes the modal dialog, which returns OK.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                LogHelper.Error("激活出错！", ex);
                MsgBox.MsgBoxShowError("对不起，激活出错！", Program.SoftName);
            }
            finally
            {
                btn_active.Enabled = true;
            }
        }
    }
}
