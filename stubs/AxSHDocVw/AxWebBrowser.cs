// Stand-in for Internet Explorer's ActiveX browser control (AxSHDocVw.AxWebBrowser): Mono has no
// ActiveX hosting (its AxHost throws), so this plain control only shows the address it was asked
// to open; no page is fetched or rendered.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxSHDocVw
{
   public class AxWebBrowser : Control, ISupportInitialize
   {
      public AxWebBrowser()
      {
         SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
         BackColor = SystemColors.Window;
      }

      [Browsable(false)]
      public ContainerControl ContainingControl { get; set; }

      [Browsable(false)]
      public AxHost.State OcxState { get; set; }

      public void Navigate(string url, ref object flags, ref object targetFrameName, ref object postData, ref object headers)
      {
         Text = "Address: " + url;
         Invalidate();
      }

      void ISupportInitialize.BeginInit() { }
      void ISupportInitialize.EndInit() { }

      protected override void OnPaint(PaintEventArgs e)
      {
         base.OnPaint(e);
         TextRenderer.DrawText(e.Graphics, Text + Environment.NewLine
            + "(browser stand-in: the page is not loaded, Internet Explorer's control is not available here)",
            Font, new Rectangle(8, 8, Width - 16, Height - 16), ForeColor, TextFormatFlags.WordBreak);
      }
   }
}
