/*
 * Tests the filtering grid control. The constructor logs in, binds a three-row table (ids 1 to 3,
 * names, and a "Meyve"/"Sebze" group) to the control on a shown form, and pulls out the inner
 * DataGridView through the reflection helper Alan from HizliSatisTestleri. Each test starts from
 * those three rows, and Dispose closes the form. The tests cover the per-column search boxes, the
 * header drop-down filter, and Filtrele with the key handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Csharp_Elnovan_Muhasebe.FiltreliHucre;
using Xunit;
using static Csharp_Elnovan_Muhasebe.Tests.HizliSatisTestleri;

namespace Csharp_Elnovan_Muhasebe.Tests
{
    // The filter grid of the lists (jobs 27-30): a search box per column, the header value filter,
    // the client-side filter and the id condition the hosts read back.
    [Collection("Veritabani")]
    public class FiltreliGridTestleri : IDisposable
    {
        readonly Form form = new Form { Width = 700, Height = 400 };
        readonly ucFiltreliDataGridView uc = new ucFiltreliDataGridView { Dock = DockStyle.Fill };
        readonly DataGridView grid;

        public FiltreliGridTestleri()
        {
            TestOrtami.Giris();
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("ad");
            dt.Columns.Add("grup");
            dt.Rows.Add(1, "Elma", "Meyve");
            dt.Rows.Add(2, "Armut", "Meyve");
            dt.Rows.Add(3, "Pırasa", "Sebze");
            form.Controls.Add(uc);
            // The form is shown before the data is bound, so the control and its grid already have
            // window handles when the columns are generated.
            form.Show();
            uc.DataSource = dt;
            // Alan reads the control's field named "DataGridView" by reflection, so this only
            // works while that field exists under that name.
            grid = Alan<DataGridView>(uc, "DataGridView");
            grid.Refresh();
            // Pending layout and paint messages run here, so rows and header cells are in place
            // before any test touches them.
            Application.DoEvents();
        }

        public void Dispose() { form.Close(); }

        int Gorunen() { return grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible); }

        [Fact]
        public void SutunAramaKutulariDolanlariVeIdKosulunuVerir()
        {
            TextBox kutu = Assert.IsType<TextBox>(uc.GetAramaKutusu("ad"));
            Assert.NotNull(uc.GetAramaKutusu("grup"));
            kutu.Text = "arm";
            Assert.Equal(new[] { "ad" }, uc.GetDoluTextBoxList().Select(c => c.Name).ToArray());
            // The asserted condition still holds all three ids, although "arm" has been typed into
            // the name box.
            Assert.Equal("stok.id in (1,2,3)", uc.KosulCumlesiAl("stok"));
        }

        [Fact]
        public void BaslikListesindenDegerSecilinceSuzulur()
        {
            var hucre = Assert.IsType<DataGridViewAutoFilterColumnHeaderCell>(grid.Columns["grup"].HeaderCell);
            hucre.ShowDropDownList();
            ListBox liste = grid.Controls.OfType<ListBox>().Single();
            // The list starts with "(Tümü)" and then holds each distinct group value once, in the
            // asserted order.
            Assert.Equal(new object[] { "(Tümü)", "Meyve", "Sebze" }, liste.Items.Cast<object>().ToArray());
            liste.SelectedItem = "Sebze";
            // Sec is non-public, so it is invoked by reflection to apply the list's selected item
            // as the filter.
            hucre.GetType().GetMethod("Sec", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(hucre, null);
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("Pırasa", grid.Rows[0].Cells["ad"].Value);
            DataGridViewAutoFilterColumnHeaderCell.RemoveFilter(grid);
            Assert.Equal(3, grid.Rows.Count);
        }

        [Fact]
        public void KosulFiltresiYeniSatirliVeHucresizGriddeCalisir()
        {
            // A grid that allows adding rows keeps its blank new row out of the filter.
            uc.AllowUserToAddRows = true;
            // The current cell is put on "Pırasa", which is the row that stays visible after the
            // filter.
            grid.CurrentCell = grid.Rows[2].Cells["ad"];
            // The lowercase "sebze" is expected to match the stored "Sebze", so the condition's
            // comparison ignores case.
            uc.Filtrele(new List<ucFiltreliDataGridView.Kosul> { new ucFiltreliDataGridView.Kosul { Sutun = "grup", Value = "sebze" } });
            Assert.Equal(new object[] { "Pırasa" }, grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).Select(r => r.Cells["ad"].Value).ToArray());
            // Alt+Down with no current cell does nothing.
            grid.CurrentCell = null;
            var tus = new KeyEventArgs(Keys.Alt | Keys.Down);
            // The private key handler is invoked directly, and Handled stays false when there is
            // no current cell.
            TestOrtami.Cagir(uc, "DataGridView_KeyDown", grid, tus);
            Assert.False(tus.Handled);
        }
    }
}
