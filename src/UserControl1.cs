/*
 * Shows two grids, each fed by its own in-memory data source of seven day/value string rows, and
 * gives each COL2 cell a container editor built from ResultMasterControl instances that exchange
 * the cell value through their Result property. The constructor runs designer setup first, then
 * creates the sources with COL1 and COL2 and assigns them to the grids, then fills in the rows.
 * Each grid's InitializeRow handler attaches the editor, and the first grid also cancels leaving
 * edit mode while the active cell is in COL2.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDataSource;

namespace WindowsFormsApplication1
{
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Separate sources per grid, so the two grids hold equal but independent rows.
        /// </summary>
        private UltraDataSource _uds1;
        private UltraDataSource _uds2;

        /// <summary>
        /// Order matters: InitializeComponent creates the grids that initGrids binds to, and
        /// bindGrids needs the columns that initGrids defines before it can set cells by key.
        /// </summary>
        public UserControl1()
        {
            InitializeComponent();
            initGrids();
            bindGrids();
        }

        private void initGrids()
        {
            _uds1 = new UltraDataSource();
            // ResetBand clears the band so only the two columns below exist; their keys match the
            // COL1 and COL2 columns in the designer layout.
            _uds1.ResetBand();
            _uds1.Band.Columns.Add("COL1", typeof(string));
            _uds1.Band.Columns.Add("COL2", typeof(string));

            _uds2 = new UltraDataSource();
            _uds2.ResetBand();
            _uds2.Band.Columns.Add("COL1", typeof(string));
            _uds2.Band.Columns.Add("COL2", typeof(string));

            this.ultraGrid1.DataSource = _uds1;
            this.ultraGrid2.DataSource = _uds2;
        }

        private void bindGrids()
        {
            // One variable is reused: each Rows.Add appends a row, and the next two calls fill it.
            // COL2 holds strings such as "10", matching its string column type.
            UltraDataRow dataRow = null;

            dataRow = _uds1.Rows.Add();
            dataRow.SetCellValue("COL1", "Monday", false);
            dataRow.SetCellValue("COL2", "10", false);
            dataRow = _uds1.Rows.Add();
            dataRow.SetCellValue("COL1", "Tuesday", false);
            dataRow.SetCellValue("COL2", "15", false);
            dataRow = _uds1.Rows.Add();
            dataRow.SetCellValue("COL1", "Wednesday", false);
            dataRow.SetCellValue("COL2", "2", false);
            dataRow = _uds1.Rows.Add();
            dataRow.SetCellValue("COL1", "Thursday", false);
            dataRow.SetCellValue("COL2", "25", false);
            dataRow = _uds1.Rows.Add();
            dataRow.SetCellValue("COL1", "Friday", false);
            dataRow.SetCellValue("COL2", "24", false);
            dataRow = _uds1.Rows.Add();
            dataRow.SetCellValue("COL1", "Saturday", false);
            dataRow.SetCellValue("COL2", "16", false);
            dataRow = _uds1.Rows.Add();
            dataRow.SetCellValue("COL1", "Sunday", false);
            dataRow.SetCellValue("COL2", "3", false);

            dataRow = _uds2.Rows.Add();
            dataRow.SetCellValue("COL1", "Monday", false);
            dataRow.SetCellValue("COL2", "10", false);
            dataRow = _uds2.Rows.Add();
            dataRow.SetCellValue("COL1", "Tuesday", false);
            dataRow.SetCellValue("COL2", "15", false);
            dataRow = _uds2.Rows.Add();
            dataRow.SetCellValue("COL1", "Wednesday", false);
            dataRow.SetCellValue("COL2", "2", false);
            dataRow = _uds2.Rows.Add();
            dataRow.SetCellValue("COL1", "Thursday", false);
            dataRow.SetCellValue("COL2", "25", false);
            dataRow = _uds2.Rows.Add();
            dataRow.SetCellValue("COL1", "Friday", false);
            dataRow.SetCellValue("COL2", "24", false);
            dataRow = _uds2.Rows.Add();
            dataRow.SetCellValue("COL1", "Saturday", false);
            dataRow.SetCellValue("COL2", "16", false);
            dataRow = _uds2.Rows.Add();
            dataRow.SetCellValue("COL1", "Sunday", false);
            dataRow.SetCellValue("COL2", "3", false);
        }

        private void ultraGrid1_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            // The editor is only created when ReInitialize is false, so a row that is initialized
            // again keeps its editor instead of getting new controls each time.
            if (!e.ReInitialize)
            {
                Infragistics.Win.UltraWinEditors.UltraControlContainerEditor ce = new Infragistics.Win.UltraWinEditors.UltraControlContainerEditor();
                // Two instances are needed: one is the live editor, the other only paints cells
                // not in edit mode.
                ResultMasterControl ucEdit = new ResultMasterControl();
                ResultMasterControl ucRender = new ResultMasterControl();

                ce.EditingControl = ucEdit;
                ce.EditingControlPropertyName = "Result";
                ce.RenderingControl = ucRender;
                ce.RenderingControlPropertyName = "Result";
                ce.ApplyOwnerAppearanceToEditingControl = true;
                ce.ApplyOwnerAppearanceToRenderingControl = true;
                ce.EnterEditModeMouseBehavior = Infragistics.Win.UltraWinEditors.EnterEditModeMouseBehavior.EnterEditModeAndClick;

                // Only COL2 gets this editor; COL1 keeps the grid's default editor.
                e.Row.Cells["COL2"].EditorComponent = ce;
            }
        }

        /// <summary>
        /// Same setup as the first grid, but this grid has no BeforeExitEditMode handler, so its
        /// COL2 cells leave edit mode normally.
        /// </summary>
        private void ultraGrid2_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            if (!e.ReInitialize)
            {
                Infragistics.Win.UltraWinEditors.UltraControlContainerEditor ce = new Infragistics.Win.UltraWinEditors.UltraControlContainerEditor();
                ResultMasterControl ucEdit = new ResultMasterControl();
                ResultMasterControl ucRender = new ResultMasterControl();

                ce.EditingControl = ucEdit;
                ce.EditingControlPropertyName = "Result";
                ce.RenderingControl = ucRender;
                ce.RenderingControlPropertyName = "Result";
                ce.ApplyOwnerAppearanceToEditingControl = true;
                ce.ApplyOwnerAppearanceToRenderingControl = true;
                ce.EnterEditModeMouseBehavior = Infragistics.Win.UltraWinEditors.EnterEditModeMouseBehavior.EnterEditModeAndClick;

                e.Row.Cells["COL2"].EditorComponent = ce;
            }
        }

        /// <summary>
        /// With the active cell in COL2, Cancel keeps the cell in edit mode; other columns exit
        /// normally, and a null ActiveCell skips the check.
        /// </summary>
        private void ultraGrid1_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            if(this.ultraGrid1.ActiveCell != null)
                if( this.ultraGrid1.ActiveCell.Column.Key.Equals("COL2") )
                    e.Cancel = true;
        }
    }
}
