/*
 * Handles the main form's menu and shortcut-button clicks. Most handlers open one instance of a
 * child form, reusing the one already in Application.OpenForms, and some first pass a permission
 * check. Some then enable that form's buttons from the first row of the user permission table. A
 * design mode, tracked by tasarimModu, overlays tick boxes on the shortcut buttons in flpButonlar
 * so the user can mark which ones to hide. ButonAyarKaydet stores the hidden button names for the
 * current user in genelayar, and ButonAyarOku reads them back and hides those buttons. Other
 * members draw a dimmed snapshot of the form, chart the cash and bank totals, log out to the login
 * screen and build a currency web-service client.
 */
#pragma warning disable
using Csharp_Elnovan_Muhasebe.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe;
using System.Diagnostics.Tracing;
namespace Csharp_Elnovan_Muhasebe
{
    public partial class AnaForm : Form
    {
        #region Cari Satış
        /// <summary>
        /// Any change to the sales start date recomputes the general analysis display.
        /// </summary>
        private void dtpIlkTarihSatis_ValueChanged(object sender, EventArgs e)
        {
            GenelAnalizBilgiGoster();
        }
        #endregion
        #region Gelir Gider
        private void giderlerToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }
        private void btnEIrsaliye_Click(object sender, EventArgs e)
        {
            // A form is found in OpenForms by its Name. Null means none is open, so a new one is
            // created; otherwise the existing window is shown and raised, so there is one window
            // per screen.
            if (Application.OpenForms["EIrsaliyefrm"] == null)
            {
                EIrsaliyefrm frm = new EIrsaliyefrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["EIrsaliyefrm"].Show();
                Application.OpenForms["EIrsaliyefrm"].BringToFront();
            }
        }
        #endregion
        #region Banka
        private void btnBanka_Click(object sender, EventArgs e)
        {
            // When yetkiKontrol returns false, the handler leaves before any form is created or
            // touched.
            if(!VeriServisleri.yetkiKontrol("banka"))
            {
                return;
            }
            if (Application.OpenForms["Bankafrm"] == null)
            {
                Bankafrm frm = new Bankafrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["Bankafrm"].Show();
                Application.OpenForms["Bankafrm"].BringToFront();
            }
            // A shown form is listed in OpenForms, so this lookup finds the form from either
            // branch. The cast relies on that form's Name being "Bankafrm". Each Enabled flag
            // below comes from a named column of row 0 of kullaniciIzni, converted by
            // EnumCeviri.ToBoolean. A missing row or column fails here, after the form is already
            // on screen.
            var yfrm = (Bankafrm)Application.OpenForms["Bankafrm"];
            //kullanıcı izinleri
            yfrm.grbRaporlama.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnRaporla"]);
            yfrm.btnBankaSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnBankaSil"]);
            yfrm.btnEkle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnEkle"]);
            yfrm.btnParaYatir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnParaYatir"]);
            yfrm.btnParaCekmeOdeme.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnParaCekmeOdeme"]);
            yfrm.btnDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnDuzelt"]);
            yfrm.btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["banka_btnSil"]);
        }
        #endregion
        #region Giderler
        private void btnGiderler_Click(object sender, EventArgs e)
        {
            if (!VeriServisleri.yetkiKontrol("gider"))
            {
                return;
            }
            // Same single-instance pattern as the bank screen, guarded by the "gider" permission
            // key.
            if (Application.OpenForms["GelirGiderfrm"] == null)
            {
                GelirGiderfrm frm = new GelirGiderfrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["GelirGiderfrm"].Show();
                Application.OpenForms["GelirGiderfrm"].BringToFront();
            }
            // Nine buttons and the reporting group of the income/expense form are enabled from the
            // "gider_" columns of the permission row.
            var yfrm = (GelirGiderfrm)Application.OpenForms["GelirGiderfrm"];
            //kullanıcı izinleri
            yfrm.btnEkle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnEkle"]);
            yfrm.btnDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnDuzenle"]);
            yfrm.btnGelirGiderSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnGelirGiderSil"]);
            yfrm.grbRaporlama.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_grbRaporlama"]);
            yfrm.btnGelirIsle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnGelirIsle"]);
            yfrm.btnGiderIsle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnGiderIsle"]);
            yfrm.btnOdemeTahsilat.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnOdemeTahsilat"]);
            yfrm.btnDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnDuzelt"]);
            yfrm.btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnSil"]);
        }
        #endregion
        #region Çek Senet
        private void btnCekSenet_Click(object sender, EventArgs e)
        {
            // The cheque screen gets only the permission check; no per-button flags are applied to
            // it afterwards.
            if (!VeriServisleri.yetkiKontrol("cek"))
            {
                return;
            }
            if (Application.OpenForms["Cekfrm"] == null)
            {
                Cekfrm frm = new Cekfrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["Cekfrm"].Show();
                Application.OpenForms["Cekfrm"].BringToFront();
            }
        }
        #endregion
        #region Kasalar
        private void btnKasalar_Click(object sender, EventArgs e)
        {
            if (!VeriServisleri.yetkiKontrol("kasa"))
            {
                return;
            }
            if (Application.OpenForms["Kasalarfrm"] == null)
            {
                Kasalarfrm frm = new Kasalarfrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["Kasalarfrm"].Show();
                Application.OpenForms["Kasalarfrm"].BringToFront();
            }
            // Ten kasa buttons are set from the "kasa_" permission columns, covering entries,
            // editing, printing and both transfer kinds.
            var yfrm = (Kasalarfrm)Application.OpenForms["Kasalarfrm"];
            //kullanıcı izinleri
            yfrm.btnGirisYap.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnGirisYap"]);
            yfrm.btnCikisYap.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnCikisYap"]);
            yfrm.btnDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnDuzelt"]);
            yfrm.btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnSil"]);
            yfrm.btnYazdir.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnYazdir"]);
            yfrm.btnEkle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnEkle"]);
            yfrm.btnDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnDuzenle"]);
            yfrm.btnKasaSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnKasaSil"]);
            yfrm.btnBankayaVirman.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnBankayaVirman"]);
            yfrm.btnKasadanKasayaVirman.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["kasa_btnKasadanKasayaVirman"]);
        }
        private void bozukGoster_Click(object sender, EventArgs e)
        {
        }
        #endregion
        #region Satış Analizleri
        /// <summary>
        /// The refresh button runs the same analysis routine as a change of the sales start date.
        /// </summary>
        private void btnSatisAnaliziYenile_Click(object sender, EventArgs e)
        {
            GenelAnalizBilgiGoster();
        }
        #endregion
        private void btnButonAyar_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Tag carries the tick state as a Boolean: true means the button stays visible when the
        /// layout is saved, and false means it is hidden. Each click swaps both the image and the
        /// Tag. The cast expects Tag to be set, which the design-mode code does before any click
        /// can arrive.
        /// </summary>
        private void PbCarpi_Click(object sender, EventArgs e)
        {
            var frm = (PictureBox)sender;
            if((Boolean)frm.Tag)
            {
                frm.Image = Resources.tiksizyesil100px;
                frm.Tag = false;
            }
            else
            {
                frm.Image = Resources.tikyesil100px;
                frm.Tag = true;
            }
        }
        /// <summary>
        /// While tasarimModu is false, this turns design mode on and overlays every shortcut button
        /// that is not named in dahiletme. It also adds a Kaydet button to the panel. While design
        /// mode is on, the same menu item saves and removes that Kaydet button.
        /// </summary>
        private void anaEkranButonAyarlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!tasarimModu)
            {
                foreach (Control item in flpButonlar.Controls)
                {
                    //eğer burada tanımlanan nesne harici nesneleri ayar düğmesine eyle
                    if (dahiletme.Contains(item.Name))
                    {
                        continue;
                    }
                    // The transparent PictureBox is as large as the button and is added as the
                    // button's child, so it covers the button's face while the layout is edited.
                    var pnl = new PictureBox()
                    {
                        Width = item.Width,
                        Height = item.Height,
                        BackColor = Color.Transparent,
                        Name = "pnl"
                    };
                    item.Controls.Add(pnl);

                    var carpı = new PictureBox()
                    {
                        Width = 20,
                        Height = 20,
                        Image = Resources.tikyesil100px,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Cursor = Cursors.Hand
                    };
                    item.Controls.Add(carpı);
                    // The 20-pixel tick is placed flush with the right edge. For a button 135
                    // wide, Left becomes 115.
                    carpı.Left = item.Width - 20;
                    carpı.Top = 0;
                    carpı.BackColor = Color.Transparent;
                    carpı.Click += PbCarpi_Click;
                    carpı.Tag = true;
                    carpı.BringToFront();
                    carpı.Name = "pbCarpi";
                    // A hidden button is made visible so the user can see it, and it starts
                    // unticked with Tag false. Unless it is ticked again, it is hidden once more
                    // on save.
                    if (item.Visible == false)
                    {
                        item.Visible = true;
                        carpı.Image = Resources.tiksizyesil100px;
                        carpı.Tag = false;
                    }
                }
                // The Kaydet button matches a 49-pixel-high shortcut button, and its icon is
                // scaled to 49×49 to fit that height.
                Button btnAyarKaydet = new Button()
                {
                    Width = 135,
                    Height = 49,
                    FlatStyle = FlatStyle.Flat,
                    FlatAppearance = { BorderSize = 0 },
                    Image = ResizeImage(Resources.tikbeyaz100px, 49, 49),
                    ImageAlign = ContentAlignment.MiddleLeft,
                    BackColor = Color.FromArgb(39, 174, 96),
                    ForeColor = Color.White,
                    Text = "    Kaydet",
                    Name = "btnAyarKaydet"
                };
                btnAyarKaydet.Font = new Font(btnAyarKaydet.Font.FontFamily.Name, 10, FontStyle.Bold);
                btnAyarKaydet.Click += (p1, p2) =>
                {
                    // The Kaydet button is removed before saving. The save loop reads a pbCarpi
                    // child from each control it visits, and this button has none.
                    flpButonlar.Controls.RemoveByKey("btnAyarKaydet");
                    ButonAyarKaydet();
                };
                flpButonlar.Controls.Add(btnAyarKaydet);
                tasarimModu = true;
            }
            else
            {
                // In design mode the menu item saves the layout itself and then removes the Kaydet
                // button. Any exception from that removal is ignored.
                ButonAyarKaydet();
                try
                {
                    flpButonlar.Controls.RemoveByKey("btnAyarKaydet");
                }
                catch (Exception) { };
            }
        }
        /// <summary>
        /// Returns a new width×height bitmap with the whole source image scaled into it, without
        /// keeping the aspect ratio (a 100×100 image becomes 49×49). The caller owns the result.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height)
        {
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            // The source DPI is carried over so the scaled bitmap reports the same resolution as
            // the original.
            destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using (var graphics = Graphics.FromImage(destImage))
            {
                // SourceCopy writes pixels, alpha included, straight over the empty bitmap instead
                // of blending them.
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    // TileFlipXY mirrors the edge pixels for the bicubic filter to sample, instead
                    // of blending them with transparent black, which would leave a faint dark
                    // fringe.
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                }
            }
            return destImage;
        }
        /// <summary>
        /// Works as a toggle on tasarimModu. Outside design mode it adds the same overlays as the
        /// menu handler, but no Kaydet button. In design mode it hides the unticked buttons,
        /// removes the overlays, and writes the hidden names to the database.
        /// </summary>
        public void ButonAyarKaydet()
        {
            if (!tasarimModu)
            {
                foreach (Control item in flpButonlar.Controls)
                {
                    //eğer burada tanımlanan nesne harici nesneleri ayar düğmesine eyle
                    if (dahiletme.Contains(item.Name))
                    {
                        continue;
                    }
                    var pnl = new PictureBox()
                    {
                        Width = item.Width,
                        Height = item.Height,
                        BackColor = Color.Transparent,
                        Name = "pnl"
                    };
                    item.Controls.Add(pnl);

                    var carpı = new PictureBox()
                    {
                        Width = 20,
                        Height = 20,
                        Image = Resources.tikyesil100px,
                        SizeMode = PictureBoxSizeMode.Zoom,
                        Cursor = Cursors.Hand
                    };
                    item.Controls.Add(carpı);
                    carpı.Left = item.Width - 20;
                    carpı.Top = 0;
                    carpı.BackColor = Color.Transparent;
                    carpı.Click += PbCarpi_Click;
                    carpı.Tag = true;
                    carpı.BringToFront();
                    carpı.Name = "pbCarpi";
                    if (item.Visible == false)
                    {
                        item.Visible = true;
                        carpı.Image = Resources.tiksizyesil100px;
                        carpı.Tag = false;
                    }
                }
                tasarimModu = true;
            }
            else
            {
                foreach (Control item in flpButonlar.Controls)
                {
                    //eğer burada tanımlanan nesne harici nesneleri ayar düğmesine eyle
                    if (dahiletme.Contains(item.Name))
                    {
                        continue;
                    }
                    // A false Tag on the button's pbCarpi box means the user unticked it, so the
                    // button is hidden before its overlays are removed.
                    if (!(Boolean)item.Controls["pbCarpi"].Tag)
                    {
                        //eğer pbCarpi 'unun tagı false ise invisible yap'
                        item.Visible = false;
                    }
                    // Both overlays are removed from every visited button, ticked or not, so the
                    // buttons take clicks again.
                    item.Controls.RemoveByKey("pnl");
                    item.Controls.RemoveByKey("pbCarpi");

                }
                tasarimModu = false;
                Application.DoEvents();
                // Only Button controls that are now invisible are listed, joined with commas. For
                // example, hiding btnBanka and btnKasalar gives "btnBanka,btnKasalar". With
                // nothing hidden the result is an empty string, which is still stored and later
                // means no button is hidden.
                string sonuc = string.Join(",", flpButonlar.Controls.Cast<Control>().Where(x => x is Button && !((Button)x).Visible).Select(x => x.Name).ToArray());
                // The setting is kept as one row per user under the key AnaForm.KisayolButonlari.
                // An update is issued when a row is found, otherwise an insert.
                if(VeriServisleri.goster($"select * from genelayar where AyarAdi = 'AnaForm.KisayolButonlari' and KullaniciID = {VeriServisleri.kullanici_id}",false).Tables[0].Rows.Count == 0)
                {
                    //kayıt atılmamış insert in
                    VeriServisleri.calistir($"insert into genelayar(AyarAdi, AyarDeger, KullaniciID) values('AnaForm.KisayolButonlari','{sonuc}',{VeriServisleri.kullanici_id})", "", false,true);
                }
                else
                {
                    //kayıt atılmış update at
                    VeriServisleri.calistir($"update genelayar set AyarDeger = '{sonuc}' where AyarAdi = 'AnaForm.KisayolButonlari' and KullaniciID = {VeriServisleri.kullanici_id}", "", false,true);
                }
                // A success notice is shown for 5000 ms once the row is written.
                Bildirimfrm.Goster("Ayarlarınız kayıt edildi.", Bildirimfrm.BildirimTip.Basari, 5000);
            }
        }
        /// <summary>
        /// Applies the stored layout. With no row for the user, the current visibility is left as
        /// it is.
        /// </summary>
        public void ButonAyarOku()
        {
            DataTable dtButonAyarlar = VeriServisleri.goster($"select AyarDeger from genelayar where AyarAdi = 'AnaForm.KisayolButonlari' and KullaniciID = {VeriServisleri.kullanici_id}", false).Tables[0];
            if (dtButonAyarlar.Rows.Count > 0)
            {
                //panel içindeki buttonları visible yap
                foreach (Button item in flpButonlar.Controls.Cast<Control>().Where(x => x.Visible == false && x is Button))
                {
                    item.Visible = true;
                }
                string ayarMetni = dtButonAyarlar.Rows[0][0].ToString();
                string[] ayarlar = ayarMetni.Split(',');
                foreach (var item in ayarlar)
                {
                    // ContainsKey skips names that are no longer in flpButonlar, so a stale stored
                    // name does no harm.
                    if(flpButonlar.Controls.ContainsKey(item))
                        flpButonlar.Controls[item].Visible = false;
                }
            }
        }


        /// <summary>
        /// Builds a snapshot of the form in three layers: a temporary panel painted with the form's
        /// background, then each visible direct child at its own bounds, then a tint.
        /// </summary>
        public Bitmap formuResmet()
        {

            Bitmap image = new Bitmap(this.Width, this.Height);
            Panel pnl = new Panel()
            {
                Width = this.Width,
                Height = this.Height,
                BackgroundImage = this.BackgroundImage,
                BackgroundImageLayout = this.BackgroundImageLayout,
                BackColor = this.BackColor

            };
            // The panel is never added to the form. It only paints the background colour and image
            // first, so the controls drawn next land on top of it.
            pnl.DrawToBitmap(image, pnl.Bounds);
            foreach (Control item in this.Controls)
            {
                if (item.Visible == true)
                    item.DrawToBitmap(image, item.Bounds);
            }
            using (Graphics g = Graphics.FromImage(image))
            {
                // The black fill at alpha 50 of 255, about 20 percent, darkens the whole snapshot
                // evenly.
                g.FillRectangle(new SolidBrush(Color.FromArgb(50, Color.Black)), new Rectangle(0, 0, this.Width, this.Height));
            }
            return image;
        }


        /// <summary>
        /// Menu text turns black while its dropdown is open and white again when it closes.
        /// </summary>
        private void Menu_DropDownOpened(object sender, EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.Black;
        }
        private void Menu_DropDownClosed(object sender, System.EventArgs e)
        {
            ((ToolStripMenuItem)sender).ForeColor = Color.White;
        }
        private void mailAyarlarıToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The mail settings form uses the same single-instance lookup. Any failure is
                // shown to the user as the message returned by HataCek with logNesnesi, after
                // VeriServisleri.trTR runs.
                if (Application.OpenForms["mailAyari"] == null)
                {
                    mailAyari frm = new mailAyari();
                    frm.Show();
                    Application.OpenForms["mailAyari"].BringToFront();
                }
                else
                {
                    Application.OpenForms["mailAyari"].Show();
                    Application.OpenForms["mailAyari"].BringToFront();
                }

            }
            catch (Exception ex)
            {
                VeriServisleri.trTR();
                MessageBox.Show(ex.HataCek(logNesnesi).Message);
            }
        }
        private void genelRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new report date-picker form is created on every click, with no check for one
            // already open.
            var frm = new GenelBakiyeRaporuTarihSecfrm();
            frm.Show();
        }
        private void btnAlisYap_Click(object sender, EventArgs e)
        {
            // Purchases reuse the sales form under the "satis" permission key. The screen's mode
            // is passed through static VeriServisleri values instead of constructor arguments.
            if (!VeriServisleri.yetkiKontrol("satis"))
            {
                return;
            }
            if (Application.OpenForms["SatisYapfrm"] == null)
            {
                SatisYapfrm frm = new SatisYapfrm();
                // These values are set before Show, so they are already in place when the new form
                // first loads. The second branch sets the same three values before raising the
                // existing form.
                VeriServisleri.faturaTuru = "ALIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                frm.Show();
                frm.txtBarkod.Focus();
                frm.BringToFront();
            }
            else
            {
                VeriServisleri.faturaTuru = "ALIŞ FATURASI";
                VeriServisleri.IrsaliyeFaturalandırMi = "hayır";
                VeriServisleri.FaturaDuzeltMi = "";
                Application.OpenForms["SatisYapfrm"].Show();
                Application.OpenForms["SatisYapfrm"].BringToFront();
            }
        }
        private void oturumuKapatToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        private void oturumuKapatToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            #region OturumuKapat
            // The flag is raised before Close so that the form's closing code can tell a log-out
            // from an ordinary exit.
            OturumuKapat = true;
            this.Close();
            #region Startup dosyasını str yap
            string path = @"C:\metinbelgesi.txt";
            // Only where a C: drive exists (not under Mono on Linux), else the log-out stops here.
            if (Directory.Exists(@"C:\"))
            {
            // OpenOrCreate opens the file without truncating it, and a single empty line is
            // written from the start.
            FileStream fs = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
            StreamWriter sw = new StreamWriter(fs);
            sw.WriteLine("");
            sw.Flush();
            sw.Close();
            fs.Close();
            }
            #endregion
            // The loop runs from the last index down, because each Close takes a form out of
            // OpenForms. Counting upward would skip the form that moves into the freed slot. Both
            // login forms are left open.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                if (Application.OpenForms[i].Name != "KullaniciGirisifrm" && Application.OpenForms[i].Name != "KullaniciGirisiAccessfrm")
                {
                    Application.OpenForms[i].Close();
                }
            }

            //kapatıyoruz...
            if (VeriServisleri.veritabaniTuru == VeritabaniTuru.Mysql)
            {
                KullaniciGirisifrm kg = (KullaniciGirisifrm)Application.OpenForms["KullaniciGirisifrm"];
                kg = new KullaniciGirisifrm();
                kg.Show();
            }
            else
            {
                KullaniciGirisiAccessfrm kg = (KullaniciGirisiAccessfrm)Application.OpenForms["KullaniciGirisiAccessfrm"];
                kg = new KullaniciGirisiAccessfrm();
                kg.Show();
            }
            #endregion
        }
        #region Gider Rapor
        private void giderRaporToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The expense report is run with an empty string argument.
            RaporServisleri.GiderRaporu(string.Empty);
        }
        #endregion
        private void gelirGiderToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Opens the same income/expense screen as btnGiderler_Click and applies the same nine
            // permission flags, but without a yetkiKontrol call first.
            if (Application.OpenForms["GelirGiderfrm"] == null)
            {
                GelirGiderfrm frm = new GelirGiderfrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["GelirGiderfrm"].Show();
                Application.OpenForms["GelirGiderfrm"].BringToFront();
            }
            var yfrm = (GelirGiderfrm)Application.OpenForms["GelirGiderfrm"];
            //kullanıcı izinleri
            yfrm.btnEkle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnEkle"]);
            yfrm.btnDuzenle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnDuzenle"]);
            yfrm.btnGelirGiderSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnGelirGiderSil"]);
            yfrm.grbRaporlama.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_grbRaporlama"]);
            yfrm.btnGelirIsle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnGelirIsle"]);
            yfrm.btnGiderIsle.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnGiderIsle"]);
            yfrm.btnOdemeTahsilat.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnOdemeTahsilat"]);
            yfrm.btnDuzelt.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnDuzelt"]);
            yfrm.btnSil.Enabled = EnumCeviri.ToBoolean(VeriServisleri.kullaniciIzni.Tables[0].Rows[0]["gider_btnSil"]);
        }
        #region Kasa Raporu Oluştuma
        private void kasaBakiyeRaporuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DizaynMi is a static flag, so it is set before KasaBakiye runs, and both dates are
            // the current time.
            RaporServisleri.DizaynMi = "Hayir";
            RaporServisleri.KasaBakiye(null, DateTime.Now, DateTime.Now);
        }
        #endregion
        private void btnMustahsil_Click(object sender, EventArgs e)
        {
            // When the integration type is "Hizlibilisim", an info message is shown and the
            // handler returns before any form opens.
            if (VeriServisleri.ApiBilgileri.apitur == "Hizlibilisim")
            {
                MessageBox.Show("Hızlı bilişimde henüz müstahsil tamamlanmamıştır. En yakın zamanda güncelleme yapılacaktır.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (Application.OpenForms["Mustahsilfrm"] == null)
            {
                Mustahsilfrm frm = new Mustahsilfrm();
                frm.Show();
                frm.BringToFront();
            }
            else
            {
                Application.OpenForms["Mustahsilfrm"].Show();
                Application.OpenForms["Mustahsilfrm"].BringToFront();
            }
        }
        /// <summary>
        /// Recomputes the two chart series from scratch. Points are cleared first so that repeated
        /// refreshes do not pile up old values.
        /// </summary>
        public void ToplamBakiye()
        {
            //ilk önce series ler temizlensin
            foreach (var item in chrToplamBakiye.Series)
            {
                item.Points.Clear();
            }

            double KasaBakiye = 0;
            double BankaGirisBakiye = 0;
            double BankaCikisBakiye = 0;
            // Both queries match subeAdi with LIKE against the user's branch name, passed as a
            // parameter.
            List<kasalar_isl> lstKasalarBakiye = VeriServisleri.goster<kasalar_isl>("select tip, tutar from kasalar_isl where subeAdi like @subeAdi", new { subeAdi = VeriServisleri.kullanici_subeAdi });
            // Rows of type "GİRİŞ(+)" add and all other types subtract. For example, a 500 entry
            // and a 200 exit give 300.
            KasaBakiye = lstKasalarBakiye.Sum(x => x.tip == "GİRİŞ(+)" ? x.tutar : x.tutar * (-1));
            chrToplamBakiye.Series["Kasa"].Points.Add(KasaBakiye);

            List<banka_isl> lstBankaBakiye = VeriServisleri.goster<banka_isl>("select tip, tutar from banka_isl where subeAdi like @subeAdi", new { subeAdi = VeriServisleri.kullanici_subeAdi });
            // ÇIKIŞ rows are summed as positive and all others as negative, and the result is then
            // negated. So deposits of 1000 and ÇIKIŞ rows of 400 give -600, and the chart point is
            // 600.
            BankaCikisBakiye = lstBankaBakiye.Sum(x => x.tip == "ÇIKIŞ" ? x.tutar : x.tutar * (-1));
            BankaGirisBakiye = BankaCikisBakiye * (-1);
            chrToplamBakiye.Series["Banka"].Points.Add(BankaGirisBakiye);

        }
        private void btnToplamPara_Click(object sender, EventArgs e)
        {
            // SiraDegistir is applied to the total-money group box and its button before the
            // totals are refreshed.
            SiraDegistir(gbToplamPara, btnToplamPara);
            ToplamBakiye();
        }
        private void btnToplamBakiyeYenile_Click(object sender, EventArgs e)
        {
            ToplamBakiye();
        }
        private void btnAlacakliCariGuncelle_Click(object sender, EventArgs e)
        {
            dgvCariAlacakliGuncelle();
        }
        private void btnBorcluCariGuncelle_Click(object sender, EventArgs e)
        {
            dgvCariBorcluGuncelle();
        }
        private void üretimModülüBetaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The screen opens only when the add-on license text contains "012=1" and
            // elnovandogrumu is true. Any other text leaves flag false.
            bool flag = false;
            if (VeriServisleri.elnovanEkModulLisans.Contains("012=1") && VeriServisleri.elnovandogrumu)
            {
                flag = true;
            }
            else if (VeriServisleri.elnovanEkModulLisans.Contains("012=0"))
            {
                flag = false;
            }

            if (flag)
            {
                // The lookup uses the form's unqualified Name, although the class lives in the
                // Uretim namespace.
                if (Application.OpenForms["UretimGirisfrm"] == null)
                {
                    Uretim.UretimGirisfrm frm = new Uretim.UretimGirisfrm();
                    frm.Show();
                    frm.BringToFront();
                }
                else
                {
                    Application.OpenForms["UretimGirisfrm"].Show();
                    Application.OpenForms["UretimGirisfrm"].BringToFront();
                }
            }
            else
            {
                MessageBox.Show("Bu ek modülün lisansı bulunmamaktadır.\nEk modül lisansı almak için müşteri hizmetlerimizi arayınız..", "Lisans Bulunamadı", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        #region Elnovan Döviz Ixviviasyonu Ayar
        public static ElnovanDovizWS.ElnovanDovizApi CreateElnovanApiClient()
        {
            // The stored credentials are converted from the EFaturaApiWS type to the
            // ElnovanDovizWS type. Every call returns a new client.
            var authentication = EnumCeviri.NesneDonustur<ElnovanDovizWS.Authentication, EFaturaApiWS.Authentication>(VeriServisleri.AuthenticationDondur(VeriServisleri.EntegrasyonTur.ElnovanDoviz));

            var client = new ElnovanDovizWS.ElnovanDovizApi();
            client.AuthenticationValue = authentication;

            return client;
        }

        #endregion
        /// <summary>
        /// Disposes the designer's components container only when disposing is true, meaning a call
        /// through Dispose rather than the finalizer. The base Form then releases its own
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
#pragma warning restore
