using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    public class UserControl1Tests
    {
        [Fact]
        public void BothGridsShowTheWeekWithAContainerEditorInEachCol2Cell()
        {
            using (Form form = new Form())
            {
                UserControl1 userControl = new UserControl1();
                form.Controls.Add(userControl);
                form.Show();
                foreach (string name in new[] { "ultraGrid1", "ultraGrid2" })
                {
                    UltraGrid grid = (UltraGrid)userControl.Controls.Find(name, true).Single();
                    Assert.Equal(new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" },
                        grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["COL1"].Value));
                    Assert.Equal(new[] { "10", "15", "2", "25", "24", "16", "3" },
                        grid.Rows.Cast<DataGridViewRow>().Select(row => row.Cells["COL2"].Value));
                    UltraControlContainerEditor[] editors = grid.Rows.Cast<DataGridViewRow>().Select(row => ((UltraGridCell)row.Cells["COL2"]).EditorComponent).ToArray();
                    Assert.Equal(7, editors.Distinct().Count());
                    Assert.All(editors, editor => Assert.IsType<ResultMasterControl>(editor.EditingControl));
                    Assert.All(editors, editor => Assert.IsType<ResultMasterControl>(editor.RenderingControl));
                }
            }
        }
    }
}
