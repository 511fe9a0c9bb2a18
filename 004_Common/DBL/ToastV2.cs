using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DBL
{
    /// <summary>Toast messages; a class, so that code importing DBL can name ToastV2.ToastType.</summary>
    public static class ToastV2
    {
        public enum ToastType
        {
            Info, Information = Info, ToastMessage = Info, Defult = Info,
            Success, SUCCESS = Success, Succes = Success, success = Success,
            Warning, warning = Warning, Attention = Warning,
            Error, error = Error, ERROR = Error, Danger = Error, WRONG = Error
        }

        /// <summary>Auto closes after a few seconds, Click when clicked, Manual through its close button.</summary>
        public enum ToastCloseMode { Auto, Click, Manual }

        /// <summary>Shows short messages as small windows stacked at the bottom-right of the screen.</summary>
        public static class ToastManager
        {
            static readonly List<Form> Open = new List<Form>();

            public static void Show(string title, string message, ToastType icon = ToastType.Info, Image image = null,
                bool playSound = false, Action onClick = null, ToastCloseMode closeMode = ToastCloseMode.Auto)
            {
                Color back = icon == ToastType.Success ? Color.SeaGreen : icon == ToastType.Warning ? Color.DarkOrange
                    : icon == ToastType.Error ? Color.Firebrick : Color.SteelBlue;
                var frm = new Form
                {
                    FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, TopMost = true,
                    StartPosition = FormStartPosition.Manual, Size = new Size(360, 90), BackColor = back
                };
                var lbl = new Label
                {
                    Dock = DockStyle.Fill, ForeColor = Color.White, Padding = new Padding(8), Image = image,
                    ImageAlign = ContentAlignment.MiddleLeft, RightToLeft = RightToLeft.Yes,
                    Text = string.IsNullOrEmpty(title) ? message : title + Environment.NewLine + message
                };
                frm.Controls.Add(lbl);
                EventHandler clicked = (s, e) => { onClick?.Invoke(); if (closeMode == ToastCloseMode.Click) frm.Close(); };
                lbl.Click += clicked;
                if (closeMode == ToastCloseMode.Manual)
                {
                    var close = new Label { Text = "×", Dock = DockStyle.Right, Width = 24, ForeColor = Color.White };
                    close.Click += (s, e) => frm.Close();
                    frm.Controls.Add(close);
                }
                else if (closeMode == ToastCloseMode.Auto)
                {
                    var timer = new Timer { Interval = 4000 };
                    timer.Tick += (s, e) => { timer.Dispose(); frm.Close(); };
                    timer.Start();
                }
                if (playSound)
                    System.Media.SystemSounds.Asterisk.Play();
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                frm.Location = new Point(area.Right - frm.Width - 10, area.Bottom - (frm.Height + 10) * (Open.Count + 1));
                frm.FormClosed += (s, e) => Open.Remove(frm);
                Open.Add(frm);
                frm.Show();
            }
        }
    }
}
