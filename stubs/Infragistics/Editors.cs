// Stand-in for the Infragistics controls, which no registry here serves: the text editor, built on
// TextBox, and the editor that edits and draws a grid cell through controls of the program's own.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinEditors
{
    public class UltraTextEditor : TextBox, ISupportInitialize
    {
        private Appearance appearance = new Appearance();
        private UIElementBorderStyle borderStyle;

        public UltraTextEditor()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        public event BeforeExitEditModeEventHandler BeforeExitEditMode;

        public Appearance Appearance
        {
            get => appearance;
            set { appearance = value; value.ApplyTo(this); }
        }

        public new UIElementBorderStyle BorderStyle
        {
            get => borderStyle;
            set
            {
                borderStyle = value;
                base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            }
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public TextRenderingMode TextRenderingMode { get; set; }
        public bool UseAppStyling { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        // A TextBox raises no KeyDown for Tab: raise it before the Tab moves anything, and move
        // nothing when the exit that it starts is cancelled.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Tab)
            {
                KeyEventArgs e = new KeyEventArgs(keyData);
                OnKeyDown(e);
                if (e.Handled || ExitCancelled())
                    return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        // Raised when the focus is about to leave; a cancelled exit keeps it here.
        protected override void OnValidating(CancelEventArgs e)
        {
            e.Cancel = ExitCancelled();
            base.OnValidating(e);
        }

        private bool ExitCancelled()
        {
            BeforeExitEditModeEventArgs e = new BeforeExitEditModeEventArgs();
            BeforeExitEditMode?.Invoke(this, e);
            return e.Cancel;
        }
    }

    public enum EnterEditModeMouseBehavior { Default, EnterEditModeAndClick }

    // A cell's value goes in and out through the property that EditingControlPropertyName and
    // RenderingControlPropertyName name on the two controls.
    public class UltraControlContainerEditor : Component
    {
        public Control EditingControl { get; set; }
        public string EditingControlPropertyName { get; set; }
        public Control RenderingControl { get; set; }
        public string RenderingControlPropertyName { get; set; }
        public bool ApplyOwnerAppearanceToEditingControl { get; set; }
        public bool ApplyOwnerAppearanceToRenderingControl { get; set; }
        public EnterEditModeMouseBehavior EnterEditModeMouseBehavior { get; set; }

        internal object EditingValue
        {
            get => EditingControl.GetType().GetProperty(EditingControlPropertyName).GetValue(EditingControl);
            set => SetValue(EditingControl, EditingControlPropertyName, value);
        }

        internal static void ApplyOwnerAppearance(Control control, DataGridViewCellStyle style)
        {
            control.BackColor = style.BackColor;
            control.ForeColor = style.ForeColor;
            control.Font = style.Font;
        }

        // Paints what the rendering control shows for this value into the cell's bounds.
        internal void Render(Graphics graphics, Rectangle bounds, object value, DataGridViewCellStyle style)
        {
            SetValue(RenderingControl, RenderingControlPropertyName, value);
            if (ApplyOwnerAppearanceToRenderingControl)
                ApplyOwnerAppearance(RenderingControl, style);
            RenderingControl.Size = bounds.Size;
            using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
            {
                Draw(RenderingControl, bitmap, new Rectangle(Point.Empty, bounds.Size));
                graphics.DrawImage(bitmap, bounds.Location);
            }
        }

        // Under Mono DrawToBitmap paints the control itself only, so its children are painted here.
        private static void Draw(Control control, Bitmap bitmap, Rectangle bounds)
        {
            control.DrawToBitmap(bitmap, bounds);
            for (int i = control.Controls.Count - 1; i >= 0; i--)
            {
                Control child = control.Controls[i];
                if (child.Visible)
                    Draw(child, bitmap, new Rectangle(bounds.X + child.Left, bounds.Y + child.Top, child.Width, child.Height));
            }
        }

        private static void SetValue(Control control, string propertyName, object value)
        {
            control.GetType().GetProperty(propertyName).SetValue(control, Convert.IsDBNull(value) ? null : value);
        }
    }
}
