/*
 * Tests the two grids, ultraGrid1 and ultraGrid2, that a UserControl1 shows on a form. Each grid
 * is bound to an UltraDataSource. The first test checks that both grids list the seven days with
 * their COL2 numbers, and that each COL2 cell has its own container editor whose editing and
 * rendering controls are ResultMasterControls. The theory enters edit mode on Tuesday's COL2,
 * types 77 and then moves the current cell to Thursday's COL1. On ultraGrid2 the 77 reaches both
 * the cell and the data table. On ultraGrid1 the cell stays in edit mode, the current row stays on
 * Tuesday, and both values remain 15.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;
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
            using (Form form = ShowUserControl1())
            {
                foreach (string name in new[] { "ultraGrid1", "ultraGrid2" })
                {
                    DataGridViewRow[] rows = Grid(form, name).Rows.Cast<DataGridViewRow>().ToArray();
                    Assert.Equal(new[] { "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday", "Sunday" }, rows.Select(row => row.Cells["COL1"].Value));
                    Assert.Equal(new[] { "10", "15", "2", "25", "24", "16", "3" }, rows.Select(row => row.Cells["COL2"].Value));
                    UltraControlContainerEditor[] editors = rows.Select(row => ((UltraGridCell)row.Cells["COL2"]).EditorComponent).ToArray();
                    // Seven distinct editors for seven rows prove that no two cells share one
                    // editor instance.
                    Assert.Equal(7, editors.Distinct().Count());
                    Assert.All(editors, editor => Assert.IsType<ResultMasterControl>(editor.EditingControl));
                    Assert.All(editors, editor => Assert.IsType<ResultMasterControl>(editor.RenderingControl));
                }
            }
        }

        // Only ultraGrid1 cancels BeforeExitEditMode: there the COL2 cell stays in edit mode.
        [Theory]
        [InlineData("ultraGrid2", true)]
        [InlineData("ultraGrid1", false)]
        public void Col2EditIsKeptOnLeavingUnlessTheGridCancelsTheExit(string name, bool leaves)
        {
            using (Form form = ShowUserControl1())
            {
                UltraGrid grid = Grid(form, name);
                UltraGridCell cell = EditTuesdayCol2(grid, "77");

                // Row 3 is Thursday, counting Monday as row 0, so this asks the grid to leave
                // Tuesday's cell.
                grid.CurrentCell = grid.Rows[3].Cells["COL1"];
                Assert.Equal(!leaves, cell.IsInEditMode);
                Assert.Equal(!leaves, cell.EditorComponent.EditingControl.Visible);
                // A cancelled exit keeps the current cell on row 1, Tuesday, instead of moving to
                // row 3.
                Assert.Equal(leaves ? 3 : 1, grid.CurrentCell.RowIndex);
                Assert.Equal(leaves ? "77" : "15", cell.Value);
                // Checking the table as well as the cell shows whether the edit was committed
                // through the binding, not just shown.
                Assert.Equal(leaves ? "77" : "15", Source(grid).Rows[1]["COL2"]);
            }
        }

        private static Form ShowUserControl1()
        {
            Form form = new Form { AutoSize = true };
            form.Controls.Add(new UserControl1());
            form.Show();
            return form;
        }

        private static UltraGrid Grid(Form form, string name) => (UltraGrid)form.Controls.Find(name, true).Single();

        /// <summary>
        /// The grid's DataSource is the UltraDataSource itself, and its Band is the DataTable
        /// behind the rows.
        /// </summary>
        private static DataTable Source(UltraGrid grid) => ((UltraDataSource)grid.DataSource).Band;

        // Enters edit mode on Tuesday's COL2 cell and types the text into its answer field.
        private static UltraGridCell EditTuesdayCol2(UltraGrid grid, string text)
        {
            UltraGridCell cell = (UltraGridCell)grid.Rows[1].Cells["COL2"];
            grid.CurrentCell = cell;
            // BeginEdit gives false when the cell cannot enter edit mode, which would leave no
            // editing control to find below.
            Assert.True(grid.BeginEdit(false));
            TextBox editor = (TextBox)cell.EditorComponent.EditingControl.Controls.Find("answerUltraTextEditor", false).Single();
            editor.SelectAll();
            Keyboard.Type(editor, text);
            return cell;
        }
    }
}
