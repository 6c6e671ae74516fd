// Stand-in for the Infragistics controls, which no registry here serves: the Infragistics.Win
// types that this program uses, built on WinForms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win
{
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; }
        public Color BorderColor { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public TextTrimming TextTrimming { get; set; }

        // Gives the control that this appearance is set on its colours and text alignment.
        internal void ApplyTo(Control control)
        {
            if (!BackColor.IsEmpty)
                control.BackColor = BackColor;
            if (!ForeColor.IsEmpty)
                control.ForeColor = ForeColor;
            if (control is Label label)
                label.TextAlign = (ContentAlignment)Enum.Parse(typeof(ContentAlignment), (TextVAlignAsString ?? "Top") + (TextHAlignAsString ?? "Left"));
            else if (control is TextBox textBox && TextHAlignAsString != null)
                textBox.TextAlign = (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), TextHAlignAsString);
        }
    }

    public enum TextTrimming { None, EllipsisCharacter }

    public enum UIElementBorderStyle { Default, None }

    public enum EmbeddableElementDisplayStyle { Default, Office2007 }

    public enum TextRenderingMode { Default, GDIPlus }

    public class BeforeExitEditModeEventArgs : CancelEventArgs { }

    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
}
