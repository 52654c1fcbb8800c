/*
 * Provides a paging bar that holds the page index, page size and total count, and refreshes its
 * labels and button states through Guncelle after each change. The buttons and the size list move
 * the index themselves and then raise their own events (OncekiSayfa, SonrakiSayfa,
 * SayfaBoyutuDegisti), so the owner can load the new page. PageIndexChanged is raised only when
 * code sets PageIndex. In Sayisiz mode the total is ignored: the label shows only the page number,
 * and next is never blocked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Pager under ucFiltreliDataGridView: previous / next page, page size and the record count.
    /// With Sayisiz the total page count is not known (keyset paging): next stays enabled.
    /// </summary>
    public class ucSayfalama : UserControl
    {
        public event EventHandler PageIndexChanged;
        public event EventHandler OncekiSayfa;
        public event EventHandler SonrakiSayfa;
        public event EventHandler SayfaBoyutuDegisti;

        Button btnOnceki, btnSonraki;
        Label lblSayfa, lblGoster, lblToplam;
        ComboBox cbBoyut;
        /// <summary>
        /// pageIndex is zero-based and shown one higher; pageSize stays at least 1, which keeps the
        /// division in PageCount defined.
        /// </summary>
        int pageIndex = 0, pageSize = 25, totalItemCount = 0;
        bool sayisiz = false;
        string dilGoster = "Göster", dilSayfa = "Sayfa", dilToplamSayfa = "Toplam Kayıt :";

        public ucSayfalama()
        {
            btnOnceki = new Button();
            btnOnceki.Name = "btnOnceki"; btnOnceki.Text = "<"; btnOnceki.Location = new Point(3, 4); btnOnceki.Size = new Size(35, 26);
            btnOnceki.Click += new EventHandler(btnOnceki_Click);
            lblSayfa = new Label();
            lblSayfa.Name = "lblSayfa"; lblSayfa.Location = new Point(42, 9); lblSayfa.Size = new Size(110, 20);
            btnSonraki = new Button();
            btnSonraki.Name = "btnSonraki"; btnSonraki.Text = ">"; btnSonraki.Location = new Point(155, 4); btnSonraki.Size = new Size(35, 26);
            btnSonraki.Click += new EventHandler(btnSonraki_Click);
            lblGoster = new Label();
            lblGoster.Name = "lblGoster"; lblGoster.Location = new Point(200, 9); lblGoster.Size = new Size(55, 20);
            cbBoyut = new ComboBox();
            cbBoyut.Name = "cbBoyut"; cbBoyut.Location = new Point(258, 5); cbBoyut.Size = new Size(65, 24);
            cbBoyut.DropDownStyle = ComboBoxStyle.DropDownList;
            cbBoyut.Items.AddRange(new object[] { "10", "25", "50", "100", "250", "500" });
            cbBoyut.SelectedIndexChanged += new EventHandler(cbBoyut_SelectedIndexChanged);
            lblToplam = new Label();
            lblToplam.Name = "lblToplam"; lblToplam.Location = new Point(335, 9); lblToplam.Size = new Size(250, 20);
            Controls.AddRange(new Control[] { btnOnceki, lblSayfa, btnSonraki, lblGoster, cbBoyut, lblToplam });
            Name = "ucSayfalama";
            Size = new Size(650, 35);
            Guncelle();
        }

        public string DilGoster { get { return dilGoster; } set { dilGoster = value; Guncelle(); } }
        public string DilSayfa { get { return dilSayfa; } set { dilSayfa = value; Guncelle(); } }
        public string DilToplamSayfa { get { return dilToplamSayfa; } set { dilToplamSayfa = value; Guncelle(); } }
        public bool Sayisiz { get { return sayisiz; } set { sayisiz = value; Guncelle(); } }

        public int PageSize
        {
            get { return pageSize; }
            // Zero or negative sizes become 1. Unlike a change from the size list, this keeps the
            // current page index and raises no event.
            set { pageSize = value > 0 ? value : 1; Guncelle(); }
        }

        public int TotalItemCount
        {
            get { return totalItemCount; }
            // Negative totals are stored as 0; the page index is left as it is, even if it now
            // lies past PageCount.
            set { totalItemCount = Math.Max(0, value); Guncelle(); }
        }

        public int PageCount
        {
            // Ceiling division with a floor of one page: 51 items at 25 per page give (51 + 24) /
            // 25 = 3 pages, and 0 items still give 1.
            get { return Math.Max(1, (totalItemCount + pageSize - 1) / pageSize); }
        }

        public int PageIndex
        {
            get { return pageIndex; }
            set
            {
                int yeni = Math.Max(0, value);
                // Negative values become 0, and setting the current index again returns early, so
                // PageIndexChanged fires only on a real change.
                if (yeni == pageIndex) return;
                pageIndex = yeni;
                Guncelle();
                if (PageIndexChanged != null) PageIndexChanged(this, EventArgs.Empty);
            }
        }

        void Guncelle()
        {
            lblGoster.Text = dilGoster;
            // Page index 1 of 3 pages reads "Sayfa 2 / 3"; in Sayisiz mode it reads just "Sayfa
            // 2".
            lblSayfa.Text = sayisiz ? dilSayfa + " " + (pageIndex + 1) : dilSayfa + " " + (pageIndex + 1) + " / " + PageCount;
            lblToplam.Text = sayisiz ? "" : dilToplamSayfa + " " + totalItemCount;
            btnOnceki.Enabled = pageIndex > 0;
            // At index 1 of 3 pages next is enabled, and at index 2 it is not; with Sayisiz it is
            // always enabled.
            btnSonraki.Enabled = sayisiz || pageIndex + 1 < PageCount;
            string boyut = pageSize.ToString();
            // A size not in the list, such as 30 set through PageSize, is appended so that the
            // list can show it.
            if (!cbBoyut.Items.Contains(boyut)) cbBoyut.Items.Add(boyut);
            // Selecting the item raises SelectedIndexChanged, which cbBoyut_SelectedIndexChanged
            // then ignores because the value already equals pageSize.
            if (cbBoyut.Text != boyut) cbBoyut.SelectedItem = boyut;
        }

        /// <summary>
        /// Moves the index without going through PageIndex, so PageIndexChanged is not raised;
        /// OncekiSayfa listeners see the index already lowered.
        /// </summary>
        private void btnOnceki_Click(object sender, EventArgs e)
        {
            if (pageIndex == 0) return;
            pageIndex--;
            Guncelle();
            if (OncekiSayfa != null) OncekiSayfa(this, e);
        }

        private void btnSonraki_Click(object sender, EventArgs e)
        {
            // Without Sayisiz the last page stops here; with it the index always advances.
            if (!sayisiz && pageIndex + 1 >= PageCount) return;
            pageIndex++;
            Guncelle();
            if (SonrakiSayfa != null) SonrakiSayfa(this, e);
        }

        private void cbBoyut_SelectedIndexChanged(object sender, EventArgs e)
        {
            int boyut;
            // Skips text that does not parse and a reselection of the current size.
            if (!int.TryParse(cbBoyut.Text, out boyut) || boyut == pageSize) return;
            pageSize = boyut;
            // A new size restarts at the first page: from page 4 at 25 per page, picking 50 shows
            // page 1.
            pageIndex = 0;
            Guncelle();
            if (SayfaBoyutuDegisti != null) SayfaBoyutuDegisti(this, e);
        }
    }
}
