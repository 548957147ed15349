// Stand-in for the Sunny.UI control library, which is not served here: only the members this program uses, on plain WinForms controls.
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>A plain Form with Sunny's wait form, tips and message dialogs.</summary>
    public class UIForm : Form
    {
        MessageWindow wait;

        public Rectangle ZoomScaleRect { get; set; }

        /// <summary>Shows a small non-modal waiting window over this form, or changes its text if one is shown.</summary>
        public void ShowWaitForm(string desc) => wait = UIMessages.ShowWait(this, wait, desc);

        /// <summary>Closes the waiting window; does nothing when none is shown.</summary>
        public void HideWaitForm() => UIMessages.HideWait(ref wait);

        /// <summary>A short-lived non-modal message window, closed after <paramref name="delay"/> ms.</summary>
        public void ShowErrorTip(string text, int delay = 1000, bool floating = false) => UIMessages.Tip(this, "ErrorTip", text, delay);
        public void ShowWarningTip(string text, int delay = 1000, bool floating = false) => UIMessages.Tip(this, "WarningTip", text, delay);
        public void ShowSuccessTip(string text, int delay = 1000, bool floating = false) => UIMessages.Tip(this, "SuccessTip", text, delay);

        /// <summary>A modal message box (not shown, only recorded, under UIMessages.AutoAnswer).</summary>
        public void ShowErrorDialog(string msg, bool showMask = false) => UIMessages.Dialog(this, "ErrorDialog", msg, "错误", MessageBoxIcon.Error);
        public void ShowWarningDialog(string msg, bool showMask = false) => UIMessages.Dialog(this, "WarningDialog", msg, "警告", MessageBoxIcon.Warning);
        public void ShowSuccessDialog(string msg, bool showMask = false) => UIMessages.Dialog(this, "SuccessDialog", msg, "提示", MessageBoxIcon.Information);

        /// <summary>OK/Cancel question; true on OK.</summary>
        public bool ShowAskDialog(string msg) => UIMessages.Ask(this, msg);

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            HideWaitForm();
            base.OnFormClosed(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) HideWaitForm();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// A Form meant to be hosted inside another window (the host sets TopLevel = false,
    /// FormBorderStyle None and Dock Fill), with the same helpers as UIForm.
    /// </summary>
    public class UIPage : UIForm
    {
        public bool AllowShowTitle { get; set; }
        public bool ShowTitle { get; set; }
        public int Symbol { get; set; }
    }

    public static class UIInputDialog
    {
        /// <summary>
        /// A modal form with <paramref name="desc"/>, a text box holding <paramref name="value"/>,
        /// OK and Cancel. True on OK (refused while empty when <paramref name="checkEmpty"/>), and
        /// then <paramref name="value"/> is the typed text.
        /// </summary>
        public static bool InputStringDialog(Form owner, ref string value, bool checkEmpty = true, string desc = "请输入字符串：", bool showMask = true)
            => UIMessages.Input(owner, ref value, checkEmpty, desc);
    }
}
