namespace Csharp_Elnovan_Muhasebe
{
    partial class ucFiltreliDataGridView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pnlArama = new System.Windows.Forms.Panel();
            this.pnlAramaIc = new System.Windows.Forms.Panel();
            this.DataGridView = new System.Windows.Forms.DataGridView();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Sayfalama = new ucSayfalama();
            this.pnlArama.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlArama
            // 
            this.pnlArama.Controls.Add(this.pnlAramaIc);
            this.pnlArama.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlArama.Location = new System.Drawing.Point(0, 0);
            this.pnlArama.Name = "pnlArama";
            this.pnlArama.Size = new System.Drawing.Size(650, 43);
            this.pnlArama.TabIndex = 3;
            this.pnlArama.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlArama_Paint);
            // 
            // pnlAramaIc
            // 
            this.pnlAramaIc.BackColor = System.Drawing.Color.Transparent;
            this.pnlAramaIc.Location = new System.Drawing.Point(0, 0);
            this.pnlAramaIc.Name = "pnlAramaIc";
            this.pnlAramaIc.Size = new System.Drawing.Size(92, 40);
            this.pnlAramaIc.TabIndex = 0;
            // 
            // DataGridView
            // 
            this.DataGridView.AllowUserToAddRows = false;
            this.DataGridView.AllowUserToDeleteRows = false;
            this.DataGridView.AllowUserToResizeRows = false;
            this.DataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView.Location = new System.Drawing.Point(0, 0);
            this.DataGridView.MultiSelect = false;
            this.DataGridView.Name = "DataGridView";
            this.DataGridView.ReadOnly = true;
            this.DataGridView.RowHeadersVisible = false;
            this.DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DataGridView.Size = new System.Drawing.Size(650, 339);
            this.DataGridView.TabIndex = 3;
            this.DataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_CellDoubleClick);
            this.DataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DataGridView_CellMouseDown);
            this.DataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.DataGridView_CellPainting);
            this.DataGridView.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.DataGridView_CellValidating);
            this.DataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.DataGridView_EditingControlShowing);
            this.DataGridView.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView_RowEnter);
            this.DataGridView.Scroll += new System.Windows.Forms.ScrollEventHandler(this.DataGridView_Scroll);
            this.DataGridView.SizeChanged += new System.EventHandler(this.DataGridView_SizeChanged);
            this.DataGridView.Paint += new System.Windows.Forms.PaintEventHandler(this.DataGridView_Paint);
            this.DataGridView.Resize += new System.EventHandler(this.DataGridView_Resize);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.DataGridView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 43);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(650, 339);
            this.panel1.TabIndex = 6;
            // 
            // Sayfalama
            // 
            this.Sayfalama.DilGoster = "Göster";
            this.Sayfalama.DilSayfa = "Sayfa";
            this.Sayfalama.DilToplamSayfa = "Toplam Kayıt :";
            this.Sayfalama.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Sayfalama.Location = new System.Drawing.Point(0, 382);
            this.Sayfalama.Margin = new System.Windows.Forms.Padding(0);
            this.Sayfalama.Name = "Sayfalama";
            this.Sayfalama.PageIndex = 0;
            this.Sayfalama.PageSize = 25;
            this.Sayfalama.Sayisiz = true;
            this.Sayfalama.Size = new System.Drawing.Size(650, 35);
            this.Sayfalama.TabIndex = 5;
            this.Sayfalama.TotalItemCount = 0;
            this.Sayfalama.Visible = false;
            this.Sayfalama.PageIndexChanged += new System.EventHandler(this.Sayfalama_PageIndexChanged);
            this.Sayfalama.OncekiSayfa += new System.EventHandler(this.ucSayfalama1_OncekiSayfa);
            this.Sayfalama.SonrakiSayfa += new System.EventHandler(this.ucSayfalama1_SonrakiSayfa);
            this.Sayfalama.SayfaBoyutuDegisti += new System.EventHandler(this.Sayfalama_SayfaBoyutuDegisti);
            // 
            // ucFiltreliDataGridView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Sayfalama);
            this.Controls.Add(this.pnlArama);
            this.Name = "ucFiltreliDataGridView";
            this.Size = new System.Drawing.Size(650, 417);
            this.Load += new System.EventHandler(this.ucFiltreliDataGridView_Load);
            this.pnlArama.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlArama;
        private System.Windows.Forms.DataGridView DataGridView;
        private System.Windows.Forms.Panel pnlAramaIc;
        private ucSayfalama Sayfalama;
        private System.Windows.Forms.Panel panel1;
    }
}
