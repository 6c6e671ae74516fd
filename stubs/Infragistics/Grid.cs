// Stand-in for the Infragistics controls, which no registry here serves: the grid, built on
// DataGridView, with cells that are edited and drawn through a container editor.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
        }

        public event InitializeRowEventHandler InitializeRow;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();

        /// <summary>
        /// The real grid's ActiveCell can also be set to make a cell active, but this stub only
        /// reads it.
        /// </summary>
        public UltraGridCell ActiveCell => CurrentCell as UltraGridCell;

        void ISupportInitialize.BeginInit() { }

        // Shows the layout's columns in their visible positions.
        void ISupportInitialize.EndInit()
        {
            foreach (UltraGridBand band in DisplayLayout.BandsSerializer)
                Columns.AddRange(band.Columns.Cast<UltraGridColumn>().OrderBy(column => column.Header.VisiblePosition).ToArray());
        }

        // Mono adds bound rows without RowsAdded, so rows are seen through the binding: all of
        // them once it is complete, then each one that the list adds or changes.
        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            CurrencyManager manager = (CurrencyManager)BindingContext[DataSource, DataMember];
            manager.ListChanged -= OnListChanged;
            manager.ListChanged += OnListChanged;
            for (int i = 0; i < Rows.Count; i++)
                OnInitializeRow(i, false);
            base.OnDataBindingComplete(e);
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemAdded || e.ListChangedType == ListChangedType.ItemChanged)
                OnInitializeRow(e.NewIndex, e.ListChangedType == ListChangedType.ItemChanged);
        }

        private void OnInitializeRow(int rowIndex, bool reInitialize)
        {
            InitializeRow?.Invoke(this, new InitializeRowEventArgs(new UltraGridRow(Rows[rowIndex]), reInitialize));
        }

        // DataGridView validates the current cell before it leaves edit mode.
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            if (IsCurrentCellInEditMode)
            {
                BeforeExitEditModeEventArgs args = new BeforeExitEditModeEventArgs();
                BeforeExitEditMode?.Invoke(this, args);
                e.Cancel = args.Cancel;
            }
            base.OnCellValidating(e);
        }

        // With EnterEditModeAndClick one click on the cell enters edit mode.
        protected override void OnCellMouseDown(DataGridViewCellMouseEventArgs e)
        {
            base.OnCellMouseDown(e);
            UltraGridCell cell = ActiveCell;
            if (cell != null && cell.RowIndex == e.RowIndex && cell.ColumnIndex == e.ColumnIndex
                && cell.EditorComponent?.EnterEditModeMouseBehavior == EnterEditModeMouseBehavior.EnterEditModeAndClick)
                BeginEdit(false);
        }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
    }

    public class UltraGridBand
    {
        /// <summary>
        /// This stub keeps neither argument, while the real band takes its Key from the first one.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
        }

        public List<object> Columns { get; } = new List<object>();
    }

    public class UltraGridColumn : DataGridViewColumn
    {
        public UltraGridColumn(string key) : base(new UltraGridCell())
        {
            Name = DataPropertyName = HeaderText = key;
        }

        public string Key => Name;
        public ColumnHeader Header { get; } = new ColumnHeader();

        public class ColumnHeader
        {
            public int VisiblePosition { get; set; }
        }
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataGridViewRow row)
        {
            Cells = new CellsCollection(row);
        }

        public CellsCollection Cells { get; }

        public class CellsCollection
        {
            private readonly DataGridViewRow row;

            internal CellsCollection(DataGridViewRow row)
            {
                this.row = row;
            }

            public UltraGridCell this[string key] => (UltraGridCell)row.Cells[key];
        }
    }

    public class UltraGridCell : DataGridViewTextBoxCell
    {
        public UltraControlContainerEditor EditorComponent { get; set; }

        public UltraGridColumn Column => (UltraGridColumn)OwningColumn;

        public override Type EditType => EditorComponent == null ? base.EditType : typeof(ContainerEditingHost);

        public override void InitializeEditingControl(int rowIndex, object initialFormattedValue, DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (EditorComponent == null)
            {
                base.InitializeEditingControl(rowIndex, initialFormattedValue, dataGridViewCellStyle);
                return;
            }
            ContainerEditingHost host = (ContainerEditingHost)DataGridView.EditingControl;
            host.Editor = EditorComponent;
            host.Controls.Add(EditorComponent.EditingControl);
            EditorComponent.EditingControl.Dock = DockStyle.Fill;
            EditorComponent.EditingControl.Show();
            EditorComponent.EditingValue = initialFormattedValue;
        }

        public override void PositionEditingControl(bool setLocation, bool setSize, Rectangle cellBounds, Rectangle cellClip, DataGridViewCellStyle cellStyle, bool singleVerticalBorderAdded, bool singleHorizontalBorderAdded, bool isFirstDisplayedColumn, bool isFirstDisplayedRow)
        {
            if (EditorComponent == null)
                base.PositionEditingControl(setLocation, setSize, cellBounds, cellClip, cellStyle, singleVerticalBorderAdded, singleHorizontalBorderAdded, isFirstDisplayedColumn, isFirstDisplayedRow);
            else
                DataGridView.EditingControl.Bounds = cellBounds;
        }

        // The editing control is taken out of the grid's, so that the grid disposes only its own.
        public override void DetachEditingControl()
        {
            if (EditorComponent != null)
            {
                EditorComponent.EditingControl.Hide();
                DataGridView.EditingControl.Controls.Remove(EditorComponent.EditingControl);
            }
            base.DetachEditingControl();
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            if (EditorComponent == null || IsInEditMode)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }
            EditorComponent.Render(graphics, cellBounds, value, cellStyle);
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, DataGridViewPaintParts.Border);
        }
    }

    // The grid's editing control while a cell with a container editor is edited: it holds that
    // editor's EditingControl and moves the cell's value in and out through it.
    internal class ContainerEditingHost : Panel, IDataGridViewEditingControl
    {
        internal UltraControlContainerEditor Editor;

        public DataGridView EditingControlDataGridView { get; set; }
        public int EditingControlRowIndex { get; set; }
        public bool EditingControlValueChanged { get; set; }
        public Cursor EditingPanelCursor => Cursor;
        public bool RepositionEditingControlOnValueChange => false;

        public object EditingControlFormattedValue
        {
            get => Editor.EditingValue;
            set => Editor.EditingValue = value;
        }

        public object GetEditingControlFormattedValue(DataGridViewDataErrorContexts context) => Editor.EditingValue;

        public void ApplyCellStyleToEditingControl(DataGridViewCellStyle dataGridViewCellStyle)
        {
            if (Editor.ApplyOwnerAppearanceToEditingControl)
                UltraControlContainerEditor.ApplyOwnerAppearance(Editor.EditingControl, dataGridViewCellStyle);
        }

        public bool EditingControlWantsInputKey(Keys keyData, bool dataGridViewWantsInputKey) => !dataGridViewWantsInputKey;

        public void PrepareEditingControlForEdit(bool selectAll)
        {
            SelectNextControl(null, true, true, true, false);
        }

        // The grid focuses its editing control when an exit is cancelled: the focus goes on to the
        // control inside.
        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            SelectNextControl(null, true, true, true, false);
        }
    }

    public class InitializeRowEventArgs : EventArgs
    {
        internal InitializeRowEventArgs(UltraGridRow row, bool reInitialize)
        {
            Row = row;
            ReInitialize = reInitialize;
        }

        public UltraGridRow Row { get; }
        public bool ReInitialize { get; }
    }

    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);

    public class BeforeExitEditModeEventArgs : CancelEventArgs { }

    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
}
