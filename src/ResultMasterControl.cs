/*
 * Shows a one-letter label beside a borderless text editor capped at ten characters, and keeps the
 * editor text and the Result property in step both ways. Typing raises TextChanged, which assigns
 * Result and sets Updated. Assigning Result writes the value back into the editor with TextChanged
 * detached, then notifies PropertyChanged subscribers. A Tab key press blocks the editor's next
 * exit from edit mode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace WindowsFormsApplication1
{
    public partial class ResultMasterControl : UserControl, INotifyPropertyChanged
    {
        private string _result;
        private PropertyChangedEventHandler _propertyChangedDelegate;

        public string Result 
        {
            get => _result;
            set 
            {
                // Removing before adding keeps exactly one subscription of result_PropertyChanged
                // however often Result is set, so the notification below also runs updateUI a
                // second time.
                PropertyChanged -= new PropertyChangedEventHandler(result_PropertyChanged);
                _result = value;
                updateUI();
                PropertyChanged += new PropertyChangedEventHandler(result_PropertyChanged);
                _propertyChangedDelegate?.Invoke(this, new PropertyChangedEventArgs(nameof(Result)));
            }
        }

        /// <summary>
        /// Only edits typed into the editor set this, not direct assignments to Result, and nothing
        /// here clears it.
        /// </summary>
        public bool Updated { get; set; } // flag for outside parent to determine whether to save on exit
        /// <summary>
        /// Set by a Tab key down and used up by the next BeforeExitEditMode.
        /// </summary>
        private bool tabbingOut = false;

        public ResultMasterControl()
        {
            InitializeComponent();

            answerUltraTextEditor.MaxLength = 10; // sets the max length of the textbox to 10
            answerUltraTextEditor.Appearance.TextTrimming = TextTrimming.EllipsisCharacter; // trims text that contains too many characters, adding an ellipsis character
            SetStyle(ControlStyles.SupportsTransparentBackColor, true); // ensures that background color appears transparent
        }

        private void resetResult()
        {
            answerUltraTextEditor.ResetText();
        }
        private void updateUI()
        {
            // Detaching stops this programmatic write from firing TextChanged, which would call
            // the Result setter again and set Updated.
            answerUltraTextEditor.TextChanged -= new EventHandler(answerUltraTextEditor_TextChanged);
            answerUltraTextEditor.Text = Result;
            answerUltraTextEditor.TextChanged += new EventHandler(answerUltraTextEditor_TextChanged);
        }

        #region event handlers

        private void answerUltraTextEditor_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            // Cancelling after Tab keeps the editor in edit mode, and clearing the flag means only
            // that one exit is blocked.
            if (tabbingOut)
            {
                tabbingOut = false;
                e.Cancel = true;
                return;
            }
            else
            {
                tabbingOut = false;
            }
        }

        private void answerUltraTextEditor_TextChanged(object sender, EventArgs e)
        {
            Result = answerUltraTextEditor.Text;
            Updated = true;
        }

        private void result_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            updateUI();
        }

        /// <summary>
        /// Event raised when a property value changes
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { if (_propertyChangedDelegate == null) _propertyChangedDelegate = value; else _propertyChangedDelegate += value; }
            remove { if (_propertyChangedDelegate != null) _propertyChangedDelegate -= value; }
        }

        private void answerUltraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            // Any other key clears the flag, so the flag only reflects the most recent key.
            if(e.KeyCode == Keys.Tab)
            {
                tabbingOut = true;
            } else
            {
                tabbingOut = false;
            }
        }
        #endregion
    }
}
