/*
 * Drives the main window through the Prozor wrapper, which clicks buttons and reads fields by
 * name, and checks three things: the full load, train and classify sequence, the per-category
 * table of the results dialog, and that failed steps show "Greška!" while leaving their controls
 * open.
 */
using System.Windows.Forms;
using Xunit;

namespace klasifikator.Tests
{
	/// <summary>The jobs of the window, clicked through Form1 with its default file names.</summary>
	public class ProzorTest
	{
		/// <summary>Loads, trains with the defaults (K-nn, normalizacija) and classifies with K = 5.</summary>
		static Prozor Klasificiraj()
		{
			// Steps must run in this order, since each successful click enables the next one; a
			// null from Klikni counts as success.
			Prozor p = new Prozor();
			Assert.Null(p.Klikni("button_kat"));
			Assert.Null(p.Klikni("button_dok"));
			Assert.Null(p.Klikni("button2"));
			p.Polje<TextBox>("textBox_k").Text = "5";
			Assert.Null(p.Klikni("button1"));
			return p;
		}

		[Fact]
		public void Program_SePokreceIKorakPoKorakKlasificira()
		{
			using (Prozor p = Klasificiraj())
			{
				Assert.Equal("Klasifikator", p.forma.Text);
				Assert.True(p.forma.Visible);
				// Ten documents with 90% success means nine were classified correctly.
				Assert.Equal("10", p.Polje<Label>("label_broj").Text);
				Assert.StartsWith("90%", p.Polje<Label>("label_usp").Text);
				Assert.True(p.Polje<Button>("button3").Enabled);
			}
		}

		[Fact]
		public void Rezultati_PokazujuMjereSvakeKategorije()
		{
			using (Prozor p = Klasificiraj())
			{
				rezultati rezul = new rezultati(p.Polje<kategorijaList>("lista_kategorija"), p.Polje<int>("broj_dok_klasi"), p.Polje<int>("tocno"), "K-nn");
				ListView tablica = (ListView) rezul.Controls["listView_kat"];
				// Only the first seven columns are compared; in each row TP plus FN equals the
				// document count, and the four counts add up to ten.
				string[][] ocekivano = {
					new string[] {"Unutarnja politika ", "02", "3", "3", "0", "0", "7"},
					new string[] {"Sport ", "05", "4", "3", "0", "1", "6"},
					new string[] {"Gospodarstvo ", "07", "3", "3", "1", "0", "6"}};
				Assert.Equal(ocekivano.Length, tablica.Items.Count);
				for (int i = 0; i < ocekivano.Length; i++)
					for (int j = 0; j < ocekivano[i].Length; j++)
						Assert.Equal(ocekivano[i][j], tablica.Items[i].SubItems[j].Text);
				// The dialog is never shown or put in a using block, so it is disposed here.
				rezul.Dispose();
			}
		}

		[Fact]
		public void Greske_PokazujuPorukuIOstavljajuKorakOtvoren()
		{
			using (Prozor p = new Prozor())
			{
				p.Polje<TextBox>("textBox_kat").Text = "nema.txt";
				Assert.Equal("Greška!", p.Klikni("button_kat"));
				Assert.True(p.Polje<GroupBox>("groupBox_Kategorije").Enabled);
				p.Polje<TextBox>("textBox_kat").Text = "kategorije.txt";
				Assert.Null(p.Klikni("button_kat"));

				// Giving the category file as the document file fails, and training stays disabled
				// until documents load.
				p.Polje<TextBox>("textBox_dok").Text = "kategorije.txt";
				Assert.Equal("Greška!", p.Klikni("button_dok"));
				Assert.True(p.Polje<Button>("button_dok").Enabled);
				Assert.False(p.Polje<Button>("button2").Enabled);

				p.Polje<TextBox>("textBox_dok").Text = "vjesnik-ucenje-normalized-1.0-1";
				Assert.Null(p.Klikni("button_dok"));
				Assert.Null(p.Klikni("button2"));
				// A non-numeric value, zero and 36 are all rejected as K.
				foreach (string K in new string[] {"x", "0", "36"})
				{
					p.Polje<TextBox>("textBox_k").Text = K;
					Assert.Equal("Greška!", p.Klikni("button1"));
					Assert.True(p.Polje<GroupBox>("groupBox_klas").Enabled);
				}
				Assert.False(p.Polje<Button>("button3").Enabled);
			}
		}
	}
}
