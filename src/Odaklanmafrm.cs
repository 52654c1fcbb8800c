/*
 * Runs a guided tour over another form. A dimmed, semi-transparent overlay is laid over the target
 * form, a Lime panel becomes a see-through hole over the current step's control, and a separate
 * borderless bubble form beside the hole shows the step's title and text. Goster builds the
 * overlay and shows it, which raises Load to fill the bubble, and only then calls OdakDegis, which
 * moves the hole and refills the bubble. Moving the hole triggers formlarHareketEttir, which
 * repositions the bubble, while the Next and Back buttons walk the shared step list. A bordered
 * overlay mirrors its moves and resizes onto the target form, and title-bar closes are swallowed
 * so only the Kapat button closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Csharp_Elnovan_Muhasebe
{
    public partial class Odaklanmafrm : Form
    {
        /// <summary>
        /// One tour step: the control to reveal, plus the title and body text shown in the bubble
        /// for it.
        /// </summary>
        public class OdakNesne
        {
            public Control OdakKontrol { get; set; }
            public string Baslik { get; set; }
            public string Aciklama { get; set; }
        }

        /// <summary>
        /// The toured form; the overlay copies its geometry at start and pushes its own moves and
        /// resizes back to it.
        /// </summary>
        public Form parent;

        /// <summary>
        /// Current step; OdakDegis replaces it and moves the click subscription from the old
        /// control to the new one.
        /// </summary>
        public OdakNesne odak;

        /// <summary>
        /// All steps in order; positions are found with IndexOf, so a step object listed twice
        /// always resolves to its first position.
        /// </summary>
        public List<OdakNesne> odakNoktalari;

        /// <summary>
        /// Borderless bubble owned by the overlay; Load fills it and formlarHareketEttir keeps it
        /// beside the hole.
        /// </summary>
        public Form Butonlarfrm = new Form() { FormBorderStyle = FormBorderStyle.None, Width = 200, Height = 150, ShowInTaskbar = false, BackColor = Color.White };
        public Form Yazifrm = new Form() { FormBorderStyle = FormBorderStyle.None, Width = 100, Height = 100, ShowInTaskbar = false };

        /// <summary>
        /// Windows system-command message and its close code, used by WndProc to tell a title-bar
        /// or Alt+F4 close from a Close call.
        /// </summary>
        const int SC_CLOSE = 0xF060;
        const int WM_SYSCOMMAND = 0x0112;

        public Odaklanmafrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// True when there is more than one step; only then does Load put the Next, Back and Kapat
        /// buttons in the bubble.
        /// </summary>
        public bool ButonGoster { get; set; }

        public int AciklamaFormGenislik { get; set; }

        public int AciklamaFormYukseklik { get; set; }

        /// <summary>
        /// When true, OdakDegis sizes the bubble to the measured text; otherwise the text box fills
        /// the fixed bubble height.
        /// </summary>
        public bool TextBoxAutoSize { get; set; }

        /// <summary>
        /// Single-step shortcut: the step is wrapped in a one-item list, so ButonGoster ends up
        /// false and no buttons appear.
        /// </summary>
        public static Odaklanmafrm Goster(Form odakForm, OdakNesne odakNoktasi, bool textBoxAutoSize = false, bool formBorder = true)
        {
            return Odaklanmafrm.Goster(odakForm, new List<OdakNesne>() { odakNoktasi }, textBoxAutoSize, formBorder);
        }

        /// <summary>
        /// Draws a line from ArrowStart to ArrowEnd and a filled dart-shaped head at ArrowEnd whose
        /// length along the line is 3 * ArrowMultiplier.
        /// </summary>
        public static void DrawArrow(Graphics g, PointF ArrowStart, PointF ArrowEnd, Color ArrowColor, int LineWidth, int ArrowMultiplier)
        {

            Pen arrowPen = new Pen(ArrowColor, LineWidth);

            g.DrawLine(arrowPen, ArrowStart, ArrowEnd);

            PointF pt1 = ArrowEnd; //first end point of arrow

            // Get length of line.
            double ratio = Math.Sqrt(Math.Pow(Math.Abs(ArrowStart.X - ArrowEnd.X), 2) +
                                     Math.Pow(Math.Abs(ArrowStart.Y - ArrowEnd.Y), 2));

            // Get angle of line
            double lineAngle = Math.Atan2(Math.Abs(ArrowStart.Y - ArrowEnd.Y),
                                          Math.Abs(ArrowStart.X - ArrowEnd.X));

            // Get point on the line at the base of the arrow head.
            double x;
            // The angle uses absolute differences, so lineAngle lies between 0 and 90 degrees, and
            // each X and Y branch restores the sign by stepping from the start toward the end.
            // Here pt2 is the point 3 * ArrowMultiplier short of the tip: start (0,0), end (100,0)
            // and multiplier 4 give pt2 (88,0).
            if (ArrowStart.X > ArrowEnd.X)
                x = ArrowStart.X - Math.Cos(lineAngle) * (ratio - 3 * ArrowMultiplier);
            else
                x = Math.Cos(lineAngle) * (ratio - 3 * ArrowMultiplier) + ArrowStart.X;

            double y;
            if (ArrowStart.Y > ArrowEnd.Y)
                y = ArrowStart.Y - Math.Sin(lineAngle) * (ratio - 3 * ArrowMultiplier);
            else
                y = Math.Sin(lineAngle) * (ratio - 3 * ArrowMultiplier) + ArrowStart.Y;

            PointF pt2 = new PointF((float)x, (float)y);

            //angle on arrow
            double arrowAngle = Math.Atan2(3 * ArrowMultiplier, (ratio - 3 * ArrowMultiplier));

            // arrowAngle is the head's half-width seen from the start, atan2(12, 88) ≈ 7.8 degrees
            // in the example; this line takes the complement of lineAngle + arrowAngle, about 82.2
            // degrees, which is why sin and cos are swapped below.
            double netAngle = Math.PI * (90.0 - (lineAngle) * 180 / Math.PI - (arrowAngle) * 180 / Math.PI) / 180.0;

            //length slanted line of arrow
            double slantDistance = (3 * ArrowMultiplier / Math.Sin((arrowAngle)));

            // slantDistance is the distance from the start to each wing tip, sqrt(88² + 12²) ≈
            // 88.8 in the example, so this wing lands at (88, 12).
            if (ArrowStart.X > ArrowEnd.X)
                x = ArrowStart.X - (Math.Sin(netAngle) * slantDistance);
            else
                x = Math.Sin(netAngle) * slantDistance + ArrowStart.X;

            if (ArrowStart.Y > ArrowEnd.Y)
                y = ArrowStart.Y - (Math.Cos(netAngle) * slantDistance);
            else
                y = Math.Cos(netAngle) * slantDistance + ArrowStart.Y;

            //first arrow point
            PointF pt3 = new PointF((float)x, (float)y);

            //angle on net
            netAngle = lineAngle - arrowAngle;

            // The second wing uses lineAngle - arrowAngle directly, landing at (88, -12) in the
            // example.
            if (ArrowStart.X > ArrowEnd.X)
                x = ArrowStart.X - (Math.Cos(netAngle) * slantDistance);
            else
                x = Math.Cos(netAngle) * slantDistance + ArrowStart.X;

            if (ArrowStart.Y > ArrowEnd.Y)
                y = ArrowStart.Y - (Math.Sin(netAngle) * slantDistance);
            else
                y = Math.Sin(netAngle) * slantDistance + ArrowStart.Y;

            //second arrow point
            PointF pt4 = new PointF((float)x, (float)y);

            // The order tip, wing, base, wing gives a dart whose notch sits on the line.
            PointF[] points = new PointF[4];
            points[0] = pt1;
            points[1] = pt3;
            points[2] = pt2;
            points[3] = pt4;

            //draw arrow

            g.DrawPolygon(arrowPen, points);
            g.FillPolygon(new SolidBrush(ArrowColor), points);

        }
        /// <summary>
        /// Builds and shows the overlay for a list of steps, starting at the first; an empty list
        /// throws at odakNoktalari[0]. The overlay takes the target's size, place and minimum size,
        /// becomes owned by it, and the target loses its minimize box.
        /// </summary>
        public static Odaklanmafrm Goster(Form odakForm, List<OdakNesne> odakNoktalari, bool textBoxAutoSize = false, bool formBorder = true)
        {

            Odaklanmafrm frmAciklama = new Odaklanmafrm();

            OdakNesne odakNoktasi = odakNoktalari[0];

            frmAciklama.Size = odakForm.Size;
            frmAciklama.Location = odakForm.Location;

            frmAciklama.MinimumSize = odakForm.MinimumSize;

            if (formBorder)
                frmAciklama.FormBorderStyle = FormBorderStyle.Sizable;
            else
                frmAciklama.FormBorderStyle = FormBorderStyle.None;

            frmAciklama.parent = odakForm;
            frmAciklama.odak = odakNoktasi;
            frmAciklama.odakNoktalari = odakNoktalari;

            frmAciklama.ButonGoster = (odakNoktalari.Count > 1);

            // Window state is copied only to a bordered overlay, since the borderless one is sized
            // to the client area just below.
            if (frmAciklama.FormBorderStyle != FormBorderStyle.None)
                frmAciklama.WindowState = odakForm.WindowState;

            // A borderless overlay covers only the client area and is pushed down by the outer
            // height minus the client height, e.g. 400 - 361 = 39 pixels.
            if (frmAciklama.FormBorderStyle == FormBorderStyle.None)
            {
                frmAciklama.Size = odakForm.ClientSize;
                frmAciklama.Left = odakForm.Left;
                frmAciklama.Top = odakForm.Top + (odakForm.Height - odakForm.ClientRectangle.Height);
            }

            frmAciklama.Owner = odakForm;
            frmAciklama.TextBoxAutoSize = textBoxAutoSize;

            odakForm.MinimizeBox = false;

            // Show must come first: it raises Load, which creates the lblBaslik and txtAciklama
            // that OdakDegis writes to.
            frmAciklama.Show();
            frmAciklama.OdakDegis(odakNoktasi);
            return frmAciklama;
        }

        /// <summary>
        /// Draws a red arrow toward the current control on a separate wide form whose white
        /// background is its TransparencyKey, so only the arrow shows. Any form already open under
        /// the name frmSekil is closed first.
        /// </summary>
        public void OkEkle()
        {
            if (Application.OpenForms["frmSekil"] != null)
                Application.OpenForms["frmSekil"].Close();

            Form frmSekil = new Form();
            frmSekil.Name = "frmSekil";

            frmSekil.StartPosition = FormStartPosition.Manual;

            frmSekil.Top = 0;
            frmSekil.Left = 0;

            var location = odak.OdakKontrol.Parent.PointToScreen(odak.OdakKontrol.Location);

            // Target box around the control, shifted 20 pixels up and left and grown by 20, so its
            // right and bottom edges stay on the control's; kept in Tag for the Paint handler.
            Rectangle r = new Rectangle(location.X - 20, location.Y - 20, odak.OdakKontrol.Width + 20, odak.OdakKontrol.Height + 20);
            frmSekil.Tag = r;
            frmSekil.Width = Screen.PrimaryScreen.WorkingArea.Width + 5000;
            frmSekil.Height = Screen.PrimaryScreen.WorkingArea.Height;
            frmSekil.TransparencyKey = Color.White;
            frmSekil.FormBorderStyle = FormBorderStyle.None;
            frmSekil.BackColor = Color.White;
            frmSekil.Owner = this;


            frmSekil.Paint += new PaintEventHandler((p1, p2) =>
            {

                // Each Paint picks a new random start point in the primary working area, so a
                // repaint can move the arrow.
                var sira = new Random();

                int random_x = sira.Next(Screen.PrimaryScreen.WorkingArea.Width);
                int random_y = sira.Next(Screen.PrimaryScreen.WorkingArea.Height);

                Rectangle aciklamarect = (Rectangle)((Form)p1).Tag;

                Rectangle rastgelerect = new Rectangle(random_x, random_y, aciklamarect.Width, aciklamarect.Height);

                // A start box overlapping the target is moved up and left by the target's size,
                // pulling the start away from it.
                if (aciklamarect.IntersectsWith(rastgelerect))
                {
                    random_x -= aciklamarect.Width;
                    random_y -= aciklamarect.Height;
                }

                PointF pt = new PointF();

                // The arrow ends on the target's left or top edge when the start lies before it,
                // otherwise 50 pixels past its right or bottom edge.
                if (random_x < aciklamarect.X)
                    pt.X = aciklamarect.X;
                else
                    pt.X = aciklamarect.X + aciklamarect.Width + 50;

                if (random_y < aciklamarect.Y)
                    pt.Y = aciklamarect.Y;
                else
                    pt.Y = aciklamarect.Y + aciklamarect.Height + 50;

                DrawArrow(p2.Graphics, new PointF(random_x, random_y), pt, Color.Red, 75, 4);
            });
            frmSekil.Show();
        }

        /// <summary>
        /// Moves the tour to a step: rewires click forwarding, fills the bubble, places the hole
        /// over the control and shows Back and Next only where an earlier or later step exists. It
        /// needs Load to have run, since it uses lblBaslik and txtAciklama.
        /// </summary>
        public void OdakDegis(OdakNesne odakNoktasi)
        {
            // Removing before adding keeps the handler from being attached twice when the same
            // step is shown again.
            odak.OdakKontrol.Click -= SeciliNesneyeTiklandi_event;

            odak = odakNoktasi;

            odak.OdakKontrol.Click += SeciliNesneyeTiklandi_event;

            lblBaslik.Font = new Font(lblBaslik.Font.FontFamily, 10, FontStyle.Bold);
            txtAciklama.Font = new Font(txtAciklama.Font.FontFamily, 10);

            lblBaslik.Text = odak.Baslik;
            txtAciklama.Text = odak.Aciklama;
            txtAciklama.ReadOnly = true;

            pnlOdakNoktasi.Anchor = odakNoktasi.OdakKontrol.Anchor;
            pnlOdakNoktasi.Size = odakNoktasi.OdakKontrol.Size;
            // The hole gets the control's position in its own form's client coordinates, used as
            // the overlay's client coordinates; a changed Location raises the panel's Move, which
            // repositions the bubble.
            pnlOdakNoktasi.Location = odakNoktasi.OdakKontrol.FindForm().PointToClient(odakNoktasi.OdakKontrol.Parent.PointToScreen(odakNoktasi.OdakKontrol.Location));

            if (TextBoxAutoSize)
            {

                // The text is measured while wrapping at the box width, and the bubble grows to
                // fit the text, and in a multi-step tour also the row of buttons anchored to its
                // bottom.
                var textSize = txtAciklama.CreateGraphics().MeasureString(txtAciklama.Text, txtAciklama.Font, txtAciklama.Width, new StringFormat()).ToSize();
                txtAciklama.Height = textSize.Height + 3;

                // Bubble height is title plus text plus 20 pixels, plus the button row and 10 more
                // when buttons are shown; the buttons' bottom anchors carry them to the new
                // bottom.
                Butonlarfrm.Height = lblBaslik.Height + textSize.Height + 20 + (ButonGoster ? btnIlerle.Height + 10 : 0);
            }
            else
            {
                // The text box takes what is left between the title's bottom and the button row,
                // less 10: in a 150-pixel bubble with 23-pixel buttons 5 above the bottom, that is
                // 150 - title bottom - 28 - 10.
                txtAciklama.Height = Butonlarfrm.Height - (lblBaslik.Height + lblBaslik.Top) - (btnIlerle.Height + (Butonlarfrm.Height - btnIlerle.Bottom)) - 10;
            }

            // With a single step both checks hold, so both arrows are hidden.
            if (odakNoktalari.IndexOf(odak) == odakNoktalari.Count - 1)
            {
                btnIlerle.Visible = false;
            }
            else
            {
                btnIlerle.Visible = true;
            }

            if (odakNoktalari.IndexOf(odak) == 0)
            {
                btnGeri.Visible = false;
            }
            else
            {
                btnGeri.Visible = true;
            }

        }

        /// <summary>
        /// Re-raises the current control's Click as SeciliNesneyeTiklandi, with the overlay as
        /// sender.
        /// </summary>
        void SeciliNesneyeTiklandi_event(object sender, EventArgs e)
        {
            if (SeciliNesneyeTiklandi != null)
                SeciliNesneyeTiklandi(this, e);
        }

        public event EventHandler SeciliNesneyeTiklandi;


        public bool ClosedByXButtonOrAltF4 { get; private set; }


        /// <summary>
        /// Flags a close from the system menu, the title-bar X or Alt+F4 so that FormClosing can
        /// cancel it.
        /// </summary>
        protected override void WndProc(ref Message msg)
        {
            if (msg.Msg == WM_SYSCOMMAND && msg.WParam.ToInt32() == SC_CLOSE)
                ClosedByXButtonOrAltF4 = true;
            base.WndProc(ref msg);
        }
        /// <summary>
        /// Steps forward; the Count check makes a click on the last step do nothing.
        /// </summary>
        private void btnIlerle_Click(object sender, EventArgs e)
        {
            var curIndex = odakNoktalari.IndexOf(odak);
            if (odakNoktalari.Count > curIndex + 1)
            {
                OdakDegis(odakNoktalari[curIndex + 1]);
            }
        }

        /// <summary>
        /// Steps back; at index 0 there is nothing before, so nothing happens.
        /// </summary>
        private void btnGeri_Click(object sender, EventArgs e)
        {
            var curIndex = odakNoktalari.IndexOf(odak);
            if (curIndex - 1 > -1)
            {
                OdakDegis(odakNoktalari[curIndex - 1]);
            }
        }

        /// <summary>
        /// Dragging the overlay moves the target form with it, then the bubble follows. A
        /// borderless overlay covers only the client area, so its place and size are not copied.
        /// </summary>
        private void Odaklanmafrm_Move(object sender, EventArgs e)
        {
            if (parent != null && FormBorderStyle != FormBorderStyle.None)
            {
                parent.Location = Location;
            }
                
            formlarHareketEttir();
        }

        /// <summary>
        /// A bordered overlay pushes its window state and size to the target so both keep the same
        /// outline.
        /// </summary>
        private void Odaklanmafrm_Resize(object sender, EventArgs e)
        {
            if (parent != null && FormBorderStyle != FormBorderStyle.None)
            {
                parent.WindowState = WindowState;
                parent.Size = Size;
            }

        }


        /// <summary>
        /// Builds the bubble's contents: buttons only for several steps, a title label and a text
        /// box stacked from the top, and a bordered fill panel behind them as a frame. The bubble
        /// is owned by the overlay so it stays above it.
        /// </summary>
        private void Odaklanmafrm_Load(object sender, EventArgs e)
        {
            Butonlarfrm.Owner = this;

            if (ButonGoster)
            {
                // The buttons must be added before butonlarOlustur, which reads each button's
                // Parent to place it.
                Butonlarfrm.Controls.Add(btnIlerle);
                Butonlarfrm.Controls.Add(btnGeri);
                Butonlarfrm.Controls.Add(btnKapat);

                butonlarOlustur();
            }

            lblBaslik = new Label();

            lblBaslik.BackColor = SystemColors.ControlLightLight;
            lblBaslik.TextAlign = ContentAlignment.MiddleCenter;
            lblBaslik.Width = Butonlarfrm.Width - 10;
            lblBaslik.Location = new Point(5, 5);

            txtAciklama = new RichTextBox();

            txtAciklama.BorderStyle = BorderStyle.None;
            txtAciklama.BackColor = Color.White;
            txtAciklama.Multiline = true;
            txtAciklama.Width = Butonlarfrm.Width - 10;
            txtAciklama.Height = Butonlarfrm.Height - (lblBaslik.Height + lblBaslik.Top) - (btnIlerle.Height + (Butonlarfrm.Height - btnIlerle.Bottom)) - 10;
            txtAciklama.Location = new Point(5, lblBaslik.Height + lblBaslik.Top + 5);

            txtAciklama.ReadOnly = false;

            Butonlarfrm.Controls.Add(lblBaslik);
            Butonlarfrm.Controls.Add(txtAciklama);

            var v = new Panel();
            v.Dock = DockStyle.Fill;
            v.BorderStyle = BorderStyle.FixedSingle;
            Butonlarfrm.Controls.Add(v);
            // SendToBack keeps the frame panel behind the label and text box, so its Fill docking
            // does not hide them.
            v.SendToBack();

            Butonlarfrm.Show();
        }

        /// <summary>
        /// Styles the three buttons and pins them to the bubble's bottom: Back on the left, Next on
        /// the right, Kapat centred. btnKapat.Parent is used without a check, so this runs only
        /// after the buttons are in Butonlarfrm.
        /// </summary>
        public void butonlarOlustur()
        {
            //
            // btnIlerle
            //
            this.btnIlerle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnIlerle.Name = "btnIlerle";
            this.btnIlerle.Size = new System.Drawing.Size(33, 23);
            this.btnIlerle.TabIndex = 1;
            this.btnIlerle.Text = "->";
            this.btnIlerle.UseVisualStyleBackColor = true;
            this.btnIlerle.Click += new System.EventHandler(this.btnIlerle_Click);
            this.btnIlerle.FlatStyle = FlatStyle.Flat;
            this.btnIlerle.FlatAppearance.BorderSize = 0;
            this.btnIlerle.BackColor = Color.DodgerBlue;
            this.btnIlerle.ForeColor = Color.White;

            if (btnIlerle.Parent != null)
            {
                btnIlerle.Left = btnIlerle.Parent.Width - btnIlerle.Width - 5;
                btnIlerle.Top = btnIlerle.Parent.Height - btnIlerle.Height - 5;
            }
            // 
            // btnGeri
            // 
            this.btnGeri.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGeri.Left = 5;

            this.btnGeri.Name = "btnGeri";
            this.btnGeri.Size = new System.Drawing.Size(33, 23);
            this.btnGeri.TabIndex = 1;
            this.btnGeri.Text = "<-";
            this.btnGeri.UseVisualStyleBackColor = true;
            this.btnGeri.Click += new System.EventHandler(this.btnGeri_Click);
            this.btnGeri.FlatStyle = FlatStyle.Flat;
            this.btnGeri.FlatAppearance.BorderSize = 0;
            this.btnGeri.BackColor = Color.DodgerBlue;
            this.btnGeri.ForeColor = Color.White;
            if (btnGeri.Parent != null)
                btnGeri.Top = btnIlerle.Parent.Height - btnGeri.Height - 5;

            this.btnKapat.Anchor = ((System.Windows.Forms.AnchorStyles.Bottom));
            this.btnKapat.Name = "btnKapat";
            this.btnKapat.Text = "Kapat";
            this.btnKapat.Size = new System.Drawing.Size(50, 23);
            this.btnKapat.UseVisualStyleBackColor = true;
            this.btnKapat.Left = btnKapat.Parent.Width / 2 - btnKapat.Width / 2;
            this.btnKapat.Top = btnKapat.Parent.Height - btnKapat.Height - 5;
            this.btnKapat.FlatStyle = FlatStyle.Flat;
            this.btnKapat.FlatAppearance.BorderSize = 0;
            this.btnKapat.BackColor = Color.DodgerBlue;
            this.btnKapat.ForeColor = Color.White;

            btnKapat.Click += BtnKapat_Click;
        }

        private void BtnKapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Parent_Activated(object sender, EventArgs e)
        {
        }
        private void Parent_Deactivate(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Cancels only closes flagged by WndProc and clears the flag, so the Close from the Kapat
        /// button still goes through.
        /// </summary>
        private void Odaklanmafrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ClosedByXButtonOrAltF4)
            {
                e.Cancel = true;
                ClosedByXButtonOrAltF4 = false;
            }
        }

        private void Odaklanmafrm_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Places the bubble 5 pixels right of the hole; past the primary working area's right edge
        /// it flips to the hole's left, e.g. a 116-wide hole at x 1700 on a 1920 area gives 1821 +
        /// 200 &gt; 1920, so Left becomes 1500. It is then kept above the bottom edge and below the
        /// top.
        /// </summary>
        private void formlarHareketEttir()
        {
            if (parent != null && Butonlarfrm != null && pnlOdakNoktasi != null)
            {
                var loc = parent.PointToScreen(this.pnlOdakNoktasi.Location);

                Butonlarfrm.Location = loc + new Size(this.pnlOdakNoktasi.Width + 5, 0);

                if (Butonlarfrm.Left + Butonlarfrm.Width > Screen.PrimaryScreen.WorkingArea.Width)
                    Butonlarfrm.Left = loc.X - Butonlarfrm.Width;

                if (Butonlarfrm.Top + Butonlarfrm.Height > Screen.PrimaryScreen.WorkingArea.Height)
                    Butonlarfrm.Top = Screen.PrimaryScreen.WorkingArea.Height - Butonlarfrm.Height - 5;

                if (Butonlarfrm.Top < 0)
                    Butonlarfrm.Top = 5;
            }

        }

        /// <summary>
        /// Any move of the hole, including the one made by OdakDegis, drags the bubble along.
        /// </summary>
        private void pnlOdakNoktasi_Move(object sender, EventArgs e)
        {
            formlarHareketEttir();
        }
    }
}
