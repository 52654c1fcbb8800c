using System;
using System.Windows.Forms;
namespace Csharp_Elnovan_Muhasebe
{
    public partial class KullaniciAyarlariIslemlerifrm : Form
    {
        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            if(checkBox14.Checked)
            {
                // Every control in groupBox1 is treated as a CheckBox.
                foreach (CheckBox item in groupBox1.Controls)
                {
                    item.Checked = true;
                }
            }
            else
            {
                foreach (CheckBox item in groupBox1.Controls)
                {
                    item.Checked = false;
                }
            }
        }

        private void btnEkAyarlar_Click(object sender, EventArgs e)
        {
            KullaniciProgramAyar f = new KullaniciProgramAyar();
            // ShowDialog blocks until the settings window closes.
            f.ShowDialog();
        }

        private void HepsiniSec(object sender, EventArgs e)
        {
            // While durBakalim is true, a value change is not copied to the other options.
            if (!durBakalim)
            {
                string deger = ((ucAyar)sender).AyarDeger;
                string kontolAdi = ((ucAyar)sender).Name;

                // Copying happens only when the option sits directly in a FlowLayoutPanel, matched
                // by exact type name.
                if (((Control)sender).Parent.GetType().Name == "FlowLayoutPanel")
                {
                    FlowLayoutPanel ust_Panel = (FlowLayoutPanel)((Control)sender).Parent;
                    foreach (Control item in ust_Panel.Controls)
                    {
                        if(item.GetType().Name=="ucAyar")
                        {
                            // The option that changed is skipped by name, so only its sibling
                            // ucAyar controls take its value.
                            if(((ucAyar)item).Name != kontolAdi)
                            {
                                (((ucAyar)item)).AyarDeger = deger;
                            }
                        }
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
