// Stand-in for the Infragistics controls, which no registry here serves: label, panel, message
// box and tool tip managers, built on WinForms.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public class UltraLabel : Label
    {
        private Appearance appearance = new Appearance();

        public Appearance Appearance
        {
            get => appearance;
            set { appearance = value; value.ApplyTo(this); }
        }
    }

    public class UltraPanel : Panel
    {
        public UltraPanel()
        {
            Controls.Add(ClientArea);
        }

        public Panel ClientArea { get; } = new Panel { Dock = DockStyle.Fill };
    }
}

namespace Infragistics.Win.UltraMessageBox
{
    public class UltraMessageBoxManager : Component
    {
        public UltraMessageBoxManager(IContainer container)
        {
            container.Add(this);
        }

        public Control ContainingControl { get; set; }
        public int MaximumWidth { get; set; }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    /// <summary>
    /// This stub shows no tool tips, unlike the real manager, which shows those set for its
    /// controls.
    /// </summary>
    public class UltraToolTipManager : Component
    {
        public UltraToolTipManager(IContainer container)
        {
            container.Add(this);
        }

        public Control ContainingControl { get; set; }
    }
}
