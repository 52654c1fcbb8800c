/*
 * A grid column header that draws a small combo-style arrow at its right edge. Clicking the arrow
 * opens a ListBox inside the grid that lists the distinct values shown in that column. Choosing an
 * entry stores it in secilenDeger and closes the list. It then builds one filter expression from
 * the stored choices of every such header in the grid and writes it to the BindingSource's Filter
 * or the DataView's RowFilter. Clicks reach the arrow through OnMouseDown, or under Mono through
 * the grid's ColumnHeaderMouseClick event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe.FiltreliHucre
{
    /// <summary>
    /// Column header with a drop-down arrow: the list holds "(Tümü)" and the column's distinct
    /// values; picking one filters the bound DataTable / DataView / BindingSource. The filters of
    /// all such headers of a grid are combined with AND.
    /// </summary>
    public class DataGridViewAutoFilterColumnHeaderCell : DataGridViewColumnHeaderCell
    {
        const string Tumu = "(Tümü)";
        const int OkGenislik = 16;
        /// <summary>
        /// Null means this column is not filtered; "" means the blank entry was chosen, which
        /// matches null or empty values.
        /// </summary>
        string secilenDeger;
        /// <summary>
        /// The open value list, or null when none is shown; Kapat runs before a new one is built,
        /// so at most one list per header exists.
        /// </summary>
        ListBox liste;

        public DataGridViewAutoFilterColumnHeaderCell()
        {
        }

        /// <summary>
        /// Copies the settings of an existing header cell so this cell can replace it without
        /// changing its look; a null argument gives a blank cell.
        /// </summary>
        public DataGridViewAutoFilterColumnHeaderCell(DataGridViewColumnHeaderCell eski)
        {
            if (eski == null) return;
            this.ContextMenuStrip = eski.ContextMenuStrip;
            this.ErrorText = eski.ErrorText;
            this.Tag = eski.Tag;
            this.ToolTipText = eski.ToolTipText;
            this.Value = eski.Value;
            this.ValueType = eski.ValueType;
            // HasStyle is checked so that no style object is created for an old cell that never
            // had one.
            if (eski.HasStyle) this.Style = eski.Style;
        }

        public override object Clone()
        {
            DataGridViewAutoFilterColumnHeaderCell kopya = (DataGridViewAutoFilterColumnHeaderCell)base.Clone();
            // The base clone does not know about the filter choice, so it is copied by hand.
            kopya.secilenDeger = secilenDeger;
            return kopya;
        }

        /// <summary>
        /// A square of OkGenislik pixels, 2 pixels in from the right edge and centred vertically; a
        /// cell at (0,0) sized 100×24 gives (82,4,16,16).
        /// </summary>
        Rectangle OkAlani(Rectangle hucre)
        {
            return new Rectangle(hucre.Right - OkGenislik - 2, hucre.Top + (hucre.Height - OkGenislik) / 2, OkGenislik, OkGenislik);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);
            if (OwningColumn == null || !OwningColumn.Visible) return;
            Rectangle ok = OkAlani(cellBounds);
            ControlPaint.DrawComboButton(graphics, ok, ButtonState.Normal);
            // The orange frame marks a header whose column is currently filtered.
            if (secilenDeger != null)
                graphics.DrawRectangle(Pens.DarkOrange, ok.X, ok.Y, ok.Width - 1, ok.Height - 1);
        }

        protected override void OnMouseDown(DataGridViewCellMouseEventArgs e)
        {
            if (DataGridView != null && OwningColumn != null)
            {
                // e.X and e.Y are relative to the cell, so only the header's size is taken from
                // its grid rectangle and the arrow is computed from an origin of (0,0).
                Rectangle hucre = DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false);
                Rectangle ok = OkAlani(new Rectangle(0, 0, hucre.Width, hucre.Height));
                if (ok.Contains(e.X, e.Y))
                {
                    ShowDropDownList();
                    return;
                }
            }
            base.OnMouseDown(e);
        }

        /// <summary>
        /// The grid this cell subscribed to, kept so the handler can be removed when the cell moves
        /// to another grid or is detached.
        /// </summary>
        DataGridView bagliGrid;

        // Mono's grid never hands a mouse-down on a header to the header cell, so there the list
        // opens from the grid's ColumnHeaderMouseClick instead.
        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (Type.GetType("Mono.Runtime") == null) return;
            if (bagliGrid != null) bagliGrid.ColumnHeaderMouseClick -= BaslikTiklandi;
            bagliGrid = DataGridView;
            if (bagliGrid != null) bagliGrid.ColumnHeaderMouseClick += BaslikTiklandi;
        }

        void BaslikTiklandi(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The grid event fires for every column, so only left clicks on this header's column
            // are handled.
            if (DataGridView == null || e.ColumnIndex != ColumnIndex || e.Button != MouseButtons.Left) return;
            Rectangle hucre = DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false);
            // Here the header rectangle is in grid client coordinates, so the current mouse
            // position is converted into the same space.
            Point p = DataGridView.PointToClient(Control.MousePosition);
            if (OkAlani(hucre).Contains(p)) ShowDropDownList();
        }

        /// <summary>Opens the value list under the header.</summary>
        public void ShowDropDownList()
        {
            if (DataGridView == null || OwningColumn == null) return;
            DataView gorunum = Gorunum(DataGridView);
            // Only DataTable, DataView or BindingSource sources can take a filter; with any other
            // source no list opens.
            if (gorunum == null && !(DataGridView.DataSource is BindingSource)) return;

            List<string> degerler = new List<string>();
            // Values come from the grid's current rows, so when another column is already filtered
            // only the values still visible are offered. Convert.ToString turns null and DBNull
            // into "", which merges them into one blank entry.
            foreach (DataGridViewRow satir in DataGridView.Rows)
            {
                if (satir.IsNewRow) continue;
                string d = Convert.ToString(satir.Cells[ColumnIndex].Value);
                if (!degerler.Contains(d)) degerler.Add(d);
            }
            // The sort is textual, so "10" comes before "9".
            degerler.Sort();

            Kapat();
            liste = new ListBox();
            liste.Items.Add(Tumu);
            foreach (string d in degerler) liste.Items.Add(d);
            Rectangle hucre = DataGridView.GetCellDisplayRectangle(ColumnIndex, -1, false);
            liste.Location = new Point(hucre.Left, hucre.Bottom);
            liste.Width = Math.Max(hucre.Width, 120);
            // Leaves room for every item plus one, capped at 200 pixels; four items of height 13
            // give 65.
            liste.Height = Math.Min(200, (liste.Items.Count + 1) * liste.ItemHeight);
            liste.Click += (s, a) => Sec();
            liste.KeyDown += (s, a) =>
            {
                if (a.KeyCode == Keys.Enter) Sec();
                else if (a.KeyCode == Keys.Escape) Kapat();
            };
            // Clicking elsewhere closes the list without changing the filter.
            liste.LostFocus += (s, a) => Kapat();
            // As a child of the grid, the list is positioned in grid coordinates, directly below
            // the header.
            DataGridView.Controls.Add(liste);
            liste.BringToFront();
            liste.Focus();
        }

        void Sec()
        {
            if (liste == null || liste.SelectedItem == null) return;
            string secilen = liste.SelectedItem.ToString();
            // Choosing the all entry clears only this column's choice; other headers keep theirs.
            secilenDeger = secilen == Tumu ? null : secilen;
            DataGridView grid = DataGridView;
            Kapat();
            FiltreUygula(grid);
        }

        void Kapat()
        {
            if (liste == null) return;
            ListBox l = liste;
            // The field is cleared before removal and disposal, so if this triggers LostFocus, the
            // second Kapat call finds null and returns.
            liste = null;
            if (l.Parent != null) l.Parent.Controls.Remove(l);
            l.Dispose();
        }

        static DataView Gorunum(DataGridView grid)
        {
            object kaynak = grid.DataSource;
            if (kaynak is DataTable) return ((DataTable)kaynak).DefaultView;
            if (kaynak is DataView) return (DataView)kaynak;
            return null;
        }

        static void FiltreYaz(DataGridView grid, string filtre)
        {
            BindingSource bs = grid.DataSource as BindingSource;
            if (bs != null)
            {
                bs.Filter = filtre;
                return;
            }
            DataView gorunum = Gorunum(grid);
            if (gorunum != null) gorunum.RowFilter = filtre;
        }

        static void FiltreUygula(DataGridView grid)
        {
            if (grid == null) return;
            List<string> parcalar = new List<string>();
            foreach (DataGridViewColumn sutun in grid.Columns)
            {
                DataGridViewAutoFilterColumnHeaderCell baslik = sutun.HeaderCell as DataGridViewAutoFilterColumnHeaderCell;
                if (baslik == null || baslik.secilenDeger == null || String.IsNullOrEmpty(sutun.DataPropertyName)) continue;
                // The name is bracketed with any closing bracket escaped, and values are compared
                // as strings with quotes doubled. Column Cari Adı with value A'B gives
                // Convert([Cari Adı], 'System.String') = 'A''B'.
                string ad = "[" + sutun.DataPropertyName.Replace("]", "\\]") + "]";
                if (baslik.secilenDeger == "")
                    parcalar.Add("(" + ad + " IS NULL OR Convert(" + ad + ", 'System.String') = '')");
                else
                    parcalar.Add("Convert(" + ad + ", 'System.String') = '" + baslik.secilenDeger.Replace("'", "''") + "'");
            }
            // With no active choice the joined text is empty, which removes the filter.
            FiltreYaz(grid, String.Join(" AND ", parcalar));
            // Repaints so the orange marks follow the new filter state.
            grid.Invalidate();
        }

        /// <summary>Clears every column filter of the grid.</summary>
        public static void RemoveFilter(DataGridView dataGridView)
        {
            if (dataGridView == null) return;
            foreach (DataGridViewColumn sutun in dataGridView.Columns)
            {
                DataGridViewAutoFilterColumnHeaderCell baslik = sutun.HeaderCell as DataGridViewAutoFilterColumnHeaderCell;
                if (baslik != null) baslik.secilenDeger = null;
            }
            FiltreYaz(dataGridView, "");
            dataGridView.Invalidate();
        }
    }
}
