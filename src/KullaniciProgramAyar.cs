using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
	public partial class KullaniciProgramAyar : Form
	{
		List<VeriServisleri.ProgramGenelAyarlar> ayarListe;

		public KullaniciProgramAyar()
		{
			InitializeComponent();
		}

		public void kullaniciAyarDoldur()
		{
			try
			{
				var dtKullaniciAyar = VeriServisleri.goster("select kullanici, programAyarListe from users where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString(), false).Tables[0];
				var ayarlar = dtKullaniciAyar.Rows[0]["programAyarListe"].ToString();
				lblAyarBaslik.Text = dtKullaniciAyar.Rows[0]["kullanici"].ToString() + " kullanıcısının ayarları";
				// A NULL column reads as an empty string here, so it also falls back to the
				// JsonYetki list.
				if (string.IsNullOrEmpty(ayarlar))
				{
					ayarlar = VeriServisleri.JsonYetki;
				}
				ayarListe = JsonConvert.DeserializeObject<List<VeriServisleri.ProgramGenelAyarlar>>(ayarlar);
				// Every child of flpAyarlar must be a ucAyar, or this cast throws and the catch
				// below closes the form.
				List<ucAyar> ucAyarlar = flpAyarlar.Controls.Cast<ucAyar>().ToList();
				foreach (ucAyar ucAyarControl in ucAyarlar)
				{
					var ayar = AyarGetir(ucAyarControl.AyarAdi);
					if (ayar != null)
					{
						ucAyarControl.AyarDeger = ayar.AyarDeger;
					}
				}
			}
			catch (Exception ex)
			{
				// Unfilled, the form would save a list it never read, so the error is shown and the form closes once its load is over.
				MessageBox.Show(EnumCeviri.HataCek(ex, null).Message);
				BeginInvoke(new Action(Close));
			}
   
		}

		private void KullaniciProgramAyar_Load(object sender, EventArgs e)
		{
			kullaniciAyarDoldur();
		}

		private void btnKaydet_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Ayarlar değiştirilecek onaylıyor musunuz?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				foreach (ucAyar ucAyarControl in flpAyarlar.Controls)
				{
					// A setting missing from the stored list (added after it was saved) is added to it.
					var ayar = AyarGetir(ucAyarControl.AyarAdi);
					if (ayar == null)
						ayarListe.Add(ayar = new VeriServisleri.ProgramGenelAyarlar { AyarAdi = ucAyarControl.AyarAdi });
					ayar.AyarDeger = ucAyarControl.AyarDeger;
				}

				string ayarlar = JsonConvert.SerializeObject(ayarListe, Newtonsoft.Json.Formatting.Indented);
				// A user being added has no row yet; KullaniciAyarlariIslemlerifrm writes the list with it.
				if (VeriServisleri.kullaniciAyarDuzenleMi == "Düzenle")
					// Single quotes are doubled so the JSON stays inside the SQL string literal.
					VeriServisleri.calistir("update users set programAyarListe = '" + ayarlar.Replace("'", "''") + "' where id = " + VeriServisleri.kullanici_id_KullaniciAyar.ToString(), "", false, true);
        // Deserializing again gives the shared list its own objects, apart from ayarListe.
        VeriServisleri.ProgramGenelAyarlarListeKullanciDuzenle = JsonConvert.DeserializeObject<List<VeriServisleri.ProgramGenelAyarlar>>(ayarlar);

        MessageBox.Show("Ayarlar Kaydedildi.");
			}
		}

		private VeriServisleri.ProgramGenelAyarlar AyarGetir(string AyarAdi)
		{
			foreach (VeriServisleri.ProgramGenelAyarlar soruGrup in ayarListe)
			{
				if (soruGrup.AyarAdi == AyarAdi)
				{
					return soruGrup;
				}
			}
			return null;
		}
	}
}
