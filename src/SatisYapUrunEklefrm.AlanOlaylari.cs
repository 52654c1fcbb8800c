/*
 * Event handlers for a sales line-entry form. Key filters limit the numeric text boxes to digits,
 * backspace and one comma. Leaving or changing the discount, tax and rate inputs calls hesapla
 * with the percent-discount radio state, but only once the required text boxes are non-empty, and
 * most of those calls swallow any exception. Radio buttons and combo boxes switch which discount
 * box or tax panel is editable, or copy a chosen price, withholding rate or lot id into a text box
 * or a static field of SatisYapfrm. F1 and F4 trigger the stock search and save buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using static Csharp_Elnovan_Muhasebe.VeriServisleri;


namespace Csharp_Elnovan_Muhasebe
{
    public partial class SatisYapUrunEklefrm : Form
    {
        #region Prosedürler


        /// <summary>
        /// Digits and backspace (char code 8) always pass, and a comma passes only while the text
        /// has none yet. Typing ',' after "12" is accepted, but typing it again after "12,5" sets
        /// Handled and drops the key. The same check applies only to keystrokes, so text that is
        /// pasted or set in code is not filtered.
        /// </summary>
        private void txtMiktar_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtMiktar.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar!=8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same one-comma numeric filter as txtMiktar_KeyPress, applied to the percent discount
        /// box.
        /// </summary>
        private void txtIskontoYuzde_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtIskontoYuzde.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same one-comma numeric filter, applied to the amount discount box.
        /// </summary>
        private void txtIskontoTL_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtIskontoTL.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// An empty box is turned into "0" first so that the six-field non-empty check below can
        /// pass and hesapla gets a parsable value.
        /// </summary>
        private void txtIskontoYuzde_Leave(object sender, EventArgs e)
        {
            if (txtIskontoYuzde.Text == "")
            {
                txtIskontoYuzde.Text = "0";
            }

            // Any exception thrown by hesapla, for example on unparsable text, is swallowed, so
            // the user sees no error message.
            try
            {
                // The single & evaluates every comparison, and all six boxes must hold text before
                // a recalculation is attempted.
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    // hesapla gets true when percent mode is selected and false when amount mode
                    // is selected.
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Mirrors txtIskontoYuzde_Leave for the amount discount box: empty becomes "0", then the
        /// same guarded, exception-swallowing recalculation runs.
        /// </summary>
        private void txtIskontoTL_Leave(object sender, EventArgs e)
        {
            if (txtIskontoTL.Text == "")
            {
                txtIskontoTL.Text = "0";
            }

            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The key is matched by its name string from KeyCode.ToString(). A form-level KeyDown only
        /// sees keys pressed inside child controls when the form's KeyPreview is on.
        /// </summary>
        private void SatisYapUrunEklefrm_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode.ToString())
            {
                case "F1":
                    btnStokBul.PerformClick();
                    break;
                case "F4":
                    btnKaydet.PerformClick();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Percent mode locks the amount box, and rbIskontoTL_CheckedChanged does the reverse, so
        /// the two handlers together decide which discount input is editable.
        /// </summary>
        private void rbIskontoYuzde_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIskontoYuzde.Checked == true)
            {
                this.txtIskontoTL.Enabled = false;
            }
            else
            {
                this.txtIskontoTL.Enabled = true;
            }
        }

        private void rbIskontoTL_CheckedChanged(object sender, EventArgs e)
        {
            if (rbIskontoTL.Checked == true)
            {
                this.txtIskontoYuzde.Enabled = false;
            }
            else
            {
                this.txtIskontoYuzde.Enabled = true;
            }
        }

        /// <summary>
        /// A parsable price is rewritten with the "N" format, which uses the current culture's
        /// group separator and two decimals. Under a comma-decimal culture, as the key filters
        /// assume, 1234,5 becomes 1.234,50. Unparsable text is left unchanged, an empty box becomes
        /// "0", and no recalculation runs here.
        /// </summary>
        private void txtBirimFiyati_Leave(object sender, EventArgs e)
        {
            if (this.txtBirimFiyati.Text != "")
            {
                double birimFiyati;
                if (double.TryParse(this.txtBirimFiyati.Text, out birimFiyati))
                    this.txtBirimFiyati.Text = birimFiyati.ToString("N");
            }
            else
            {
                this.txtBirimFiyati.Text = "0";
            }
        }

        /// <summary>
        /// Unlike most triggers here, this one has no try/catch, so an exception from hesapla
        /// propagates out of the event.
        /// </summary>
        private void cbOtvDurumu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
            {
                hesapla(rbIskontoYuzde.Checked);
            }
        }

        /// <summary>
        /// Same one-comma numeric filter, applied to txtOtv.
        /// </summary>
        private void txtOtv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtOtv.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// This runs on every text change, including the "0" that rdbOiv_CheckedChanged writes into
        /// txtOtv.
        /// </summary>
        private void txtOtv_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The handler requires SelectedItem to be a ComboboxItem, because the casts throw on any
        /// other item or on no selection. The rate is stored in the static
        /// SatisYapfrm.satisStok_TevkifatOrani and echoed into txtTevkifatUrunOran, whose
        /// TextChanged handler then recalculates.
        /// </summary>
        private void cbTevkifatTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            SatisYapfrm.satisStok_TevkifatOrani = Convert.ToDouble(((ComboboxItem)cbTevkifatTuru.SelectedItem).Oran.ToString());
            this.txtTevkifatUrunOran.Text = ((ComboboxItem)cbTevkifatTuru.SelectedItem).Oran.ToString();
        }

        /// <summary>
        /// Same one-comma numeric filter, applied to the cost box.
        /// </summary>
        private void txtMaliyet_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtMaliyet.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtMaliyet_Leave(object sender, EventArgs e)
        {
            if (txtMaliyet.Text != "")
            {
            }
            else
            {
            }
        }

        /// <summary>
        /// A change in the withholding rate text re-runs the guarded calculation.
        /// </summary>
        private void txtTevkifatUrunOran_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// The totals are recalculated first, then the discount layout is set. Indices 0 and 1 use
        /// only the first percent box at full width, and they disable the second and third boxes
        /// and set them to "0". Indices 2 and 3 narrow the first box and enable the other two for
        /// chained percentages.
        /// </summary>
        private void cbIskontoHangiToplamdan_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }

                if (this.cbIskontoHangiToplamdan.SelectedIndex == 0 | this.cbIskontoHangiToplamdan.SelectedIndex == 1)
                {
                    this.txtIskontoYuzde.Size = new System.Drawing.Size(122, 23);
                    this.txtIskontoYuzde2.Enabled = false;
                    this.txtIskontoYuzde3.Enabled = false;
                    this.txtIskontoYuzde2.Text = "0";
                    this.txtIskontoYuzde3.Text = "0";
                }
                else if (this.cbIskontoHangiToplamdan.SelectedIndex == 2 | this.cbIskontoHangiToplamdan.SelectedIndex == 3)
                {
                    this.txtIskontoYuzde.Size = new System.Drawing.Size(40, 22);
                    this.txtIskontoYuzde2.Enabled = true;
                    this.txtIskontoYuzde3.Enabled = true;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user picks an item, not when SelectedIndex
        /// is set in code. The chosen Fiyat is copied into the unit price box without reformatting
        /// or recalculation.
        /// </summary>
        private void cbFiyatlar_SelectionChangeCommitted(object sender, EventArgs e)
        {
            this.txtBirimFiyati.Text = ((VeriServisleri.ComboboxItem)this.cbFiyatlar.SelectedItem).Fiyat.ToString();
        }

        /// <summary>
        /// The chosen lot's LotId goes into the static SatisYapfrm.satisStok_lot_id through
        /// Convert.ToInt32, which throws if the value cannot be converted.
        /// </summary>
        private void cbLot_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SatisYapfrm.satisStok_lot_id = Convert.ToInt32(((VeriServisleri.ComboboxItem2)this.cbLot.SelectedItem).LotId);
        }

        /// <summary>
        /// Same one-comma numeric filter, applied to the second percent box.
        /// </summary>
        private void txtIskontoYuzde2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtIskontoYuzde2.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtIskontoYuzde2_Leave(object sender, EventArgs e)
        {
            if (txtIskontoYuzde2.Text == "")
            {
                txtIskontoYuzde2.Text = "0";
            }

            try
            {
                // This check requires only txtIskontoYuzde2 among the discount boxes, not the
                // amount or first percent box.
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoYuzde2.Text != "" & txtOtv.Text != "")
                {                    
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same one-comma numeric filter, applied to the third percent box.
        /// </summary>
        private void txtIskontoYuzde3_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtIskontoYuzde3.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        private void txtIskontoYuzde3_Leave(object sender, EventArgs e)
        {
            if (txtIskontoYuzde3.Text == "")
            {
                txtIskontoYuzde3.Text = "0";
            }

            try
            {
                // As with the second box, only txtIskontoYuzde3 is required among the discount
                // inputs.
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoYuzde3.Text != "" & txtOtv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Same one-comma numeric filter, applied to the package count box.
        /// </summary>
        private void txtKapAdedi_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (txtKapAdedi.Text.Contains(","))
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (!char.IsNumber(e.KeyChar) & e.KeyChar != ',' & e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Switching to the Oiv mode brings its panel forward and enables only its type combo. It
        /// clears txtOtv to "0", which fires that box's recalculation, and resets the Otv type
        /// combo to its first item if it has any. Nothing happens on uncheck, because
        /// rdbOtv_CheckedChanged handles the opposite direction.
        /// </summary>
        private void rdbOiv_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOiv.Checked == true)
            {
                pnlOiv.BringToFront();
                cbOtvTuru.Enabled = false;
                cbOivTuru.Enabled = true;
                txtOtv.Text = "0";
                if(cbOtvTuru.Items.Count>0)cbOtvTuru.SelectedIndex = 0; 
            }
            
        }

        /// <summary>
        /// This is the mirror of rdbOiv_CheckedChanged: txtOiv is zeroed and the Oiv type combo is
        /// reset.
        /// </summary>
        private void rdbOtv_CheckedChanged(object sender, EventArgs e)
        {
            if (rdbOtv.Checked == true)
            {
                pnlOtv.BringToFront();
                cbOtvTuru.Enabled = true;
                cbOivTuru.Enabled = false;
                txtOiv.Text = "0";
                if (cbOivTuru.Items.Count > 0) cbOivTuru.SelectedIndex = 0;
            }
        }

        private void cbOivDurumu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This check tests txtOiv instead of txtOtv and has no try/catch around hesapla.
            if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOiv.Text != "")
            {
                hesapla(rbIskontoYuzde.Checked);
            }
        }

        private void txtOiv_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtKdv.Text != "" & txtBirimFiyati.Text != "" & txtMiktar.Text != "" & txtIskontoTL.Text != "" & txtIskontoYuzde.Text != "" & txtOiv.Text != "")
                {
                    hesapla(rbIskontoYuzde.Checked);
                }
            }
            catch
            { }
        }

        private void txtIskontoYuzde_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Digits, control keys such as backspace, and dots are allowed, and unlike the comma
        /// filters any number of dots may be typed.
        /// </summary>
        private void txtGtipNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = !char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && e.KeyChar != '.';
        }
        #endregion

        /// <summary>
        /// This releases the components container when it exists before the base Form disposes
        /// itself.
        /// </summary>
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
