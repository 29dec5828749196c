/*
 * Typed "Tour" table whose rows are TourDataRow objects, with typed accessors for seven columns.
 * Each row accessor finds its column by the integer value of TourColumnsType, while the
 * constructor names each column by the enum's ToString. Adding columns in any other order
 * therefore makes the accessors read the wrong column or throw a cast error. GetRowType and
 * NewRowFromBuilder make NewRow, and therefore GetNewRow, build TourDataRow objects. The table's
 * own change notifications are raised again as events that carry the typed row.
 */
using System;
using System.Data;
using System.Runtime.InteropServices;

namespace ObneVex.Components
{
    /// <summary>
    /// The typed tour table: one row per tour stop, columns in the order of TourColumnsType.
    /// </summary>
    [ComVisible(false)]
    public class TourDataTable : DataTable
    {
        /// <summary>
        /// Changing fires before a row change is committed and Changed fires after it. Both carry
        /// the row and its DataRowAction.
        /// </summary>
        public event TourDataRowChangedHandler TourDataRowChanging;
        public event TourDataRowChangedHandler TourDataRowChanged;

        /// <summary>
        /// A new row starts enabled, at pan and tilt 0, with an empty name and 1 for dwell, speed
        /// and zoom. Because the getters cast without checking, these defaults keep a fresh row
        /// from holding DBNull in any column.
        /// </summary>
        public TourDataTable() : base("Tour")
        {
            Columns.Add(TourColumnsType.Enabled.ToString(), typeof(bool)).DefaultValue = true;
            Columns.Add(TourColumnsType.Pan_Angle.ToString(), typeof(float)).DefaultValue = 0.0f;
            Columns.Add(TourColumnsType.Tilt_Angle.ToString(), typeof(float)).DefaultValue = 0.0f;
            Columns.Add(TourColumnsType.Name.ToString(), typeof(string)).DefaultValue = string.Empty;
            Columns.Add(TourColumnsType.Dwell.ToString(), typeof(int)).DefaultValue = 1;
            Columns.Add(TourColumnsType.Speed.ToString(), typeof(int)).DefaultValue = 1;
            Columns.Add(TourColumnsType.Zoom.ToString(), typeof(int)).DefaultValue = 1;
        }

        /// <summary>
        /// The cast holds because of the two row-type overrides below. An index outside 0 to
        /// Rows.Count - 1 throws IndexOutOfRangeException.
        /// </summary>
        public TourDataRow this[int index]
        {
            get { return (TourDataRow)Rows[index]; }
        }

        /// <summary>
        /// The row stays detached, outside Rows and raising no events, until Add is called with it.
        /// </summary>
        public TourDataRow GetNewRow()
        {
            return (TourDataRow)NewRow();
        }

        public void Add(TourDataRow row)
        {
            Rows.Add(row);
        }

        public void Remove(TourDataRow row)
        {
            Rows.Remove(row);
        }

        /// <summary>
        /// This override and NewRowFromBuilder must stay together. Without them NewRow builds a
        /// plain DataRow, and every cast to TourDataRow throws InvalidCastException.
        /// </summary>
        protected override Type GetRowType()
        {
            return typeof(TourDataRow);
        }

        protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
        {
            return new TourDataRow(builder);
        }

        /// <summary>
        /// The base call comes first, so handlers of the table's own RowChanging event run before
        /// the typed event.
        /// </summary>
        protected override void OnRowChanging(DataRowChangeEventArgs e)
        {
            base.OnRowChanging(e);
            if (TourDataRowChanging != null)
            {
                TourDataRowChanging(this, new TourDataRowChangeEventArgs((TourDataRow)e.Row, e.Action));
            }
        }

        protected override void OnRowChanged(DataRowChangeEventArgs e)
        {
            base.OnRowChanged(e);
            if (TourDataRowChanged != null)
            {
                TourDataRowChanged(this, new TourDataRowChangeEventArgs((TourDataRow)e.Row, e.Action));
            }
        }
    }

    /// <summary>
    /// One stop of a tour.
    /// </summary>
    [ComVisible(false)]
    public class TourDataRow : DataRow
    {
        /// <summary>
        /// Internal, so rows come only from the table through NewRowFromBuilder.
        /// </summary>
        internal TourDataRow(DataRowBuilder builder) : base(builder)
        {
        }

        /// <summary>
        /// Each getter casts the stored object directly. A cell set to DBNull.Value makes the
        /// getter throw InvalidCastException.
        /// </summary>
        public bool Enabled
        {
            get { return (bool)this[(int)TourColumnsType.Enabled]; }
            set { this[(int)TourColumnsType.Enabled] = value; }
        }

        public float PanAngle
        {
            get { return (float)this[(int)TourColumnsType.Pan_Angle]; }
            set { this[(int)TourColumnsType.Pan_Angle] = value; }
        }

        public float TiltAngle
        {
            get { return (float)this[(int)TourColumnsType.Tilt_Angle]; }
            set { this[(int)TourColumnsType.Tilt_Angle] = value; }
        }

        public string Name
        {
            get { return (string)this[(int)TourColumnsType.Name]; }
            set { this[(int)TourColumnsType.Name] = value; }
        }

        public int Dwell
        {
            get { return (int)this[(int)TourColumnsType.Dwell]; }
            set { this[(int)TourColumnsType.Dwell] = value; }
        }

        public int Speed
        {
            get { return (int)this[(int)TourColumnsType.Speed]; }
            set { this[(int)TourColumnsType.Speed] = value; }
        }

        public int Zoom
        {
            get { return (int)this[(int)TourColumnsType.Zoom]; }
            set { this[(int)TourColumnsType.Zoom] = value; }
        }
    }

    /// <summary>
    /// The row and the action of a tour table change.
    /// </summary>
    [ComVisible(false)]
    public class TourDataRowChangeEventArgs : EventArgs
    {
        /// <summary>
        /// Both values are set once in the constructor and cannot change afterwards.
        /// </summary>
        public TourDataRow Row { get; private set; }
        public DataRowAction Action { get; private set; }

        public TourDataRowChangeEventArgs(TourDataRow row, DataRowAction action)
        {
            Row = row;
            Action = action;
        }
    }
}
