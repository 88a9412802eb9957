using System;
using System.Drawing;
using System.Windows.Forms;
namespace MonitorClient.ComponentUI
{
    /// <summary>
    /// 消息框 in the programs' own look: a FormEx with the icon, the text and one ButtonEx for
    /// each answer that buttons offers. Show returns the DialogResult of the button clicked
    /// (Cancel when the box is closed from its title bar). buttonTexts, where given, replace the
    /// captions of the buttons in order.
    /// </summary>
    public class MessageBoxEx : FormEx
    {
        private const int Pad = 16;
        private const int ButtonGap = 10;
        private static readonly Size ButtonSize = new Size(80, 26);

        private MessageBoxEx(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, string[] buttonTexts)
        {
            Text = caption ?? string.Empty;
            MaximizeBox = false;
            MinimizeBox = false;
            CanResize = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            pnlContainer.BackColor = Color.FromArgb(234, 247, 254);

            Icon systemIcon = IconOf(icon);
            int textLeft = systemIcon == null ? Pad : Pad + 32 + 12;
            string message = text ?? string.Empty;
            Size textSize = TextRenderer.MeasureText(message, Font, new Size(360, 0), TextFormatFlags.WordBreak);
            int contentHeight = Math.Max(systemIcon == null ? 0 : 32, textSize.Height);

            DialogResult[] results = ResultsOf(buttons);
            int buttonsWidth = results.Length * ButtonSize.Width + (results.Length - 1) * ButtonGap;
            int width = Math.Max(240, Math.Max(textLeft + textSize.Width + Pad, buttonsWidth + Pad * 2));
            int buttonTop = Pad + contentHeight + Pad;
            ClientSize = new Size(width + 2, TitleHeight + buttonTop + ButtonSize.Height + 12 + 1);

            if (systemIcon != null)
            {
                PictureBox picture = new PictureBox();
                picture.Image = systemIcon.ToBitmap();
                picture.SizeMode = PictureBoxSizeMode.CenterImage;
                picture.Bounds = new Rectangle(Pad, Pad + (contentHeight - 32) / 2, 32, 32);
                pnlContainer.Controls.Add(picture);
            }
            Label label = new Label();
            label.Name = "lblText";
            label.Text = message;
            label.BackColor = Color.Transparent;
            label.Bounds = new Rectangle(textLeft, Pad + (contentHeight - textSize.Height) / 2, textSize.Width + 4, textSize.Height);
            pnlContainer.Controls.Add(label);

            int left = (width - buttonsWidth) / 2;
            for (int i = 0; i < results.Length; i++)
            {
                ButtonEx button = new ButtonEx();
                button.Name = "btn" + results[i];
                button.Caption = buttonTexts != null && i < buttonTexts.Length && buttonTexts[i] != null ? buttonTexts[i] : CaptionOf(results[i]);
                button.DialogResult = results[i];
                button.Bounds = new Rectangle(left + i * (ButtonSize.Width + ButtonGap), buttonTop, ButtonSize.Width, ButtonSize.Height);
                button.TabIndex = i;
                pnlContainer.Controls.Add(button);
                if (i == (int)defaultButton / 0x100)
                    AcceptButton = button;
                if (results[i] == DialogResult.Cancel || results.Length == 1)
                    CancelButton = button;
            }
            if (AcceptButton == null)
                AcceptButton = (IButtonControl)pnlContainer.Controls["btn" + results[0]];
            ActiveControl = (Control)AcceptButton;
        }

        public static DialogResult Show(string text)
        {
            return Show(text, string.Empty, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, null);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, string[] buttonTexts)
        {
            using (MessageBoxEx box = new MessageBoxEx(text, caption, buttons, icon, defaultButton, buttonTexts))
                return box.ShowDialog();
        }

        private static DialogResult[] ResultsOf(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }

        private static string CaptionOf(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Cancel: return "取消";
                case DialogResult.Abort: return "中止";
                case DialogResult.Retry: return "重试";
                case DialogResult.Ignore: return "忽略";
                case DialogResult.Yes: return "是";
                case DialogResult.No: return "否";
                default: return "确定";
            }
        }

        private static Icon IconOf(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                default: return null;
            }
        }
    }
}
