/*
 * Shows the stock cards of the user's branch with a computed balance and lists the movements of
 * the selected item. It also searches both grids, sums incoming and outgoing quantities into the
 * summary labels, and fills the group, unit and warehouse pickers. The balance is the sum of GİRİŞ
 * quantities minus the sum of ÇIKIŞ quantities, with decimal commas turned into dots before
 * summing. Every query is limited to VeriServisleri.kullanici_subeAdi. The movement queries read
 * VeriServisleri.stok_id as the selected item, so it must be set before the movement grid, its
 * search or the summary labels are refreshed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Imaging;
using System.Data.OleDb;
using System.Linq;
using MySql.Data.MySqlClient;
using Csharp_Elnovan_Muhasebe.Properties;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class StokKartlarifrm : Form
    {
        private String kayitYeniDuzenleMi;
        private System.Windows.Forms.GroupBox grparama;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox grpRapor;
        public ucFiltreliDataGridView dgvStokIslem;
        private System.Windows.Forms.GroupBox grpstkbaky;
        public System.Windows.Forms.Button btnStokDüzenle;
        private System.Windows.Forms.GroupBox grpStokIsl;
        private System.Windows.Forms.Button btnCikis;
        public ucFiltreliDataGridView dgvStoklar;
        private System.Windows.Forms.GroupBox grbStokKartIsl;
        private System.Windows.Forms.GroupBox grbResim;
        private System.Windows.Forms.Button btnResimSil;
        private System.Windows.Forms.Button btnResimEkle;
        private System.Windows.Forms.PictureBox picbStokResim;
        public System.Windows.Forms.GroupBox grbEtiketBas;
        public System.Windows.Forms.ComboBox cbEtiketBas;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblStokSayisi;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblStokIslemSayisi;
        private System.Windows.Forms.CheckBox chkbTumSubeyeKaydet;
        private System.Windows.Forms.TextBox txtAraStokSatisFiyati;
        private System.Windows.Forms.TextBox txtAraStokAdı;
        private System.Windows.Forms.TextBox txtAraStokBarkod;
        private System.Windows.Forms.TextBox txtAraStokKod;
        private System.Windows.Forms.TextBox txtAraStokGrup;
        private System.Windows.Forms.TextBox txtAraStokislAciklama;
        private System.Windows.Forms.TextBox txtAraStokislUnvan;
        private System.Windows.Forms.TextBox txtAraStokislTarih;
        private System.Windows.Forms.TextBox txtAraStokislMiktar;
        private System.Windows.Forms.TextBox txtAraStokislTuru;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem faturaGösterToolStripMenuItem;
        private System.Windows.Forms.TextBox txtAraStokRaf;
        private System.Windows.Forms.DataGridView dgvSubeBakiyeSorgula;
        private System.Windows.Forms.ContextMenuStrip ctmsStokDigerIslemler;
        private System.Windows.Forms.TextBox txtBasitArama;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtStokAciklama;
        private System.Windows.Forms.TextBox txtİthalatciFirma;
        private System.Windows.Forms.TextBox txtGozetimNo;
        private System.Windows.Forms.TextBox txtMakbuzNo;
        private System.Windows.Forms.TextBox txtGumrukMudurlugu;
        private System.Windows.Forms.TextBox txtGumrukBeyn;
        private System.Windows.Forms.TextBox txtMotorNo;
        private System.Windows.Forms.TextBox txtSaseNo;
        private System.Windows.Forms.TextBox txtTip;
        private System.Windows.Forms.TextBox txtRenk;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtMarka;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        public System.Windows.Forms.ComboBox cbAcilisDepo;
        public System.Windows.Forms.ComboBox cbOtvDahilMi;
        public System.Windows.Forms.ComboBox cbKdvDahilMi;
        public System.Windows.Forms.ComboBox cbBirim;
        public System.Windows.Forms.TextBox txtBarkod;
        private System.Windows.Forms.Label label33;
        public System.Windows.Forms.ComboBox cbOivDahil;
        private System.Windows.Forms.Button btnStokLink;
        private System.Windows.Forms.TabPage tpTerazi;
        public System.Windows.Forms.Button btnStokVazgec;
        public System.Windows.Forms.Button btnStoksil;
        public System.Windows.Forms.Button btnStokKaydet;
        public System.Windows.Forms.Button btnYeniStok;
        public System.Windows.Forms.Button btnStokCikisi;
        public System.Windows.Forms.Button btnStokGirisi;
        public System.Windows.Forms.Button btnDigerIslemler;
        public System.Windows.Forms.Button btnTopluStokRapor;
        public System.Windows.Forms.Button btnStokHareket;
        public System.Windows.Forms.Button btnDepoStokHareket;
        public System.Windows.Forms.Button btnDepoAktarimStokRapor;
        public System.Windows.Forms.ToolStripMenuItem düzeltF3ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem depoAktarToolStripMenuItem1;
        public System.Windows.Forms.ToolStripMenuItem silToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem şubedenAktarToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem lotEkleToolStripMenuItem;
        public System.Windows.Forms.Button btnBizerbaPLU;
        public System.Windows.Forms.Button btnPluBas;
        public System.Windows.Forms.Button btnDensiPLU;
        public System.Windows.Forms.TextBox txtOzelKod4;
        public System.Windows.Forms.Label lblozelKod4;
        public System.Windows.Forms.TextBox txtOzelKod2;
        public System.Windows.Forms.Label lblozelKod2;
        public System.Windows.Forms.TextBox txtOzelKod3;
        public System.Windows.Forms.Label lblozelKod3;
        public System.Windows.Forms.TextBox txtOzelKod1;
        public System.Windows.Forms.Label lblozelKod1;
        public System.Windows.Forms.TextBox txtStokAcilisBakiyesi;
        public System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label label17;
        public System.Windows.Forms.Button btnYeniFiyatEkle;
        public System.Windows.Forms.TextBox txtStokRafi;
        public System.Windows.Forms.Label label15;
        public System.Windows.Forms.Button btnBirimEkle;
        public System.Windows.Forms.Button btnGrupEkle;
        public System.Windows.Forms.Button btnBarkodOlustur;
        public System.Windows.Forms.TextBox txtOtvOrani;
        public System.Windows.Forms.TextBox txtKdvOrani;
        public System.Windows.Forms.TextBox txtSatis;
        public System.Windows.Forms.TextBox txtAlis;
        public System.Windows.Forms.Label label12;
        public System.Windows.Forms.Label label11;
        public System.Windows.Forms.Label label8;
        public System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label label10;
        public System.Windows.Forms.Label label9;
        public System.Windows.Forms.Label label6;
        public System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtStokAdi;
        public System.Windows.Forms.TextBox txtStokKodu;
        public System.Windows.Forms.Label label4;
        public System.Windows.Forms.Label label2;
        public System.Windows.Forms.Label label3;
        public System.Windows.Forms.Label label32;
        public System.Windows.Forms.Label label31;
        public System.Windows.Forms.TextBox txtSeriNo;
        public System.Windows.Forms.TextBox txtSaticiUrunKodu;
        public System.Windows.Forms.TextBox txtAliciUrunKodu;
        public System.Windows.Forms.TextBox txtOivOran;
        public System.Windows.Forms.Label label34;
        public System.Windows.Forms.Label label35;
        public System.Windows.Forms.Button btnBilkur;
        public System.Windows.Forms.Label lblKalan;
        public System.Windows.Forms.Label lblCikan;
        public System.Windows.Forms.Label lblGiren;
        public System.Windows.Forms.Label IbKalan;
        public System.Windows.Forms.Label IbCıkan;
        public System.Windows.Forms.Label lbGiren;
        public System.Windows.Forms.ComboBox cbDepo;
        public System.Windows.Forms.PictureBox btnStokdgvStoklar;
        private System.Windows.Forms.ToolStripMenuItem stokIxviviaXmlToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lotRaporuToolStripMenuItem;
        public System.Windows.Forms.Button btnEtiketBas;
        private System.Windows.Forms.ImageList ilButonResimleri;
        public System.Windows.Forms.ComboBox cbGrup;
        /// <summary>
        /// When true, dgvStokIslemGuncelle returns without querying, so the movement grid keeps its
        /// current rows.
        /// </summary>
        private bool stokCekiliyor = false;
        /// <summary>
        /// Holds the last movement query built by dgvStokIslemGuncelle; dgvStokIslArama declares a
        /// local of the same name, so its search query never lands in this field.
        /// </summary>
        private String sqlCumlesiStokIsl = "";

        String araBarkod = "";
        String araStokRaf = "";
        String araKod = "";
        String araGrup = "";
        String araAd = "";
        String araSatisFiyat = "";
        String araAliciUrunKodu = "";
        String araSaticiUrunKodu = "";
        /// <summary>
        /// Set to false by dgvStokArama as soon as any stock search runs.
        /// </summary>
        private bool raporHepsiIlkAcilis = true;
        public string sqlStokKayit="asd";
        private string resimYolu = "";
        private int DepoId = 0;
        private int seciliStokDepoId = 0;
        /// <summary>
        /// Warehouse filter fragments pasted verbatim into WHERE clauses: depoSorgu into the sums
        /// of lblBilgileriHesapla, depoSorguStokIslem into the movement lists. Empty means no
        /// warehouse restriction; otherwise each must be a complete "and ..." condition. In
        /// dgvStokIslArama depoSorguStokIslem follows the id with no space, so it must begin with
        /// one.
        /// </summary>
        private string depoSorgu = "";
        private string depoSorguStokIslem = "";
        private System.ComponentModel.IContainer components = null;

        public StokKartlarifrm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each stock row is LEFT JOINed to two per-stok_id aggregates, one summing GİRİŞ
        /// quantities and one summing ÇIKIŞ quantities. A side with no rows counts as 0, and the
        /// difference is rounded to 2 places as Bakiye. Example: entries "2,5" and "3" give 5.5,
        /// exit "1,25" gives 1.25, so Bakiye is 4.25. Only the 100 highest ids are returned.
        /// </summary>
        public void dgvStokGuncelle()
        {
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster("SELECT stok.*,ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2) AS Bakiye "+
"FROM"+
"(stok "+
"LEFT JOIN"+
"(SELECT SUM(REPLACE(adet, ',', '.')) AS girisBakiye, stok_id FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) stok_islGiris "+
"ON stok.id = stok_islGiris.stok_id) "+
"LEFT JOIN"+
"(SELECT SUM(REPLACE(adet, ',', '.')) AS cikisBakiye, stok_id FROM stok_isl WHERE tur = 'ÇIKIŞ' GROUP BY stok_id) stok_islCikis "+
"ON stok.id = stok_islCikis.stok_id where stok.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' ORDER BY stok.id DESC LIMIT 100", false );

            dgvStoklar.DataSource = ds.Tables[0];

            // Because of LIMIT 100 this count is at most 100, not the branch's total number of
            // items.
            lblStokSayisi.Text = ds.Tables[0].Rows.Count.ToString();
            // Column formatting runs after binding, because the columns only exist once DataSource
            // is set.
            sutunDuzenleStokKart();

        }
        /// <summary>
        /// Rebuilds the movement list of the selected item, newest date first with the id as
        /// tie-breaker, and joins the warehouse name and the counterparty title.
        /// </summary>
        public void dgvStokIslemGuncelle()
        {
            if (!stokCekiliyor)
            {
                // Without technical service, the title comes only from the linked invoice. With
                // it, ts_isemri is joined as well, and IFNULL takes the invoice title or else the
                // work order's title.
                if (!VeriServisleri.teknikServisAktifMi)
                    sqlCumlesiStokIsl = "select stok_isl.*,stok_depo.depo,FATURA.UNVAN from ((stok_isl  left join stok_depo on stok_isl.depo_id = stok_depo.id)"+
" left join FATURA on stok_isl.fat_id = FATURA.ID) where stok_isl.stok_id = " + VeriServisleri.stok_id.ToString()+" "+depoSorguStokIslem+"  and stok_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by tarih desc, stok_isl.id desc";
                else
                    sqlCumlesiStokIsl = "select stok_isl.*,stok_depo.depo,IFNULL(FATURA.UNVAN,ts_isemri.UNVAN) AS UNVAN from (stok_isl  left join stok_depo on stok_isl.depo_id = stok_depo.id)"+
" left join FATURA on stok_isl.fat_id = FATURA.ID LEFT JOIN ts_isemri ON stok_isl.ts_isemri_id = ts_isemri.ID where stok_isl.stok_id = " + VeriServisleri.stok_id.ToString()+" "+depoSorguStokIslem+"  and stok_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' order by tarih desc, id desc";

                  DataSet ds = new DataSet();
                ds = VeriServisleri.goster(sqlCumlesiStokIsl, false );

                // The grid binds the table named tablo while the count below reads Tables[0]; both
                // refer to the single result table returned by goster here.
                dgvStokIslem.DataSource = ds.Tables["tablo"];

                lblStokIslemSayisi.Text = ds.Tables[0].Rows.Count.ToString();
                // Grid column formatting is applied after each rebinding.
                stokislduzenle();
            }

            
        }
        /// <summary>
        /// Fills the stock grid from a search in one of two modes. The detailed mode ANDs one LIKE
        /// per filled filter box of the grid. The simple mode ORs one free text across many stock
        /// columns. Both keep the balance expression of dgvStokGuncelle, have no row limit and stay
        /// within the user's branch.
        /// </summary>
        public void dgvStokArama(bool basitArama = false)
        {
            raporHepsiIlkAcilis = false;
            String sqlArama = "";

            if (!basitArama)
            {
                // A filter box's Name is used directly as the column name. Example: boxes kod="AB"
                // and ad="vida" give " and kod like '%AB%' and ad like '%vida%'". Typed text is
                // escaped with MySqlHelper.EscapeString before being wrapped in wildcards.
                string arananlar = " and " + string.Join(" and ", dgvStoklar.GetDoluTextBoxList().Select(x => x.Name + " like '%" + MySqlHelper.EscapeString(x.Text) + "%'").ToArray());
                if (arananlar.Contains("Bakiye"))
                {
                    // The alias Bakiye can't be used in WHERE: its box is matched against the balance expression, the other boxes keep their columns.
                    arananlar = arananlar.Replace("Bakiye like ", "ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2) LIKE ");
                }
                // With no filled box the Join yields "", leaving " and ", which trims to "and" and
                // is dropped so no dangling AND reaches the query.
                if (arananlar.Trim() == "and")
                    arananlar = "";
                // "ID > 0" is always true for stored rows and gives the filter fragment, which
                // starts with "and", a condition to attach to.
                sqlArama = "select stok.*,ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2) AS Bakiye "+
"FROM"+
"(stok "+
"LEFT JOIN"+
"(SELECT SUM(REPLACE(adet, ',', '.')) AS girisBakiye, stok_id FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) stok_islGiris "+
 "ON stok.id = stok_islGiris.stok_id) "+
 "LEFT JOIN"+
 "(SELECT SUM(REPLACE(adet, ',', '.')) AS cikisBakiye, stok_id FROM stok_isl WHERE tur = 'ÇIKIŞ' GROUP BY stok_id) stok_islCikis "+
 "ON stok.id = stok_islCikis.stok_id where ID > 0 " + arananlar + " and stok.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'"; ;
            }
            else
            {
                string arananlar = " and " + string.Join(" and ", dgvStoklar.GetDoluTextBoxList().Select(x => "stok_isl." + x.Name + " like '%" + MySqlHelper.EscapeString(x.Text) + "%'").ToArray());
                if (arananlar.Trim() == "and")
                    arananlar = "";
                // The escaped text is wrapped in %...% and matched against code, name, group,
                // barcode, unit, both prices, tax rates and flags, shelf, the four special codes
                // and both product codes. A hit in any one includes the row; for example "12"
                // finds kod "A12" as well as an s_fiyat of 12.50.
                string arananMetin = MySqlHelper.EscapeString(txtBasitArama.Text);
                sqlArama = "select stok.*,ROUND((IF(ISNULL(stok_islGiris.girisBakiye),0,stok_islGiris.girisBakiye)-IF(ISNULL(stok_islCikis.cikisBakiye),0,stok_islCikis.cikisBakiye)),2) AS Bakiye FROM(stok LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS girisBakiye, stok_id FROM stok_isl WHERE tur = 'GİRİŞ' GROUP BY stok_id) stok_islGiris ON stok.id = stok_islGiris.stok_id) LEFT JOIN(SELECT SUM(REPLACE(adet, ',', '.')) AS cikisBakiye, stok_id FROM stok_isl WHERE tur = 'ÇIKIŞ' GROUP BY stok_id) stok_islCikis ON stok.id = stok_islCikis.stok_id where ((kod LIKE '%"+arananMetin
                    +"%') Or (ad LIKE '%"+arananMetin
                    +"%') Or (grup LIKE '%"+arananMetin
                    +"%') Or (BARKOD LIKE '%"+arananMetin
                    +"%') Or (birim LIKE '%"+arananMetin
                    +"%') Or (grup LIKE '%"+arananMetin
                    +"%') Or (a_fiyat LIKE '%"+arananMetin
                    +"%') Or (s_fiyat LIKE '%"+arananMetin
                    +"%') Or (kdv_oran LIKE '%"+arananMetin
                    +"%') Or (kdv_dahil LIKE '%"+arananMetin
                    +"%') Or (otv_dahil LIKE '%"+arananMetin
                    +"%') Or (otv_oran LIKE '%"+arananMetin
                    +"%') Or (stokRafi LIKE '%"+arananMetin
                    +"%') Or (stokOzelKod1 LIKE '%"+arananMetin
                    +"%')Or (stokOzelKod2 LIKE '%"+arananMetin
                    +"%')Or (stokOzelKod3 LIKE '%"+arananMetin
                    +"%')Or (stokOzelKod4 LIKE '%"+arananMetin
                    +"%') OR (AliciUrunKodu LIKE '%"+arananMetin
                    +"%') OR (SaticiUrunKodu LIKE '%"+arananMetin
                    +"%')) and stok.subeAdi like '"+VeriServisleri.kullanici_subeAdi+"'";

            }
            
            DataSet ds = new DataSet();
            ds = VeriServisleri.goster(sqlArama, false );
            dgvStoklar.DataSource = ds.Tables["tablo"];
            // Rebinding resets column order, so barcode is moved to second place and group to
            // fifth after every search.
            dgvStoklar.Columns["BARKOD"].DisplayIndex = 1;
            dgvStoklar.Columns["grup"].DisplayIndex = 4;
            // Unlike dgvStokGuncelle, this count is not capped, because the search queries carry
            // no LIMIT.
            lblStokSayisi.Text = ds.Tables[0].Rows.Count.ToString();
            
            
            
        }
        /// <summary>
        /// Searches the selected item's movements by combining an optional date range, one LIKE per
        /// filled filter box, and a warehouse-name to warehouse-id mapping. All of this is wrapped
        /// after "stok_isl.id &gt; 0" inside parentheses.
        /// </summary>
        public void dgvStokIslArama()
        {
            
            string ggg = "";
           

            // The date range is added only when the grid has a tarih column and both range pickers
            // are returned; the start and end values are formatted by tarihFormatla with "bas" and
            // "bit".
            if (dgvStokIslem.SutunVarmi("tarih"))
            {
                DateTimePicker dtpTarih1 = dgvStokIslem.GetTarihHucreDeger("tarih",true);
                DateTimePicker dtpTarih = dgvStokIslem.GetTarihHucreDeger("tarih", false);

                // The non-short-circuit & still needs both pickers to be non-null before a BETWEEN
                // clause is built.
                if (dtpTarih1 != null & dtpTarih != null)
                {
                    DateTime baslangic = DateTime.Now;
                    DateTime bitis = DateTime.Now;

                    baslangic = dtpTarih1.Value;
                    bitis = dtpTarih.Value;

                    ggg = "and (tarih " + " between " + "'" + VeriServisleri.tarihFormatla(baslangic,"bas") + "'" + " and " + "'" + VeriServisleri.tarihFormatla(bitis,"bit") + "'" + ") ";
                }
            }
                
                // Filter box names are prefixed with stok_isl. so they do not clash with
                // same-named columns of the joined tables.
                string arananlar = " and " + string.Join(" and ", dgvStokIslem.GetDoluTextBoxList().Select(x => "stok_isl." + x.Name + " like '%" + MySqlHelper.EscapeString(x.Text) + "%'").ToArray());
                // The depo box is pulled out separately because depo is a column of stok_depo, not
                // of stok_isl, so its fragment has to be rewritten.
                Control depoKutusu = dgvStokIslem.GetDoluTextBoxList().FirstOrDefault(x => x.Name == "depo");
                int DepoID = 0;

                if (arananlar.Trim() == "and")
                    arananlar = "";
                // UNVAN exists only on the joined invoice table, so its filter is redirected
                // there.
                arananlar = arananlar.Replace("stok_isl.UNVAN", "FATURA.UNVAN");

                if (depoKutusu != null)
                {
                    // The first warehouse whose name contains the text supplies the id. Example:
                    // "Ana" matching "Ana Depo" and "Ana Depo 2" uses the first returned row. With
                    // no match DepoID stays 0, giving "depo_id = 0".
                    DataTable dtbl = VeriServisleri.goster("select id from stok_depo where depo like '%" + MySqlHelper.EscapeString(depoKutusu.Text) + "%'",false).Tables[0];
                    if (dtbl.Rows.Count > 0)
                        DepoID = Convert.ToInt32(dtbl.Rows[0][0]);
                    // The search string must rebuild exactly the fragment made for the depo box
                    // above, with the same escaped text, for the replacement to take effect.
                    arananlar = arananlar.Replace("stok_isl.depo like '%" + MySqlHelper.EscapeString(depoKutusu.Text) + "%'", "stok_isl.depo_id = " + DepoID.ToString());
                }

                // This search always uses the invoice-only join, even when technical service is
                // active, so titles from work orders are not shown here.
                string sqlCumlesiStokIsl = "select stok_isl.*,stok_depo.depo,FATURA.UNVAN from (stok_isl  left join stok_depo on stok_isl.depo_id = stok_depo.id) left join FATURA on stok_isl.fat_id = FATURA.ID where stok_isl.stok_id = " + VeriServisleri.stok_id.ToString() + depoSorguStokIslem + " and stok_isl.subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' and (stok_isl.id > 0 " + ggg + arananlar + ") order by tarih desc";


                DataSet ds = new DataSet();
                ds = VeriServisleri.goster(sqlCumlesiStokIsl, false);

                dgvStokIslem.DataSource = ds.Tables["tablo"];

                lblStokIslemSayisi.Text = ds.Tables[0].Rows.Count.ToString();
            
            
            
        }
        /// <summary>
        /// Refreshes the movement grid, then runs separate SUM queries over GİRİŞ and ÇIKIŞ
        /// quantities for the selected item. Both sums use the same warehouse fragment and branch.
        /// The labels show the two totals and their difference.
        /// </summary>
        public void lblBilgileriHesapla() 
        {
            dgvStokIslemGuncelle();
            double girenMiktar = 0;
            double cikanMiktar = 0;
            double kalanMiktar = 0;
           
            
            String sqlCumleleri = "select SUM(REPLACE(adet, ',', '.')) as toplamAdet from stok_isl where stok_id = " + VeriServisleri.stok_id +
                " "+depoSorgu+" and tur = 'GİRİŞ' and subeAdi like '" + VeriServisleri.kullanici_subeAdi+"'";
            DataTable tbl1 = new DataTable();
            tbl1 = VeriServisleri.goster(sqlCumleleri,false).Tables[0];

            // SUM over no matching rows yields NULL, which turns into an empty string, so the
            // total stays 0 and the label is not set here.
            if (tbl1.Rows[0]["toplamAdet"].ToString() != "")
            {
                girenMiktar =Convert.ToDouble(tbl1.Rows[0]["toplamAdet"].ToString());
                lblGiren.Text = tbl1.Rows[0]["toplamAdet"].ToString();
            }

            String sqlCumleleri2 = "select SUM(REPLACE(adet, ',', '.')) as toplamAdet from  stok_isl where stok_id = " + VeriServisleri.stok_id +
                " "+depoSorgu+" and tur = 'ÇIKIŞ' and subeAdi like '" + VeriServisleri.kullanici_subeAdi + "'";

            DataTable tbl2 = new DataTable();
            tbl2 = VeriServisleri.goster(sqlCumleleri2, false).Tables[0];

            if (tbl2.Rows[0]["toplamAdet"].ToString() != "")
            {
                cikanMiktar = Convert.ToDouble(tbl2.Rows[0]["toplamAdet"].ToString());
                lblCikan.Text = tbl2.Rows[0]["toplamAdet"].ToString();
            }



            // These zero checks overwrite labels that may still show values from a previously
            // selected item. Example: in 10, out none gives lblCikan "0" and lblKalan "10".
            if (cikanMiktar == 0 && girenMiktar == 0)
            {
                lblGiren.Text = "0";
                lblCikan.Text = "0";
                lblKalan.Text = "0";
            }
            if (cikanMiktar == 0)
            {
                lblCikan.Text = "0";
            }
            if (girenMiktar == 0)
            {
                lblGiren.Text = "0";
            }
            // The result goes negative when exits exceed entries, e.g. 3 in and 5 out shows -2.
            kalanMiktar = (girenMiktar - cikanMiktar);


            lblKalan.Text = kalanMiktar.ToString();
            
               
        }
        /// <summary>
        /// Reloads the group and unit lists of the user's branch from stok_grup and stok_birim,
        /// then restores the previously shown values.
        /// </summary>
        public void cbGrupCbBirimGuncelle()
        {
            // Kartta seçili grup ve birim yenilenen listelerde korunur; listede artık olmayan (silinen) boş kalır.
            string grup = cbGrup.Text, birim = cbBirim.Text;
            // GROUP BY grup turns repeated group names into a single entry each.
            cbGrup.DataSource = VeriServisleri.goster("select grup from stok_grup where subeAdi like '"+VeriServisleri.kullanici_subeAdi+"' group by grup", false).Tables[0];
            cbGrup.DisplayMember = "grup";

            int h = cbGrup.Items.Count;
            // The height is set to 5 pixels per item, e.g. 12 groups give 60.
            cbGrup.Height = h * 5;

            cbBirim.DataSource = VeriServisleri.goster("select birim from stok_birim where subeAdi like '" + VeriServisleri.kullanici_subeAdi + "' group by birim", false).Tables[0];
            cbBirim.DisplayMember = "birim";
            if (grup != "") cbGrup.SelectedIndex = cbGrup.FindStringExact(grup);
            if (birim != "") cbBirim.SelectedIndex = cbBirim.FindStringExact(birim);
        }
        /// <summary>
        /// Loads the branch's warehouses into cbDepo with the id as the value, appends an extra
        /// entry, and preselects the stored default warehouse by its name.
        /// </summary>
        void depoGetirStok()
        {
            DataSet dataset = new DataSet();

            // Unlike the other queries, the branch is compared with "=" rather than LIKE, so % or
            // _ in the branch name match only literally here.
            dataset = VeriServisleri.goster("select id,depo from stok_depo where subeAdi = '" + VeriServisleri.kullanici_subeAdi + "'",false);

            // The values follow the selected column order (id, depo), so the extra entry has id 0
            // and the text "Hepsi" and sits at the end of the list.
            dataset.Tables[0].Rows.Add(0, "Hepsi");



            cbDepo.DataSource = dataset.Tables["tablo"];
            cbDepo.DisplayMember = "depo";
            cbDepo.ValueMember = "id";
            // The stored default is matched by display text, not by id, so renaming a warehouse
            // stops it from being preselected.
            if (Settings.Default.VarsayilanDepoStok != "")
                cbDepo.Text = Settings.Default.VarsayilanDepoStok;
        }
    }
}
