// Stand-in for the Sunny.UI control library, which is not served here: only the members this program uses, on plain WinForms controls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    /// <summary>
    /// The stand-in's own record of the messages that UIForm, UIPage and UIInputDialog show, so
    /// that tests can see them. Kinds: "WaitForm", "ErrorTip", "WarningTip", "SuccessTip",
    /// "ErrorDialog", "WarningDialog", "SuccessDialog", "AskDialog", "InputDialog".
    /// </summary>
    public static class UIMessages
    {
        /// <summary>
        /// Null (the default): dialogs are real modal MessageBoxes and input forms. Set: no dialog
        /// is shown, the message is only recorded, ShowAskDialog and InputStringDialog answer
        /// with this value (OK/Yes when true).
        /// </summary>
        public static bool? AutoAnswer { get; set; }

        /// <summary>Under AutoAnswer = true, the text that InputStringDialog "types"; null leaves the value as it was.</summary>
        public static string AutoInput { get; set; }

        /// <summary>Kind of the last tip or dialog (the wait form does not count).</summary>
        public static string LastKind { get; private set; }

        /// <summary>Text of the last tip or dialog (the wait form does not count).</summary>
        public static string LastMessage { get; private set; }

        /// <summary>Raised with (kind, text) for every wait form, tip and dialog, before it shows.</summary>
        public static event Action<string, string> Shown;

        /// <summary>Forgets LastKind and LastMessage.</summary>
        public static void Reset() { LastKind = null; LastMessage = null; }

        internal static void Record(string kind, string text)
        {
            if (kind != "WaitForm") { LastKind = kind; LastMessage = text; }
            Shown?.Invoke(kind, text);
        }

        static IWin32Window OwnerOf(Control host)
        {
            Control top = host?.TopLevelControl ?? host;
            return top != null && top.Visible && !top.IsDisposed ? top : null;
        }

        internal static MessageWindow ShowWait(Control host, MessageWindow current, string text)
        {
            Record("WaitForm", text);
            if (current != null && !current.IsDisposed) { current.Message = text; return current; }
            var w = new MessageWindow(text, Color.FromArgb(80, 160, 255), "UIWaitForm");
            w.ShowOver(host);
            return w;
        }

        internal static void HideWait(ref MessageWindow wait)
        {
            if (wait == null) return;
            if (!wait.IsDisposed) { wait.Close(); wait.Dispose(); }
            wait = null;
        }

        internal static void Tip(Control host, string kind, string text, int delay)
        {
            Record(kind, text);
            Color back = kind == "ErrorTip" ? Color.FromArgb(230, 80, 80)
                : kind == "WarningTip" ? Color.FromArgb(220, 155, 40) : Color.FromArgb(110, 190, 40);
            var w = new MessageWindow(text, back, "UITipForm");
            var timer = new Timer { Interval = Math.Max(delay, 1) };
            // Close alone is ignored under Mono while a modal dialog is up, so the window is also disposed.
            timer.Tick += (s, e) => { timer.Dispose(); if (!w.IsDisposed) { w.Close(); w.Dispose(); } };
            w.FormClosed += (s, e) => timer.Dispose();
            w.ShowOver(host);
            timer.Start();
        }

        internal static void Dialog(Control host, string kind, string text, string caption, MessageBoxIcon icon)
        {
            Record(kind, text);
            if (AutoAnswer.HasValue) return;
            MessageBox.Show(OwnerOf(host), text, caption, MessageBoxButtons.OK, icon);
        }

        internal static bool Ask(Control host, string text)
        {
            Record("AskDialog", text);
            if (AutoAnswer.HasValue) return AutoAnswer.Value;
            return MessageBox.Show(OwnerOf(host), text, "询问", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
        }

        internal static bool Input(Form owner, ref string value, bool checkEmpty, string desc)
        {
            Record("InputDialog", desc);
            if (AutoAnswer.HasValue)
            {
                if (!AutoAnswer.Value) return false;
                string typed = AutoInput ?? value;
                // As with the interactive form: OK is refused while the box is empty and checkEmpty is set.
                if (checkEmpty && string.IsNullOrEmpty(typed)) return false;
                value = typed;
                return true;
            }
            using (var f = new Form { Text = "输入", FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false,
                ShowInTaskbar = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(400, 140) })
            {
                var label = new Label { Text = desc, Location = new Point(12, 12), Size = new Size(376, 24) };
                var box = new TextBox { Text = value ?? "", Location = new Point(12, 42), Width = 376 };
                var ok = new Button { Text = "确定", Location = new Point(212, 90), Size = new Size(80, 32) };
                var cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(308, 90), Size = new Size(80, 32) };
                f.Controls.AddRange(new Control[] { label, box, ok, cancel });
                f.AcceptButton = ok; f.CancelButton = cancel;
                ok.Click += (s, e) =>
                {
                    if (checkEmpty && box.Text.Length == 0) { label.ForeColor = Color.Red; box.Focus(); }
                    else f.DialogResult = DialogResult.OK;
                };
                if (f.ShowDialog(OwnerOf(owner)) != DialogResult.OK) return false;
                value = box.Text;
                return true;
            }
        }
    }

    /// <summary>A small borderless window with one line of text: the wait form and the tips.</summary>
    internal sealed class MessageWindow : Form
    {
        readonly Label label;

        public MessageWindow(string text, Color back, string name)
        {
            Name = name;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            BackColor = back;
            label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, ForeColor = Color.White,
                Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f), Text = text ?? "" };
            Controls.Add(label);
            Size = Measure(label.Text);
        }

        Size Measure(string text)
        {
            Size m = TextRenderer.MeasureText(text, label.Font);
            return new Size(Math.Min(Math.Max(m.Width + 48, 220), 800), Math.Max(m.Height + 30, 56));
        }

        protected override bool ShowWithoutActivation => true;

        public string Message
        {
            get => label.Text;
            set { label.Text = value ?? ""; Size = Measure(label.Text); Refresh(); }
        }

        /// <summary>Shows the window, centred over the host's window (or the screen), and paints it now.</summary>
        public void ShowOver(Control host)
        {
            Control top = host?.TopLevelControl ?? host;
            Rectangle area = top != null && top.Visible && !top.IsDisposed
                ? top.RectangleToScreen(top.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.X + (area.Width - Width) / 2, area.Y + (area.Height - Height) / 2);
            // Mono gives a newly shown window the keyboard focus whatever ShowWithoutActivation says:
            // hand it back to the control that had it, so typing (or a barcode scan) goes on there.
            Control focused = top as ContainerControl;
            while (focused is ContainerControl cc && cc.ActiveControl != null) focused = cc.ActiveControl;
            Show();
            Refresh();
            if (focused != null && focused != top && focused.CanFocus) { (top as Form)?.Activate(); focused.Focus(); }
        }
    }
}
