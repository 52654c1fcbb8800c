/*
 * Wraps a DataGridView in a user control that adds a strip of search boxes above the columns, a
 * pager below, and pass-through properties and events for the inner grid. Search boxes are created
 * lazily while column headers paint: a text box, or for DateTime columns a panel holding a start
 * and an end date picker, each named after its column so later code finds it by name. Setting
 * DataSource rebinds through a new BindingSource, restores kept column settings, installs filter
 * header cells, puts back typed search text and reapplies column widths stored as percentages in
 * Yuzdeler. Filtrele hides rows in memory, while SQLSorgusu builds count and keyset-paging SQL
 * text for the caller to run. The Cizme flag, set from the parent form's resize events, makes
 * painting skip cell content while a resize drag is in progress.
 */
using Csharp_Elnovan_Muhasebe.FiltreliHucre;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;
using System.Drawing;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class ucFiltreliDataGridView : UserControl, ISupportInitialize
    {
        /// <summary>
        /// Set to true by BeginInit and back to false by EndInit.
        /// </summary>
        private bool aciliyor = false;
        /// <summary>
        /// Window message sent to each new search text box to set its placeholder text.
        /// </summary>
        private const int EM_SETCUEBANNER = 0x1501;
        /// <summary>
        /// Native SendMessage whose lParam is marshalled as a UTF-16 string; it is called only when
        /// the platform is Win32NT.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern Int32 SendMessage(IntPtr hWnd, Int32 msg, Int32 wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);
        /// <summary>
        /// After the designer hooks its handlers, three more are attached to the inner grid; of
        /// these, only the KeyDown handler has a body.
        /// </summary>
        public ucFiltreliDataGridView()
        {            
            InitializeComponent();
            this.DataGridView.BindingContextChanged += DataGridView_BindingContextChanged;
            this.DataGridView.KeyDown += DataGridView_KeyDown;
            this.DataGridView.DataBindingComplete += DataGridView_DataBindingComplete;
        }
    
        /// <summary>
        /// One filter condition for Filtrele: the grid column name and the text that must appear,
        /// case-insensitively, in that column's cell.
        /// </summary>
        public class Kosul
        {
            public string Sutun { get; set; }
            public string Value { get; set; }
        }

        /// <summary>
        /// True while the parent form is being resized; CellPainting then draws only cell
        /// backgrounds and does not lay out search boxes.
        /// </summary>
        public bool Cizme;

        /// <summary>
        /// Holds the pieces of a SELECT statement and assembles a row-count query and keyset page
        /// queries from them; the caller runs the returned SQL.
        /// </summary>
        public class SQLSorgusu
        {
            string IDSutunAdi = "";
            string OrderByKismi = "";
            string WhereKismi = " 1=1 ";
            string FromKismi = "";
            string SelectKismi = "";
            public SQLSorgusu(string SelectKismi, string FromKismi, string WhereKismi, string OrderByKismi, string IDSutunAdi)
            {
                this.IDSutunAdi = IDSutunAdi;
                this.OrderByKismi = OrderByKismi;
                this.WhereKismi = WhereKismi;
                this.FromKismi = FromKismi;
                this.SelectKismi = SelectKismi;
            }
            /// <summary>
            /// Adds a WHERE only when the condition is not blank after trimming; for example,
            /// FromKismi "fatura" and WhereKismi "tutar&gt;0" give "Select count(*) from fatura
            /// where tutar&gt;0 ".
            /// </summary>
            public string CountSorgu
            {
                get
                {
                    if (WhereKismi.Trim().Length > 0)
                        return string.Format("Select count(*) from {0} where {1} ", FromKismi, WhereKismi);
                    else
                        return string.Format("Select count(*) from {0} ", FromKismi);
                }
            }
            /// <summary>
            /// Pages by the id column, not by row offset: index is the id value at the page
            /// boundary. Forward takes ids below it in descending order; backward takes ids above
            /// it in ascending order. For example, select "*", from "t", where "a=1", no extra
            /// order, id "id", index 100, size 25, forward on MySQL gives "SELECT * FROM t WHERE id
            /// &lt; 100 AND a=1 ORDER BY id DESC  LIMIT 25".
            /// </summary>
            public string SayfalamaSorgusuAl(int index, int boyut, bool ileriMi)
            {
                string SQL = "";
                string Esitsizlik = ileriMi ? "<" : ">";
                string DescAscMi = "DESC";
                if (!ileriMi)
                    DescAscMi = "ASC";
                // An empty condition becomes "1=1" so the fixed "AND" in the template stays valid;
                // this changes the field, so later CountSorgu calls also see "1=1".
                if (WhereKismi.Length == 0)
                    WhereKismi = "1=1";
                string EkSiralama = OrderByKismi;
                // Extra sort columns are appended after a comma, so the id column stays the first
                // sort key and the boundary comparison keeps matching the order.
                if (OrderByKismi.Length > 0)
                    EkSiralama = OrderByKismi.Insert(0, ",");
                // MySQL limits rows with LIMIT at the end; every other database type gets TOP n
                // right after SELECT instead.
                if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
                {
                    SQL = string.Format("SELECT {0} FROM {1} WHERE {3} {7} {4} AND {2} ORDER BY {3} " + DescAscMi + " {5} LIMIT {6}",
                         SelectKismi, FromKismi, WhereKismi, IDSutunAdi, index, EkSiralama, boyut, Esitsizlik);
                }else{
                    SQL = string.Format("SELECT TOP {6} {0} FROM {1} WHERE {3} {7} {4} AND {2} ORDER BY {3} " + DescAscMi + " {5}",
                    SelectKismi, FromKismi, WhereKismi, IDSutunAdi, index, EkSiralama, boyut, Esitsizlik);
                }
                return SQL;
            }

        }
        /// <summary>
        /// Raised from the KeyDown of every search text box, with the text box as sender;
        /// TarihKutulariValueChanged is likewise raised from both date pickers of every date
        /// column.
        /// </summary>
        [Browsable(true), Category("Arama")]
        public event KeyEventHandler AramaKutulariKeyDown;
        [Browsable(true), Category("Arama")]
        public event EventHandler TarihKutulariValueChanged;
        /// <summary>
        /// These four paging events are re-raised from the pager; PageIndexChanged passes this
        /// control as sender, the other three pass the pager's own sender.
        /// </summary>
        [Browsable(true), Category("Sayfalama")]
        public event EventHandler PageIndexChanged;
        [Browsable(true), Category("Sayfalama")]
        public event EventHandler OncekiSayfa;
        [Browsable(true), Category("Sayfalama")]
        public event EventHandler SonrakiSayfa;
        [Browsable(true), Category("Sayfalama")]
        public event EventHandler SayfaBoyutuDegisti;
        /// <summary>
        /// RowEnter and CellMouseDown are forwarded from the inner grid unchanged, so the sender is
        /// the inner grid, not this control.
        /// </summary>
        [Browsable(true)]
        public event DataGridViewCellEventHandler RowEnter;
        [Browsable(true)]
        public event DataGridViewCellMouseEventHandler CellMouseDown;
        /// <summary>
        /// Raised from btnYenile_Click with that handler's sender.
        /// </summary>
        [Browsable(true)]
        public event EventHandler Yenile;
        /// <summary>
        /// Raised by the DataSource setter right after rebinding, before header cells are replaced,
        /// with null event arguments.
        /// </summary>
        [Browsable(true)]
        public event EventHandler DataSourceDegisti;
        /// <summary>
        /// Raised when the count of search controls reaches the count of visible columns, while
        /// headers paint; SutunOlustu is raised each time one search control is created.
        /// </summary>
        [Browsable(true)]
        public event EventHandler SutunlarOlustu;
        [Browsable(true)]
        public event SutunOlustuEventHandler SutunOlustu;
        /// <summary>
        /// Raised by YenidenBoyutlandir after it applies the stored percentage widths.
        /// </summary>
        [Browsable(true)]
        public event EventHandler SutunBoyutDegisti;

        /// <summary>
        /// The getter returns the grid's own data source, which after a set is the BindingSource
        /// wrapper rather than the object passed in.
        /// </summary>
        [Category("Data")]
        public object DataSource
        {
            get
            {
                if(DataGridView==null)        
                    return null;
                else
                    return DataGridView.DataSource;
            }
            set
            {
                if (DataGridView == null)
                    return;

                // Column count, widths, typed search text and old columns with their display order
                // are captured before rebinding, since rebinding can replace the column objects.
                var toplam = DataGridView.Columns.Count;

                var sutunBoyut = DataGridView.Columns.Cast<DataGridViewColumn>().ToDictionary(x => x.Name, y => y.Width);
                var aramaKutular = pnlAramaIc.Controls.Cast<Control>().Where(x => !string.IsNullOrEmpty(x.Text)).ToDictionary(x => x.Name, y => y.Text);

                var eskiSutunlar = DataGridView.Columns.Cast<DataGridViewColumn>().ToDictionary(x => x.Name, y => new KeyValuePair<DataGridViewColumn, int>(y, y.DisplayIndex));
                // Every set wraps the value in a fresh BindingSource with no data member, so
                // Filtrele can read a CurrencyManager for it from the BindingContext.
                DataGridView.DataSource = new BindingSource(value, null); 
                // Mono rebuilds the generated columns on every rebinding, where .NET keeps those
                // whose names match; the kept columns' visibility, header, style and order are put back.
                foreach (DataGridViewColumn item in DataGridView.Columns.Cast<DataGridViewColumn>().Where(x => eskiSutunlar.ContainsKey(x.Name) && eskiSutunlar[x.Name].Key != x && !DataGridView.Columns.Contains(eskiSutunlar[x.Name].Key)).OrderBy(x => eskiSutunlar[x.Name].Value).ToList())
                {
                    DataGridViewColumn eski = eskiSutunlar[item.Name].Key;
                    item.Visible = eski.Visible;
                    item.HeaderText = eski.HeaderText;
                    item.Width = eski.Width;
                    item.DefaultCellStyle = eski.DefaultCellStyle;
                    item.FillWeight = eski.FillWeight;
                    // A saved display index is reapplied only when it is below the new column
                    // count, because the setter rejects out-of-range values.
                    if (eskiSutunlar[item.Name].Value < DataGridView.Columns.Count) item.DisplayIndex = eskiSutunlar[item.Name].Value;
                }

                if (DataSourceDegisti != null)
                    DataSourceDegisti(this, null);

                if (DataGridView.DataSource == null)
                    return;

                // Each column's header cell is replaced by an auto-filter header cell built from
                // the current one; Alt+Up/Down and ShowAllLabel_Click work through these cells.
                foreach (DataGridViewColumn item in DataGridView.Columns)
                    item.HeaderCell = new DataGridViewAutoFilterColumnHeaderCell(item.HeaderCell);
                // When the column count and every column width by name are unchanged, the setter
                // stops here, so search text is not restored and percentages are not reapplied;
                // for example, rebinding the same three columns at the same widths ends here.
                if (DataGridView.Columns.Count == toplam && DataGridView.Columns.Cast<DataGridViewColumn>().Where(x => !sutunBoyut.ContainsKey(x.Name) || sutunBoyut[x.Name] != x.Width).Count() == 0)
                    return;
                    
                // Search text captured before rebinding is written back into the controls that
                // still have the same name.
                if (aramaKutular.Count > 0)
                {
                    foreach (Control item in pnlAramaIc.Controls.Cast<Control>())
                    {
                        if (aramaKutular.ContainsKey(item.Name))
                        {
                            item.Text = aramaKutular[item.Name];
                        }                        
                    }
                }
                YenidenBoyutlandir();
            }
        }

        

        /// <summary>
        /// Runs only after Yuzdeler is set, for example by HucreBoyutlandir. Each column listed in
        /// it gets width = grid width × percent / 100; a 650-pixel grid with 20 for a column gives
        /// 130. Unlisted columns keep their width. When the "DataGridViewOzelBoyutlandirma" setting
        /// is true, NesneOkuYaz.NesneOku is then called with this control.
        /// </summary>
        public void YenidenBoyutlandir()
        {
            if(Yuzdeler!=null)
            {
                foreach (DataGridViewColumn item in DataGridView.Columns)
                {
                    if(Yuzdeler.ContainsKey(item.Name))
                    {
                        decimal deger = Yuzdeler[item.Name];
                        decimal ekranDegeri = DataGridView.Width * (deger / 100);
                        item.Width = EnumCeviri.ToInt(ekranDegeri);
                    }
                }
                if (SutunBoyutDegisti != null)
                { 
                    SutunBoyutDegisti(this, null);
                }
                if(EnumCeviri.ToBoolean(VeriServisleri.AyarGetir("DataGridViewOzelBoyutlandirma").AyarDeger))
                    NesneOkuYaz.NesneOku(new List<Control>() { this });
            }
        }

        /// <summary>
        /// Records each column's current width as a percentage of the grid width, for example 130
        /// of 650 gives 20. Columns already in Yuzdeler keep their old value, so calling again does
        /// not capture new widths. The grid must have a nonzero width, or the decimal division
        /// throws.
        /// </summary>
        public void HucreBoyutlandir()
        {
            Yuzdeler = Yuzdeler ?? new Dictionary<string, decimal>();
            foreach (DataGridViewColumn item in DataGridView.Columns)
            {                
                if (!Yuzdeler.ContainsKey(item.Name))
                {
                    decimal yuzde = EnumCeviri.ToDecimal(100) * EnumCeviri.ToDecimal(item.Width) / EnumCeviri.ToDecimal(DataGridView.Width);
                    Yuzdeler.Add(item.Name, yuzde);
                }
            }
        }

        /// <summary>
        /// Maps a column name to its width as a percentage of the grid width; read by
        /// YenidenBoyutlandir, filled by HucreBoyutlandir or the caller.
        /// </summary>
        public Dictionary<string, decimal> Yuzdeler { get; set; }

        [Category("Apperance")]
        public Color AramaKutulariBackColor { get; set; }

        [Category("Apperance")]
        public Color DataGridViewBackColor
        {
            get { return DataGridView.BackgroundColor; }
            set { DataGridView.BackgroundColor = value; }
        }

        public enum Hizalama
        {
            Yukari=0,
            Asagi=1
        }

        /// <summary>
        /// With Asagi, newly created search boxes are placed at the bottom of the search strip;
        /// otherwise their top is 0.
        /// </summary>
        [Category("Apperance")]
        public Hizalama AramaKutusuHizalama { get; set; }

        /// <summary>
        /// Returns the largest value in the "id" cells of all rows, hidden ones included, or 0 when
        /// there are no rows; the grid needs a column named exactly "id", and the values must be
        /// comparable with each other.
        /// </summary>
        [Browsable(false)]
        public int PageLastIndex {
            get
            {
                var row = DataGridView.Rows.Cast<DataGridViewRow>().OrderByDescending(x => x.Cells["id"].Value).FirstOrDefault();

                if (row != null)
                {
                    return EnumCeviri.ToInt(row.Cells["id"].Value);
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Same as PageLastIndex but returns the smallest "id" value.
        /// </summary>
        [Browsable(false)]
        public int PageFirstIndex
        {
            get
            {
                var row = DataGridView.Rows.Cast<DataGridViewRow>().OrderBy(x => x.Cells["id"].Value).FirstOrDefault();

                if (row != null)
                {
                    return EnumCeviri.ToInt(row.Cells["id"].Value);
                }
                else
                    return 0;
            }
        }

        /// <summary>
        /// Read from the pager, whose designer value is 25.
        /// </summary>
        [Browsable(false)]
        public int PageSize { get { 
            return Sayfalama.PageSize; 
        } }

        /// <summary>
        /// Shows or hides the whole search strip; any exception is swallowed, and the getter then
        /// reports false.
        /// </summary>
        public bool AramaKutulariVisible
        {
            get
            {
                try
                {                    
                    return pnlArama.Visible;
                }
                catch (Exception)
                {
                    return false;
                }

            }
            set
            {
                try
                {
                    pnlArama.Visible = value;
                }
                catch (Exception)
                {
                    
                }
                
            }
        }

        /// <summary>
        /// This and the following properties forward straight to the inner grid, so callers
        /// configure it as they would a plain DataGridView.
        /// </summary>
        public DataGridViewColumnCollection Columns
        {
            get { return DataGridView.Columns; }
        }

        public DataGridViewRowCollection Rows
        {
            get { return DataGridView.Rows; }
        }

        public DataGridViewRow CurrentRow
        {
            get { return DataGridView.CurrentRow; }
        }
        public DataGridViewCell CurrentCell
        {
            get { return DataGridView.CurrentCell; }
            set { DataGridView.CurrentCell = value; }
        }
        
        public bool AllowUserToAddRows
        {
            get { return DataGridView.AllowUserToAddRows; }
            set { DataGridView.AllowUserToAddRows = value; }
        }

        public bool AllowUserToDeleteRows
        {
            get { return DataGridView.AllowUserToDeleteRows; }
            set { DataGridView.AllowUserToDeleteRows = value; }
        }

        public bool AllowUserToOrderColumns
        {
            get { return DataGridView.AllowUserToOrderColumns; }
            set { DataGridView.AllowUserToOrderColumns = value; }
        }

        public bool AllowUserToResizeRows
        {
            get { return DataGridView.AllowUserToResizeRows; }
            set { DataGridView.AllowUserToResizeRows = value; }
        }

        public bool RowHeadersVisible
        {
            get { return DataGridView.RowHeadersVisible; }
            set { DataGridView.RowHeadersVisible = value; }
        }

        public bool AllowUserToResizeColumns
        {
            get { return DataGridView.AllowUserToResizeColumns; }
            set { DataGridView.AllowUserToResizeColumns = value; }
        }

        public DataGridViewAutoSizeColumnsMode AutoSizeColumnsMode
        {
            get { return DataGridView.AutoSizeColumnsMode; }
            set { DataGridView.AutoSizeColumnsMode = value; }
        }

        public Color BackgroundColor
        {
            get { return DataGridView.BackgroundColor; }
            set { DataGridView.BackgroundColor = value; }
        }

        public DataGridViewColumnHeadersHeightSizeMode ColumnHeadersHeightSizeMode
        {
            get { return DataGridView.ColumnHeadersHeightSizeMode; }
            set { DataGridView.ColumnHeadersHeightSizeMode = value; }
        }

        public DataGridViewCellStyle ColumnHeadersDefaultCellStyle
        {
            get { return DataGridView.ColumnHeadersDefaultCellStyle; }
            set { DataGridView.ColumnHeadersDefaultCellStyle = value; }
        }

        public DataGridViewCellStyle DefaultCellStyle
        {
            get { return DataGridView.DefaultCellStyle; }
            set { DataGridView.DefaultCellStyle = value; }
        }

        public bool MultiSelect
        {
            get { return DataGridView.MultiSelect; }
            set { DataGridView.MultiSelect = value; }
        }

        public bool ReadOnly
        {
            get { return DataGridView.ReadOnly; }
            set { DataGridView.ReadOnly = value; }
        }

        public DataGridViewSelectionMode SelectionMode
        {
            get { return DataGridView.SelectionMode; }
            set { DataGridView.SelectionMode = value; }
        }

        public bool EnableHeadersVisualStyles
        {
            get { return DataGridView.EnableHeadersVisualStyles; }
            set { DataGridView.EnableHeadersVisualStyles = value; }
        }

        public int ColumnCount
        {
            get { return DataGridView.ColumnCount; }
            set { DataGridView.ColumnCount = value; }
        }

        public DataGridViewSelectedRowCollection SelectedRows
        {
            get { return DataGridView.SelectedRows; }
        }

        public int RowCount
        {
            get
            {

                return DataGridView.RowCount;
            }

        }

        public DataGridViewCellStyle RowHeadersDefaultCellStyle
        {
            get { return DataGridView.RowHeadersDefaultCellStyle; }
            set { DataGridView.RowHeadersDefaultCellStyle = value; }
        }

        public DataGridViewRow RowTemplate
        {
            get { return DataGridView.RowTemplate; }
            set { DataGridView.RowTemplate = value; }
        }


        /// <summary>
        /// Re-raised from the inner grid's CellDoubleClick, as are EditingControlShowing and
        /// CellValidating below, with the inner grid as sender.
        /// </summary>
        public event DataGridViewCellEventHandler CellDoubleClick;

        public DataGridViewAutoSizeRowsMode AutoSizeRowsMode
        {
            get { return DataGridView.AutoSizeRowsMode; }
            set { DataGridView.AutoSizeRowsMode = value; }
        }

        public event DataGridViewEditingControlShowingEventHandler EditingControlShowing;
        public event DataGridViewCellValidatingEventHandler CellValidating;

        /// <summary>
        /// Builds a new T with its parameterless constructor and copies every public instance
        /// property that has a setter, except WindowTarget, by reading from the source and
        /// assigning to the copy. Reference-typed values end up shared between the two, and
        /// properties without a setter, such as Controls, are not copied, so child controls and
        /// event handlers stay behind.
        /// </summary>
        public static T Clone<T>(T controlToClone) where T : Control
        {
            PropertyInfo[] controlProperties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            T instance = Activator.CreateInstance<T>();

            foreach (PropertyInfo propInfo in controlProperties)
            {
                if (propInfo.CanWrite)
                {
                    if (propInfo.Name != "WindowTarget")
                        propInfo.SetValue(instance, propInfo.GetValue(controlToClone, null), null);
                }
            }

            return instance;
        }

        /// <summary>
        /// A row stays visible if at least one condition matches: the named cell is non-null and
        /// its text contains the condition text, ignoring case. For example, with {ad, "ali"} and
        /// {sehir, "ank"}, a row with ad "Veli" and sehir "Ankara" stays visible through the
        /// second. An empty list makes every row visible again.
        /// </summary>
        public void Filtrele(List<Kosul> kosullar)
        {
            if (kosullar.Count > 0)
            {
                CurrencyManager cm = (CurrencyManager)this.BindingContext[this.DataGridView.DataSource];
                // Binding is suspended because a row at the currency manager's current position
                // cannot be hidden while binding is active.
                cm.SuspendBinding();

                // The uncommitted new row of a grid that allows adding rows cannot be hidden, so it is left out.
                var rowlar = DataGridView.Rows.Cast<DataGridViewRow>().Where(x => !x.IsNewRow);
                // ToList forces the lazy Select to run, since the visibility change happens inside
                // gizleGoster; each row is also deselected, and a condition naming a missing
                // column throws.
                rowlar.Select(x => (kosullar.Where(y => x.Cells[y.Sutun].Value != null && x.Cells[y.Sutun].Value.ToString().ToLower().Contains(y.Value.ToLower())).ToList()).Count == 0 ? gizleGoster(x, false) : gizleGoster(x, true)).ToList();

                cm.ResumeBinding();
            }
            else
            {
                foreach (DataGridViewRow item in DataGridView.Rows)
                {
                    item.Visible = true;
                }
            }
        }
        /// <summary>
        /// Sets visibility, clears selection and returns the visibility so it can be used inside a
        /// LINQ Select.
        /// </summary>
        private bool gizleGoster(DataGridViewRow x, bool visible)
        {
            x.Visible = visible;
            x.Selected = false;
            return visible;
        }

        /// <summary>
        /// Accepts "asc" or "desc" in any letter case; any other value leaves the order as it is.
        /// </summary>
        public void Sort(string SutunAdi, string SiralamaTur)
        {
            if (SiralamaTur.ToLower() == "asc")
            {
                DataGridView.Sort(DataGridView.Columns[SutunAdi], ListSortDirection.Ascending);
            }
            else if (SiralamaTur.ToLower() == "desc")
            {
                DataGridView.Sort(DataGridView.Columns[SutunAdi], ListSortDirection.Descending);
            }
        }

        /// <summary>
        /// True once a search control exists for the column, which happens only after that column's
        /// header has been painted.
        /// </summary>
        public bool SutunVarmi(string sutun)
        {
            var deger = pnlAramaIc.Controls.Cast<Control>().Where(x => x.Name == sutun).FirstOrDefault();
            return deger==null ? false : true;
        }
        public Control GetAramaKutusu(string sutun)
        {
            return pnlAramaIc.Controls.Cast<Control>().Where(x => x.Name == sutun).FirstOrDefault().NullsamTuret<Control>();
           
        }
        /// <summary>
        /// Only text boxes with text are returned; date column panels are left out even though
        /// their pickers always hold values.
        /// </summary>
        public List<Control> GetDoluTextBoxList()
        {
            return pnlAramaIc.Controls.Cast<Control>().Where(x => !string.IsNullOrEmpty(x.Text) && x is TextBox).ToList();
        }

        /// <summary>
        /// Date columns have a panel named after the column holding "tarihBas" and "tarihBit"; null
        /// is returned when no control has that name or the control is not a panel.
        /// </summary>
        public DateTimePicker GetTarihHucreDeger(string sutun, bool baslangicMi)
        {
            var panel = pnlAramaIc.Controls.Cast<Control>().Where(x => x.Name == sutun).FirstOrDefault();
            if (panel != null)
            {
                if (panel is Panel)
                {
                    if (baslangicMi)
                    {
                        return (DateTimePicker)panel.Controls["tarihBas"];
                    }
                    else
                    {
                        return (DateTimePicker)panel.Controls["tarihBit"];
                    }
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Every row is read, hidden ones included; with no rows the list is empty and the result
        /// is "id in ()".
        /// </summary>
        public string KosulCumlesiAl(string tabloadi, string idSutunu = "id")
        {
            string ayirac = ".";
            if (String.IsNullOrEmpty(tabloadi))
            {
                ayirac = "";
            }
            // Produces "tablo.id in (3,7,9)", or "id in (...)" when tabloadi is empty. The values
            // are read, as integers, from the grid column idSutunu names (Mono matches column
            // names case-sensitively, so FATURA's "ID" is not found as "id").
            return tabloadi + ayirac + idSutunu + " in (" + string.Join(",", DataGridView.Rows.Cast<DataGridViewRow>().Select(x => EnumCeviri.ToInt(x.Cells[idSutunu].Value))) + ")";
            
        }

        /// <summary>
        /// Clears the filters of every auto-filter header cell on the inner grid.
        /// </summary>
        private void ShowAllLabel_Click(object sender, EventArgs e)
        {
            DataGridViewAutoFilterColumnHeaderCell.RemoveFilter(this.DataGridView);
        }

        void DataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        

        void DataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Alt && (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up) && this.DataGridView.CurrentCell != null)
            {
                // Alt+Up or Alt+Down opens the filter dropdown of the current cell's column when
                // there is a current cell and its column has a filter header.
                var headerCell = this.DataGridView.CurrentCell.OwningColumn.HeaderCell as DataGridViewAutoFilterColumnHeaderCell;
                if (null != headerCell)
                {
                    headerCell.ShowDropDownList();
                    // Marking the key handled keeps the grid from also acting on the Alt+arrow
                    // press.
                    e.Handled = true;
                }
            }
        }

       
        void DataGridView_BindingContextChanged(object sender, EventArgs e)
        {
        }

        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            if (AramaKutulariKeyDown != null)
            {
                AramaKutulariKeyDown(sender, e);
            }
        }

        /// <summary>
        /// Only horizontal scrolling shifts the search strip, by half of the scroll change with
        /// integer division; scrolling right by 40 moves it 20 pixels left. CellPainting then
        /// repositions each box against its header.
        /// </summary>
        private void DataGridView_Scroll(object sender, ScrollEventArgs e)
        {
            if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
            {
                if (e.NewValue > e.OldValue)
                {
                    pnlAramaIc.Left -= (e.NewValue - e.OldValue) / 2;
                }
                if (e.NewValue < e.OldValue)
                {
                    pnlAramaIc.Left += (e.OldValue - e.NewValue) / 2;
                }
            }
        }

        private void Sayfalama_PageIndexChanged(object sender, EventArgs e)
        {
            if (PageIndexChanged != null)
            {
                PageIndexChanged(this, e);
            }
        }

        private void ucSayfalama1_OncekiSayfa(object sender, EventArgs e)
        {
            if (OncekiSayfa != null)
            {
                OncekiSayfa(sender, e);
            }
        }

        private void ucSayfalama1_SonrakiSayfa(object sender, EventArgs e)
        {
            if (SonrakiSayfa != null)
            {
                SonrakiSayfa(sender, e);
            }
        }

        /// <summary>
        /// When the "DataGridViewWrap" setting is true, rows grow to fit wrapped text. The handlers
        /// need a parent form when Load runs, or ParentForm is null and the subscription throws.
        /// </summary>
        private void ucFiltreliDataGridView_Load(object sender, EventArgs e)
        {
            if (Convert.ToBoolean(VeriServisleri.AyarGetir("DataGridViewWrap").AyarDeger))
            {
                DataGridView.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
                DataGridView.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            }
            // Painting is cut down to backgrounds from the moment a resize drag starts.
            ParentForm.ResizeBegin += (p1, p2) =>
            { 
                Cizme = true; 
            };
            ParentForm.ResizeEnd += (p1, p2) =>
            { 
                // Full painting resumes, with a refresh to redraw all cells, only when the left
                // mouse button is no longer held at the end of the resize.
                if ((Control.MouseButtons & MouseButtons.Left) == 0)
                {
                    Cizme = false;
                    DataGridView.Refresh();
                }
            };
            ParentForm.Resize += (p1, p2) => {
                
                };
        }

        private void DataGridView_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (RowEnter != null)
            {
                RowEnter(sender, e);
            }
        }

        private void DataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (CellMouseDown != null)
            {
                CellMouseDown(sender, e);
            }
        }

        /// <summary>
        /// Designer initialization brackets the control's setup with BeginInit and EndInit; here
        /// they only toggle aciliyor.
        /// </summary>
        public void BeginInit()
        {
            aciliyor = true;
        }

        public void EndInit()
        {
            aciliyor = false;
        }

        /// <summary>
        /// Also creates and lays out the search boxes: each column-header paint either positions
        /// the existing box for that column or creates a new one.
        /// </summary>
        private void DataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

            if (Cizme)
            {
                // Marking the event handled with only the background painted leaves cells empty
                // during a resize drag.
                e.Handled = true;
                e.Paint(e.ClipBounds, DataGridViewPaintParts.Background);
            }
            else if (e.RowIndex == -1)
            {
                var column = DataGridView.Columns[e.ColumnIndex];
                if (pnlAramaIc.Controls.ContainsKey(column.Name))
                {   
                    // When the strip has been shifted left by scrolling, its negative Left is
                    // added back so each box sits under its header on screen; with Left -30 and a
                    // header at 100, the box gets Left 130 inside the strip.
                    Int32 cut = pnlAramaIc.Left < 0 ?  pnlAramaIc.Left * -1 : 0 ;
                    pnlAramaIc.Controls[column.Name].Width = e.CellBounds.Width;
                    pnlAramaIc.Controls[column.Name].Left = (cut +  e.CellBounds.Left);
                    pnlAramaIc.Controls[column.Name].Visible = column.Visible;
                    // The strip spans the summed width of all visible columns, so boxes placed
                    // past the visible area are not cut off.
                    pnlAramaIc.Width = DataGridView.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).Sum(x => x.Width);
                    if (DataGridView.Columns.Cast<DataGridViewColumn>().Where(x => x.Displayed).OrderByDescending(x => x.DisplayIndex).FirstOrDefault()?.DisplayIndex == column.DisplayIndex)
                    {
                        // The box under the rightmost displayed column is made 2 pixels narrower
                        // than its header.
                        pnlAramaIc.Controls[column.Name].Width = e.CellBounds.Width - 2;
                    }
                    return;
                }
                // Reached only on the first paint of a header without a search control; DateTime
                // columns get a panel with two stacked pickers, all other columns get a text box.
                if (column.ValueType == typeof(DateTime))
                {
                    Panel panel = new Panel();
                    panel.Name = column.Name;
                    panel.Width = e.CellBounds.Width;
                    pnlAramaIc.Controls.Add(panel);
                    panel.Left = e.CellBounds.Left;
                    DateTimePicker dtpBaslangic = new DateTimePicker();
                    dtpBaslangic.Name = "tarihBas";
                    dtpBaslangic.Format = DateTimePickerFormat.Short;
                    dtpBaslangic.Width = e.CellBounds.Width;
                    // The start date is parsed with the current culture and the end date is today,
                    // so the default range covers all dates from that start up to now.
                    dtpBaslangic.Value = Convert.ToDateTime("01.01.2000");
                    dtpBaslangic.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                    dtpBaslangic.Left = 0;
                    dtpBaslangic.ValueChanged += Dtpler_ValueChanged;
                    DateTimePicker dtpBitis = new DateTimePicker();
                    dtpBitis.Name = "tarihBit";
                    dtpBitis.Format = DateTimePickerFormat.Short;
                    dtpBitis.Width = e.CellBounds.Width;
                    dtpBitis.Top = dtpBaslangic.Height;
                    dtpBitis.Value = DateTime.Now;
                    dtpBitis.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                    dtpBitis.Left = 0;
                    dtpBitis.ValueChanged += Dtpler_ValueChanged;
                    panel.Controls.Add(dtpBaslangic);
                    panel.Controls.Add(dtpBitis);
                    // The panel holds both pickers one above the other, so it is twice a picker's
                    // height and usually taller than a text box.
                    panel.Height = dtpBaslangic.Height + dtpBitis.Height;
                    int eklemesayisi = 0;
                    if (this.AramaKutusuHizalama == Hizalama.Asagi)
                        eklemesayisi = pnlAramaIc.Height - panel.Height;
                    panel.Top = eklemesayisi;
                }
                else
                {
                    TextBox txt = new TextBox();
                    txt.Name = column.Name;
                    // Sized from the column width, while later paints set it to the header cell
                    // width.
                    txt.Width = column.Width;
                    txt.BackColor = Color.LemonChiffon;
                    txt.KeyDown += Txt_KeyDown;
                    pnlAramaIc.Controls.Add(txt);
                    txt.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Bold);
                    int eklemesayisi = 0;
                    if (this.AramaKutusuHizalama == Hizalama.Asagi)
                        eklemesayisi = pnlAramaIc.Height - txt.Height;
                    txt.Top = eklemesayisi;
                    txt.Left = e.CellBounds.Left;
                    // EM_SETCUEBANNER shows the header text as placeholder text in the empty box.
                    // Reading txt.Handle forces the window to exist before the message is sent.
                    // user32.dll exists only on Windows; elsewhere the box stays without placeholder.
                    if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                        SendMessage(txt.Handle, EM_SETCUEBANNER, 0, column.HeaderText);
                }
                // Controls are created only for painted headers, so this fires when their count
                // equals the number of visible columns.
                if (pnlAramaIc.Controls.Count == DataGridView.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible).Count())
                {
                    if (SutunlarOlustu != null) SutunlarOlustu(this, null);                    
                }                
                if (SutunOlustu != null)
                {
                    SutunOlustu(this,new SutunOlustuEventArgs(column.Name)); 
                }
                // After each creation the strip width is reset to the sum of its controls' widths;
                // the next repositioning paint widens it to the visible column total.
                pnlAramaIc.Width = pnlAramaIc.Controls.Cast<Control>().Sum(x => x.Width);
            }
        }

        /// <summary>
        /// Carries the name of the column whose search control was just created; that name is also
        /// the control's name.
        /// </summary>
        public class SutunOlustuEventArgs : EventArgs
        {
            public SutunOlustuEventArgs() { }
            public SutunOlustuEventArgs(string sutunAdi) { this.OlusanSutunAdi = sutunAdi; }
            public string OlusanSutunAdi { get; set; }
        }
        public delegate void SutunOlustuEventHandler(object sender, SutunOlustuEventArgs e);

        /// <summary>
        /// Both pickers of every date column share this handler; the sender is the picker, and its
        /// parent panel is named after the column.
        /// </summary>
        private void Dtpler_ValueChanged(object sender, EventArgs e)
        {
            if (TarihKutulariValueChanged != null)
            {
                TarihKutulariValueChanged(sender, e);
            }
        }

        private void Sayfalama_SayfaBoyutuDegisti(object sender, EventArgs e)
        {
            if (SayfaBoyutuDegisti != null)
            {
                SayfaBoyutuDegisti(sender, e);
            }
        }

        private void btnYenile_Click(object sender, EventArgs e)
        {
            if (Yenile != null)
            {
                Yenile(sender, e);
            }
        }

        private void DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (CellDoubleClick != null)
            {
                CellDoubleClick(sender, e);
            }
        }

        private void DataGridView_Paint(object sender, PaintEventArgs e)
        {
        }

        private void pnlArama_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Reapplies the percentage widths whenever the grid changes size, so columns scale with
        /// it.
        /// </summary>
        private void DataGridView_SizeChanged(object sender, EventArgs e)
        {            
                YenidenBoyutlandir();
            
        }

        private void DataGridView_Resize(object sender, EventArgs e)
        {
           
        }

        private void DataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (EditingControlShowing != null)
            {
                EditingControlShowing(sender, e);
            }
        }

        private void DataGridView_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (CellValidating != null)
            {
                CellValidating(sender, e);
            }
        }

        
    }
}
