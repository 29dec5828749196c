/*
 * Extends the WinForms DataGridView with a fixed read-only look, sizing helpers, and typed access
 * to cells through a single logical row index. When the grid has more than three columns, each
 * physical row holds two logical rows at physical row index/2. An even index uses column 1 for its
 * value and columns 0 and 1 for coloring, and an odd index uses column 3 and columns 2 onward.
 * Public getters, setters and state methods do that mapping and pass a physical (row, col) pair to
 * private helpers, which bounds-check and then parse, write or recolor the cell. Values are kept
 * as strings except in check-box cells, which hold bools, and row state is shown only as a
 * background color taken from the three color properties.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing;
using System;

namespace CommonLibrary.Components
{
    // many properties of the DataGridView modify the base class directly
    // so we really don't need any extra 'hooks' to set these defaults like AutoSize, 
    // RowTemplate, default Colors, etc. we can just handle this as part of the class itself
    [Designer(typeof(ControlDesigner))]
    [System.Runtime.InteropServices.ComVisible(false)]
    public class InheritableDataGridView : DataGridView
    {
        #region Fields
        /// <summary>
        /// Prefix joined with each method's procName to form the text of the trace entries this
        /// class writes.
        /// </summary>
        private const string className = "NetworkDeviceUserControlDataGridView";
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose(bool).
        /// </summary>
        private IContainer components;
        #endregion


        #region Properties

        /// <summary>
        /// Background color that setCellErrorState paints, red by default. It is hidden from the
        /// property grid and from designer serialization, so only InitializeComponent or code at
        /// run time sets it.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Color ErrorColor
        {
            get;
            set;
        }

        /// <summary>
        /// Background color that setCellWarningState paints, yellow by default, with the same
        /// designer visibility as ErrorColor.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Color WarningColor
        {
            get;
            set;
        }

        /// <summary>
        /// Color that clearCellErrorState restores, white by default. This matches the white
        /// BackColor and SelectionBackColor of RowsDefaultCellStyle set in InitializeComponent, so
        /// a cleared cell looks like one that was never colored.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public Color DefaultColor
        {
            get;
            set;
        }
        #endregion

        #region Constructor

        public InheritableDataGridView()
        {
            string procName = "::NetworkDeviceUserControlDataGridView";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);
            // All styling and the three default colors are applied here, before any rows exist:
            // read-only cells, no user-added or deleted rows, no row headers, and single-cell
            // selection.
            InitializeComponent();
        }
        #endregion

        /// <summary>
        /// Sets Height to the column header height plus the height of every row, so the control
        /// fits its rows; for example a 15-pixel header and three 22-pixel rows give 81. It does
        /// not track later changes, so call it again after rows are added, removed or resized.
        /// </summary>
        public void AutoSizeControlHeight()
        {
            string procName = "::AutoSizeControlHeight";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            // Starting from the header height means an empty grid shrinks to just its header.
            int newHeight = ColumnHeadersHeight;
            foreach (DataGridViewRow curRow in Rows)
            {
                newHeight += curRow.Height;
            }
            Height = newHeight;
        }

        /// <summary>
        /// Gives every column an equal share of the current Width using integer division, so
        /// remainder pixels stay unused; a width of 421 over 4 columns gives 105 each, with 1 pixel
        /// left over.
        /// </summary>
        public void AutoSizeColumnWidth()
        {
            string procName = "::AutoSizeColumnWidth";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            // Returning on an empty column set avoids a divide by zero below.
            if (Columns.Count == 0)
            {
                return;
            }

            int newWidth = (Width /Columns.Count);

            foreach (DataGridViewColumn curCol in Columns)
            {
                curCol.Width = newWidth;
            }
        }

        /// <summary>
        /// Maps the logical row to a physical row and value column, then parses that cell's text as
        /// a float. The same mapping appears in every public single-index method. With at most
        /// three columns the row is used as given and the value sits in column 1.
        /// </summary>
        public float GetCellValueFloat(int row)
        {
            string procName = "::GetCellValueFloat";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int col = 1;
            // Example with four columns: logical row 5 is odd, so it reads column 3 of physical
            // row 2, while logical row 4 reads column 1 of physical row 2.
            if ( Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                // Integer division sends both logical rows 2n and 2n+1 to physical row n.
                row /= 2;
            }

            return getCellValueFloat(row, col);
        }

        /// <summary>
        /// Same mapping as GetCellValueFloat, but the helper returns 0 instead of throwing when the
        /// cell text is not a valid int.
        /// </summary>
        public int GetCellValueInt(int row)
        {
            string procName = "::GetCellValueInt";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (this == null)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions,
                    className + procName);
                return 0;
            }

            int col = 1;
            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                row /= 2;
            }

            return getCellValueInt(row, col); 
        }

        /// <summary>
        /// Same mapping. The helper uses uint.Parse, so null, negative or non-numeric text throws
        /// to the caller.
        /// </summary>
        public uint GetCellValueUInt(int row)
        {
            string procName = "::GetCellValueUInt";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int col = 1;
            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                row /= 2;
            }

            return getCellValueUInt(row, col);
        }

        /// <summary>
        /// Same mapping. ulong.Parse in the helper throws on null, negative, overflowing or
        /// non-numeric text.
        /// </summary>
        public ulong GetCellValueUInt64(int row)
        {
            string procName = "::GetCellValueUInt64";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int col = 1;
            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                row /= 2;
            }

            return getCellValueUInt64(row, col);
        }

        /// <summary>
        /// Same mapping. double.Parse in the helper throws on null or unparsable text.
        /// </summary>
        public double GetCellValueDouble(int row)
        {
            string procName = "::GetCellValueDouble";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int col = 1;
            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                row /= 2;
            }

            return getCellValueDouble(row, col);
        }

        /// <summary>
        /// Same mapping. For a non-check-box cell whose text bool.TryParse rejects, the helper also
        /// overwrites that cell with "false".
        /// </summary>
        public bool GetCellValueBoolean(int row)
        {
            string procName = "::GetCellValueBoolean";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int col = 1;
            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                row /= 2;
            }

            return getCellValueBoolean(row, col);
        }

        /// <summary>
        /// Same mapping. Returns the cell's stored string, which is null for a cell never given a
        /// value, or string.Empty when the indices are out of range.
        /// </summary>
        public string GetCellValueString(int row)
        {
            string procName = "::GetCellValueString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int col = 1;
            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                row /= 2;
            }

            return getCellValueString(row, col);
        }

        /// <summary>
        /// Each typed overload formats its value with ToString() under the current culture and
        /// forwards it to SetCellValue(int, string), so the logical-row mapping is written only
        /// once.
        /// </summary>
        public void SetCellValue(int row, float value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            // float.Parse in getCellValueFloat also uses the current culture, so text written here
            // is read back with the same decimal separator.
            SetCellValue(row, value.ToString()); 
        }

        public void SetCellValue(int row, int value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            SetCellValue(row, value.ToString());
        }

        public void SetCellValue(int row, uint value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            SetCellValue(row, value.ToString());
        }

        public void SetCellValue(int row, ulong value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            SetCellValue(row, value.ToString());
        }

        public void SetCellValue(int row, double value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            SetCellValue(row, value.ToString());
        }

        /// <summary>
        /// bool.ToString gives "True" or "False", which both bool.Parse on check-box cells and
        /// bool.TryParse in getCellValueBoolean accept.
        /// </summary>
        public void SetCellValue(int row, bool value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            SetCellValue(row, value.ToString());
        }

        /// <summary>
        /// Applies the logical-row mapping, then writes through the physical (row, col) overload.
        /// </summary>
        public void SetCellValue(int row, string value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int col = 1;
            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    col = 3;
                }
                row /= 2;
            }
            SetCellValue(row, col, value);
        }

        /// <summary>
        /// Writes a cell by physical row and column; out-of-range indices are traced and ignored. A
        /// check-box cell receives the parsed bool and any other cell receives the string, in both
        /// cases only when it differs from what the cell already holds.
        /// </summary>
        public void SetCellValue(int row, int col, string value)
        {
            string procName = "::SetCellValue";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return;
            }

            try
            {
                // Check-box cells hold bool values, so the text must be one bool.Parse accepts;
                // other text throws into the catch below and leaves the cell unchanged.
                if (Rows[row].Cells[col] is DataGridViewCheckBoxCell)
                {
                    bool newVal = bool.Parse(value);
                    DataGridViewCheckBoxCell curCell = (Rows[row].Cells[col] as DataGridViewCheckBoxCell);
                    // A null Value means the box was never set, so it is assigned. The null test
                    // comes first because unboxing null to bool would throw.
                    if (curCell.Value == null || (((bool)curCell.Value) != newVal))
                    {
                        curCell.Value = newVal;
                    }
                }
                else
                {
                    // The cast expects the cell to hold a string or null; any other stored type
                    // throws InvalidCastException, which the catch traces without writing.
                    string currentCellValue = (string)Rows[row].Cells[col].Value;
                    if (currentCellValue != value)
                    {
                        Rows[row].Cells[col].Value = (string)value;
                    }
                }

            }
            catch (Exception)
            {
                // Parse and cast failures are only traced; the caller gets no signal that the
                // write was skipped.
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
            }
        }

        /// <summary>
        /// Paints the cells of one logical row with WarningColor. With more than three columns an
        /// even row covers columns 0 and 1, and an odd row covers column 2 through the last, on
        /// physical row row/2. Otherwise every column of the row is painted. For example, with four
        /// columns logical row 3 paints columns 2 and 3 of physical row 1.
        /// </summary>
        public void SetCellWarningState(int row)
        {
            string procName = "::SetCellWarningState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int start = 0;
            // end is exclusive, so this default range covers every column.
            int end = Columns.Count;

            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    start = 2;
                }
                else
                {
                    end = 2;
                }
                row /= 2;
            }

            for (int col = start; col < end; col++)
            {
                setCellWarningState(row, col);
            }
        }

        /// <summary>
        /// Uses the same column ranges as SetCellWarningState but restores DefaultColor.
        /// </summary>
        public void ClearCellErrorState(int row)
        {
            string procName = "::ClearCellErrorState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            int start = 0;
            int end = Columns.Count;

            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    start = 2;
                }
                else
                {
                    end = 2;
                }
                row /= 2;
            }

            for (int col = start; col < end; col++)
            {
                clearCellErrorState(row, col);
            }
        }

        /// <summary>
        /// Uses the same column ranges again, painting ErrorColor.
        /// </summary>
        public void SetCellErrorState(int row)
        {
            string procName = "::SetCellErrorState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details,
                className + procName);

            int start = 0;
            int end = Columns.Count;

            if (Columns.Count > 3)
            {
                if (row % 2 != 0)
                {
                    start = 2;
                }
                else
                {
                    end = 2;
                }
                row /= 2;
            }

            for (int col = start; col < end; col++)
            {
                setCellErrorState(row, col);
            }
        }

        /// <summary>
        /// Indices here are physical. Out-of-range indices give 0 after an error trace. Inside the
        /// range, float.Parse throws on null or unparsable text and the exception reaches the
        /// public caller.
        /// </summary>
        private float getCellValueFloat(int row, int col)
        {
            string procName = "::getCellValueFloat";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return 0;
            }

            return float.Parse((string)Rows[row].Cells[col].Value);
        }

        /// <summary>
        /// Unlike the other numeric helpers this one does not throw on bad text, so a result of 0
        /// can mean a stored zero, unparsable text or out-of-range indices.
        /// </summary>
        private int getCellValueInt(int row, int col)
        {
            string procName = "::getCellValueInt";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return 0;
            }

            int ret;
            bool success = int.TryParse((string)Rows[row].Cells[col].Value, out ret);
            if (!success)
            {
                ret = 0;
            }

            return ret;
        }
        /// <summary>
        /// uint.Parse throws on null, negative, overflowing or non-numeric text; only out-of-range
        /// indices give 0.
        /// </summary>
        private uint getCellValueUInt(int row, int col)
        {
            string procName = "::getCellValueUInt";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return 0;
            }

            return uint.Parse((string)Rows[row].Cells[col].Value);
        }

        /// <summary>
        /// ulong.Parse throws on null, negative, overflowing or non-numeric text; only out-of-range
        /// indices give 0.
        /// </summary>
        private ulong getCellValueUInt64(int row, int col)
        {
            string procName = "::getCellValueUInt64";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return 0;
            }

            return ulong.Parse((string)Rows[row].Cells[col].Value);
        }

        /// <summary>
        /// double.Parse throws on null or unparsable text; only out-of-range indices give 0.
        /// </summary>
        private double getCellValueDouble(int row, int col)
        {
            string procName = "::getCellValueDouble";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return 0;
            }

            return double.Parse((string)Rows[row].Cells[col].Value);
        }

        /// <summary>
        /// Reads a check-box cell's bool directly and treats an unset (null) box as false. For
        /// other cells, text accepted by bool.TryParse gives its value. Anything else, including
        /// null, gives false and also writes "false" into the cell, so this read can change the
        /// grid.
        /// </summary>
        private bool getCellValueBoolean(int row, int col)
        {
            string procName = "::getCellValueBoolean";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);
            bool ret = false;
            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return false;
            }

            if (Rows[row].Cells[col] is DataGridViewCheckBoxCell)
            {
                if (((DataGridViewCheckBoxCell)Rows[row].Cells[col]).Value != null)
                {
                    ret = (bool)((DataGridViewCheckBoxCell)Rows[row].Cells[col]).Value;
                }
            }
            else
            {
                ret = false;
                // A non-string Value becomes null through the as cast, which TryParse rejects
                // instead of throwing.
                bool success = bool.TryParse(Rows[row].Cells[col].Value as string, out ret);
                if (!success)
                {
                    Rows[row].Cells[col].Value = "false";
                }
            }

            return ret;
        }

        /// <summary>
        /// Casts without parsing, so a null Value returns null and a non-string Value throws
        /// InvalidCastException.
        /// </summary>
        private string getCellValueString(int row, int col)
        {
            string procName = "::getCellValueString";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions, className + procName);
                return string.Empty;
            }

            return ((string)Rows[row].Cells[col].Value);
        }

        /// <summary>
        /// Checks only the row here; setCellColor repeats that check and adds the column check.
        /// </summary>
        private void clearCellErrorState(int row, int col)
        {
            string procName = "::clearCellErrorState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions,
                    className + procName);
                return;
            }

            setCellColor(row, col, DefaultColor);
        }

        /// <summary>
        /// Same checks as clearCellErrorState, painting WarningColor instead.
        /// </summary>
        private void setCellWarningState(int row, int col)
        {
            string procName = "::setCellWarningState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions,
                    className + procName);
                return;
            }

            setCellColor(row, col, WarningColor);
        }

        /// <summary>
        /// Same checks as clearCellErrorState, painting ErrorColor instead.
        /// </summary>
        private void setCellErrorState(int row, int col)
        {
            string procName = "::setCellErrorState";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (Rows.Count <= row)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions,
                    className + procName);
                return;
            }

            setCellColor(row, col, ErrorColor);
        }

        /// <summary>
        /// Sets both BackColor and SelectionBackColor, so a selected cell still shows its state
        /// color rather than a selection highlight. Style is the cell's own style object, so the
        /// change applies to that cell only.
        /// </summary>
        private void setCellColor(int row, int col, Color color)
        {
            string procName = "::setCellColor";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);
            // Both indices are checked here because the state helpers above check only the row.
            if (Rows.Count <= row || Columns.Count <= col)
            {
                Debugging.TRACE_EVENT(TraceEventType.Error, (int)MessageTypes.Exceptions,
                    className + procName);
                return;
            }

            DataGridViewCellStyle curStyle = Rows[row].Cells[col].Style;
            // When BackColor already equals the requested color, nothing is assigned, so repeating
            // a state leaves the style untouched.
            if (Rows[row].Cells[col].Style.BackColor != color)
            {
                curStyle.BackColor = color;
                curStyle.SelectionBackColor = color;
            }
        }

        /// <summary>
        /// Returns lowercase "yes" or "no" for the given bool.
        /// </summary>
        private string booleanToYesNo(bool value)
        {
            string procName = "::booleanToYesNo";
            Debugging.TRACE_EVENT(TraceEventType.Verbose, (int)MessageTypes.Details, className + procName);

            if (value)
            {
                return "yes";
            }
            else
                return "no";
        }

        /// <summary>
        /// Disposes the designer container when called with disposing true, and always passes the
        /// call on to the DataGridView base.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeRows = false;
            this.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.BackgroundColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.ColumnHeadersHeight = 15;
            this.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.Dock = System.Windows.Forms.DockStyle.Top;
            this.Location = new System.Drawing.Point(0, 0);
            this.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.MultiSelect = false;
            this.Name = "InheritableDataGridView";
            this.ReadOnly = true;
            this.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.RowHeadersVisible = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.Size = new System.Drawing.Size(421, 186);
            this.TabIndex = 21;
            this.TabStop = false;

            // set the default colors for table cells
            ErrorColor = System.Drawing.Color.Red;
            WarningColor = System.Drawing.Color.Yellow;
            DefaultColor = System.Drawing.Color.White;
        }
        #endregion
    }
}
