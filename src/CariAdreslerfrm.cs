/*
 * Shows and edits the extra shipping addresses of one account, whose id is fixed when the form is
 * built. On load and after every insert, update or delete, AdresGuncelle rebinds the grid from
 * cari_adresler, so the grid always reflects the table. Entering a grid row copies its values into
 * the text boxes. Update and delete act on the current row's hidden id. Insert takes whatever the
 * boxes hold, so a selected row's values become the starting point for a new address.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Bir carinin ek sevk adresleri (cari_adresler): listeler, ekler, seçili satırı günceller ve siler.
    /// Satış ekranındaki cari seçimi bu adresleri dgvAdresler'de gösterir.
    /// </summary>
    public class CariAdreslerfrm : Form
    {
        public static LogNesnesi logNesnesi = new LogNesnesi() { ClassAdi = "CariAdreslerfrm.cs" };

        public DataGridView dgvAdresler;
        public TextBox txtYetkili;
        public TextBox txtSevkAdres;
        public TextBox txtIl;
        public TextBox txtIlce;
        public TextBox txtTel;
        public TextBox txtCep;
        public TextBox txtMail;
        public TextBox txtPostaKodu;
        public Button btnEkle;
        public Button btnGuncelle;
        public Button btnSil;
        public Button btnKapat;
        private IContainer components = null;

        /// <summary>
        /// Set once in the constructor; every query, insert and update is limited to this account
        /// id.
        /// </summary>
        private readonly int cariId;

        public CariAdreslerfrm(int cari_id)
        {
            cariId = cari_id;
            InitializeComponent();
        }

        private static List<VeriServisleri.SQLParametre> P(params object[] adDeger)
        {
            var liste = new List<VeriServisleri.SQLParametre>();
            for (int i = 0; i + 1 < adDeger.Length; i += 2)
                liste.Add(new VeriServisleri.SQLParametre { ParametreAdi = (string)adDeger[i], ParametreDeger = adDeger[i + 1] });
            return liste;
        }

        private void CariAdreslerfrm_Load(object sender, EventArgs e)
        {
            try
            {
                // A failure while reading the table is caught and shown as a message, and the form
                // still opens with an empty grid.
                AdresGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void AdresGuncelle()
        {
            // Rebinding replaces the whole data source, so the columns are regenerated and must be
            // hidden again each time.
            dgvAdresler.DataSource = VeriServisleri.ParametreliGoster("select * from cari_adresler where cari_id = @cari_id order by id", P("@cari_id", cariId));
            // The id columns are hidden but stay in the cells, where btnGuncelle and btnSil read
            // the row key. The Contains checks keep this from throwing if select * returns no such
            // column.
            if (dgvAdresler.Columns.Contains("id")) dgvAdresler.Columns["id"].Visible = false;
            if (dgvAdresler.Columns.Contains("cari_id")) dgvAdresler.Columns["cari_id"].Visible = false;
        }

        private List<VeriServisleri.SQLParametre> Alanlar()
        {
            // Builds nine parameters in the order of the insert's column list; the update reuses
            // the same list and adds @id.
            return P("@cari_id", cariId, "@yetkili", txtYetkili.Text, "@sevkAdres", txtSevkAdres.Text, "@il", txtIl.Text, "@ilce", txtIlce.Text,
                "@tel", txtTel.Text, "@cep", txtCep.Text, "@mail", txtMail.Text, "@postaKodu", txtPostaKodu.Text);
        }

        private void dgvAdresler_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // The cell names must match cari_adresler's column names; a missing column throws
            // here, and this handler has no catch.
            DataGridViewRow r = dgvAdresler.Rows[e.RowIndex];
            txtYetkili.Text = Convert.ToString(r.Cells["yetkili"].Value);
            txtSevkAdres.Text = Convert.ToString(r.Cells["sevkAdres"].Value);
            txtIl.Text = Convert.ToString(r.Cells["il"].Value);
            txtIlce.Text = Convert.ToString(r.Cells["ilce"].Value);
            txtTel.Text = Convert.ToString(r.Cells["tel"].Value);
            txtCep.Text = Convert.ToString(r.Cells["cep"].Value);
            txtMail.Text = Convert.ToString(r.Cells["mail"].Value);
            txtPostaKodu.Text = Convert.ToString(r.Cells["postaKodu"].Value);
        }

        private void btnEkle_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the shipping address is required, and whitespace alone counts as empty;
                // every other field may be blank.
                if (txtSevkAdres.Text.Trim() == "")
                {
                    MessageBox.Show("Sevk adresini boş bırakmayınız.", "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                VeriServisleri.ParametreliCalistir("insert into cari_adresler (cari_id,yetkili,sevkAdres,il,ilce,tel,cep,mail,postaKodu) values (@cari_id,@yetkili,@sevkAdres,@il,@ilce,@tel,@cep,@mail,@postaKodu)", Alanlar());
                Bildirimfrm.Goster("Adres ekleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                AdresGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnGuncelle_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row there is nothing to update, so the click does nothing.
                if (dgvAdresler.CurrentRow == null) return;
                var parametreler = Alanlar();
                parametreler.AddRange(P("@id", Convert.ToInt32(dgvAdresler.CurrentRow.Cells["id"].Value)));
                // Matching on both id and cari_id means a row id belonging to another account
                // changes nothing.
                VeriServisleri.ParametreliCalistir("update cari_adresler set yetkili=@yetkili,sevkAdres=@sevkAdres,il=@il,ilce=@ilce,tel=@tel,cep=@cep,mail=@mail,postaKodu=@postaKodu where id=@id and cari_id=@cari_id", parametreler);
                Bildirimfrm.Goster("Adres güncelleme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                AdresGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        private void btnSil_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvAdresler.CurrentRow == null) return;
                // Any answer but Yes, including closing the box, leaves the row in place.
                if (MessageBox.Show("Seçili adres silinecektir onaylıyor musunuz?", "Adres Silme", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
                VeriServisleri.ParametreliCalistir("delete from cari_adresler where id = @id", P("@id", Convert.ToInt32(dgvAdresler.CurrentRow.Cells["id"].Value)));
                Bildirimfrm.Goster("Adres silme işlemi başarılı", Bildirimfrm.BildirimTip.Basari, 5000);
                AdresGuncelle();
            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(EnumCeviri.HataCek(ex, logNesnesi).Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Etiket(string yazi, int x, int y)
        {
            // The label is moved 3 pixels down so its text lines up with a box placed at the same
            // y.
            return new Label { Text = yazi, Location = new Point(x, y + 3), Size = new Size(75, 20) };
        }

        private static TextBox Kutu(string ad, int x, int y)
        {
            return new TextBox { Name = ad, Location = new Point(x, y), Size = new Size(200, 20) };
        }

        private void InitializeComponent()
        {
            dgvAdresler = new DataGridView
            {
                Name = "dgvAdresler", Location = new Point(10, 10), Size = new Size(600, 200), AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                ReadOnly = true, MultiSelect = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect
            };
            txtYetkili = Kutu("txtYetkili", 90, 220);
            txtIl = Kutu("txtIl", 90, 250);
            txtIlce = Kutu("txtIlce", 90, 280);
            txtPostaKodu = Kutu("txtPostaKodu", 90, 310);
            txtTel = Kutu("txtTel", 400, 220);
            txtCep = Kutu("txtCep", 400, 250);
            txtMail = Kutu("txtMail", 400, 280);
            txtSevkAdres = new TextBox { Name = "txtSevkAdres", Location = new Point(90, 340), Size = new Size(510, 45), Multiline = true };
            btnEkle = new Button { Name = "btnEkle", Text = "Ekle", Location = new Point(190, 395), Size = new Size(95, 30) };
            btnGuncelle = new Button { Name = "btnGuncelle", Text = "Güncelle", Location = new Point(295, 395), Size = new Size(95, 30) };
            btnSil = new Button { Name = "btnSil", Text = "Sil", Location = new Point(400, 395), Size = new Size(95, 30) };
            btnKapat = new Button { Name = "btnKapat", Text = "Kapat", Location = new Point(505, 395), Size = new Size(95, 30) };
            ((ISupportInitialize)dgvAdresler).BeginInit();
            SuspendLayout();
            dgvAdresler.RowEnter += dgvAdresler_RowEnter;
            btnEkle.Click += btnEkle_Click;
            btnGuncelle.Click += btnGuncelle_Click;
            btnSil.Click += btnSil_Click;
            btnKapat.Click += (s, e) => Close();
            ClientSize = new Size(620, 435);
            Controls.AddRange(new Control[] { dgvAdresler, Etiket("Yetkili", 10, 220), txtYetkili, Etiket("İl", 10, 250), txtIl, Etiket("İlçe", 10, 280), txtIlce,
                Etiket("Posta Kodu", 10, 310), txtPostaKodu, Etiket("Tel", 320, 220), txtTel, Etiket("Cep", 320, 250), txtCep, Etiket("Mail", 320, 280), txtMail,
                Etiket("Sevk Adresi", 10, 340), txtSevkAdres, btnEkle, btnGuncelle, btnSil, btnKapat });
            CancelButton = btnKapat;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CariAdreslerfrm";
            Text = "Cari Sevk Adresleri";
            StartPosition = FormStartPosition.CenterScreen;
            Load += CariAdreslerfrm_Load;
            ((ISupportInitialize)dgvAdresler).EndInit();
            ResumeLayout(false);
        }
    }
}
