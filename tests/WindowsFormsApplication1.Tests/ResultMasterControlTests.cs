/*
 * Tests ResultMasterControl inside a shown form. Each test finds its answerUltraTextEditor child
 * by name and drives it with messages from Keyboard. One test follows the value both ways: a
 * Result set in code appears in the editor without setting Updated, while typed text is cut to ten
 * characters, sets Updated and is reported through PropertyChanged. The other test checks that a
 * first Tab leaves the editor focused, and that moving the focus to another control afterwards
 * does leave it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class ResultMasterControlTests
    {
        [Fact]
        public void ResultFromCodeIsShownAndTypedTextBecomesResultUpToTenCharacters()
        {
            using (Form form = new Form())
            {
                ResultMasterControl control = new ResultMasterControl();
                form.Controls.Add(control);
                form.Show();
                TextBox editor = (TextBox)control.Controls.Find("answerUltraTextEditor", false).Single();

                List<string> changes = new List<string>();
                // Each entry joins the property name with the Result read inside the handler, so
                // the log records the value the control held when it raised the event.
                control.PropertyChanged += (sender, e) => changes.Add(e.PropertyName + " " + control.Result);

                control.Result = "12";
                Assert.Equal("12", editor.Text);
                Assert.False(control.Updated);
                Assert.Equal(new[] { "Result 12" }, changes);

                editor.SelectAll();
                // Eleven characters are typed over the selected "12", but Result holds the first
                // ten, so the final "1" is dropped.
                Keyboard.Type(editor, "12345678901");
                Assert.Equal("1234567890", control.Result);
                Assert.True(control.Updated);
                Assert.Equal("Result 1234567890", changes.Last());
            }
        }

        [Fact]
        public void TabKeepsEditingOnceThenTheNextExitLeaves()
        {
            using (Form form = new Form())
            {
                ResultMasterControl control = new ResultMasterControl();
                Button other = new Button { Top = 40 };
                form.Controls.Add(control);
                form.Controls.Add(other);
                form.Show();
                Control editor = control.Controls.Find("answerUltraTextEditor", false).Single();

                editor.Focus();
                Keyboard.Press(editor, Keys.Tab);
                Assert.True(editor.Focused);
                // The button was added after the control and sits below it, so it gives the focus
                // a real place to go.
                other.Focus();
                Assert.False(editor.Focused);

                editor.Focus();
                Keyboard.Press(editor, Keys.Tab);
                Keyboard.Press(editor, Keys.A);
                other.Focus();
                Assert.False(editor.Focused);
            }
        }
    }
}
