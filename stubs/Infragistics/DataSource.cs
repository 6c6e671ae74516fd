// Stand-in for the Infragistics controls, which no registry here serves: a data source over a
// DataTable, which a grid binds through IListSource.
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Infragistics.Win.UltraWinDataSource
{
    public class UltraDataSource : Component, IListSource
    {
        public UltraDataSource()
        {
            Rows = new UltraDataRowsCollection(this);
        }

        // The band is the table: its Columns.Add takes a key and a type.
        public DataTable Band { get; private set; } = new DataTable();

        public UltraDataRowsCollection Rows { get; }

        public void ResetBand()
        {
            Band = new DataTable();
        }

        bool IListSource.ContainsListCollection => false;

        IList IListSource.GetList() => Band.DefaultView;
    }

    public class UltraDataRowsCollection
    {
        private readonly UltraDataSource source;

        internal UltraDataRowsCollection(UltraDataSource source)
        {
            this.source = source;
        }

        public UltraDataRow Add()
        {
            DataRow row = source.Band.NewRow();
            source.Band.Rows.Add(row);
            return new UltraDataRow(row);
        }
    }

    public class UltraDataRow
    {
        private readonly DataRow row;

        internal UltraDataRow(DataRow row)
        {
            this.row = row;
        }

        // The third argument has no counterpart on a DataTable row.
        public void SetCellValue(string key, object value, bool option)
        {
            row[key] = value;
        }
    }
}
