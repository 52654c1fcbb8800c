/*
 * Edits one named setting with a control that follows its type: a checkbox for Boolean, otherwise
 * a caption over a text box. The value is kept as text in deger. Uygula pushes it into the visible
 * editor while the yukleniyor flag blocks the editors' change events, and DegerAl takes user edits
 * back, rejecting non-numeric Int input and tinting the box for Color. Both the AyarDeger setter
 * and user edits end in OnDegerDegisti, but the setter raises it only when the value it reads back
 * has changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    /// <summary>
    /// Value kinds an ucAyar can edit; Boolean is the default and the only kind shown as a
    /// checkbox.
    /// </summary>
    public enum AyarTurleri
    {
        Boolean,
        Int,
        String,
        Color
    }

    /// <summary>
    /// One setting: a caption and an editor. AyarAdi is the users column / JSON key, AyarDeger the
    /// value as text ("True"/"False" for Boolean, digits for Int, "#RRGGBB" for Color).
    /// </summary>
    public class ucAyar : UserControl
    {
        // Lets the designers write ucAyar.AyarTurleri.Boolean as well as AyarTurleri.Boolean.
        public static class AyarTurleri
        {
            /// <summary>
            /// Inside ucAyar these nested names hide the enum, which is why the members below spell
            /// the enum out with global::.
            /// </summary>
            public const global::Csharp_Elnovan_Muhasebe.AyarTurleri Boolean = global::Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
            public const global::Csharp_Elnovan_Muhasebe.AyarTurleri Int = global::Csharp_Elnovan_Muhasebe.AyarTurleri.Int;
            public const global::Csharp_Elnovan_Muhasebe.AyarTurleri String = global::Csharp_Elnovan_Muhasebe.AyarTurleri.String;
            public const global::Csharp_Elnovan_Muhasebe.AyarTurleri Color = global::Csharp_Elnovan_Muhasebe.AyarTurleri.Color;
        }

        public delegate void DegerDegistiHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised after a user edit that DegerAl accepts, and after AyarDeger is set to something
        /// that reads back differently; never while Uygula is loading a value.
        /// </summary>
        public event DegerDegistiHandler OnDegerDegisti;

        private readonly Label lblAyar = new Label();
        private readonly CheckBox chkDeger = new CheckBox();
        private readonly TextBox txtDeger = new TextBox();

        private global::Csharp_Elnovan_Muhasebe.AyarTurleri ayarTuru = global::Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
        /// <summary>
        /// For Boolean, AyarDeger returns the checkbox state, not this field, so the two can
        /// differ: after setting "yes", deger holds "yes" but AyarDeger reads "False".
        /// </summary>
        private string deger = "False";
        /// <summary>
        /// True while Uygula writes into the editors, so the change events they raise neither
        /// overwrite deger nor notify listeners.
        /// </summary>
        private bool yukleniyor = false;

        public string AyarAdi { get; set; }
        public string AyarIlkDeger { get; set; }

        public ucAyar()
        {
            lblAyar.Dock = DockStyle.Top;
            lblAyar.Height = 18;
            lblAyar.AutoEllipsis = true;
            txtDeger.Dock = DockStyle.Top;
            chkDeger.Dock = DockStyle.Fill;
            // Both editors report through DegerAl; changes that Uygula or the Int rollback make
            // are filtered out there by yukleniyor.
            chkDeger.CheckedChanged += (s, e) => DegerAl(chkDeger.Checked ? "True" : "False");
            txtDeger.TextChanged += (s, e) => DegerAl(txtDeger.Text);
            txtDeger.DoubleClick += txtDeger_DoubleClick;
            Controls.Add(chkDeger);
            Controls.Add(txtDeger);
            Controls.Add(lblAyar);
            Size = new Size(203, 42);
            // Applies the default Boolean type and "False", so the checkbox shows before any
            // property is set.
            Uygula();
        }

        public string AyarText
        {
            get { return lblAyar.Text; }
            // The caption goes to both controls because the label is hidden in Boolean mode and
            // the checkbox carries the text there.
            set { lblAyar.Text = value; chkDeger.Text = value; }
        }

        public global::Csharp_Elnovan_Muhasebe.AyarTurleri AyarTuru
        {
            get { return ayarTuru; }
            // Switching the type shows the held text in the other editor without raising
            // OnDegerDegisti; for example "True" moves from the checkbox into the text box when
            // the type becomes String.
            set { ayarTuru = value; Uygula(); }
        }

        public string AyarDeger
        {
            get
            {
                if (ayarTuru == global::Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean)
                    return chkDeger.Checked ? "True" : "False";
                return deger ?? "";
            }
            set
            {
                // Old and new values are compared as read back through the getter, so for Boolean,
                // setting "true" after "True" raises nothing, while setting "abc" raises the event
                // because it reads "False".
                string eski = AyarDeger;
                deger = value;
                Uygula();
                if (eski != AyarDeger)
                    DegisimBildir();
            }
        }

        // Shows the editor for the current type and puts the held value in it.
        private void Uygula()
        {
            yukleniyor = true;
            try
            {
                bool mantiksal = ayarTuru == global::Csharp_Elnovan_Muhasebe.AyarTurleri.Boolean;
                chkDeger.Visible = mantiksal;
                lblAyar.Visible = !mantiksal;
                txtDeger.Visible = !mantiksal;
                if (mantiksal)
                {
                    bool b;
                    // Anything bool.TryParse rejects, such as null, "" or "1", unticks the box.
                    chkDeger.Checked = bool.TryParse(deger, out b) && b;
                }
                else
                {
                    txtDeger.Text = deger ?? "";
                    // The background is reset first, so a Color value that does not parse leaves
                    // the normal background; FromHtml failures are swallowed for the same reason.
                    txtDeger.BackColor = SystemColors.Window;
                    if (ayarTuru == global::Csharp_Elnovan_Muhasebe.AyarTurleri.Color)
                    {
                        try { txtDeger.BackColor = ColorTranslator.FromHtml(txtDeger.Text); } catch { }
                    }
                }
            }
            finally
            {
                yukleniyor = false;
            }
        }

        private void DegerAl(string yeni)
        {
            // Ignores changes made by Uygula or by the rollback below.
            if (yukleniyor) return;
            // decimal.TryParse under the current culture decides what counts as a number, so
            // negative and fractional entries pass; an empty box is accepted and stored as "".
            if (ayarTuru == global::Csharp_Elnovan_Muhasebe.AyarTurleri.Int && yeni != "")
            {
                decimal sayi;
                if (!decimal.TryParse(yeni, out sayi))
                {
                    yukleniyor = true;
                    // A rejected entry restores the last accepted text and raises no event; typing
                    // "12a" after "12" puts "12" back.
                    txtDeger.Text = deger;
                    yukleniyor = false;
                    return;
                }
            }
            // Also kept up to date for Boolean, so deger matches the checkbox if the type is
            // switched later.
            deger = yeni;
            if (ayarTuru == global::Csharp_Elnovan_Muhasebe.AyarTurleri.Color)
            {
                try { txtDeger.BackColor = ColorTranslator.FromHtml(yeni); } catch { }
            }
            DegisimBildir();
        }

        private void DegisimBildir()
        {
            if (OnDegerDegisti != null)
                OnDegerDegisti(this, EventArgs.Empty);
        }

        /// <summary>
        /// Opens a colour picker only in Color mode, starting from the current text when that text
        /// parses.
        /// </summary>
        private void txtDeger_DoubleClick(object sender, EventArgs e)
        {
            if (ayarTuru != global::Csharp_Elnovan_Muhasebe.AyarTurleri.Color) return;
            using (ColorDialog cd = new ColorDialog())
            {
                try { cd.Color = ColorTranslator.FromHtml(txtDeger.Text); } catch { }
                if (cd.ShowDialog() == DialogResult.OK)
                    txtDeger.Text = "#" + cd.Color.R.ToString("X2") + cd.Color.G.ToString("X2") + cd.Color.B.ToString("X2");
            }
        }
    }
}
