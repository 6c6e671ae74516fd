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

                control.Result = "12";
                Assert.Equal("12", editor.Text);
                Assert.False(control.Updated);

                editor.SelectAll();
                Keyboard.Type(editor, "12345678901");
                Assert.Equal("1234567890", control.Result);
                Assert.True(control.Updated);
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
                TextBox editor = (TextBox)control.Controls.Find("answerUltraTextEditor", false).Single();

                editor.Focus();
                Keyboard.Press(editor, Keys.Tab);
                Assert.True(editor.Focused);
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
