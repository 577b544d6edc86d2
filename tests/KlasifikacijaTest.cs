/*
 * These tests drive category loading, training-set loading, tf-idf weighting, sorting and k-nn and
 * fuzzy k-nn classification against the sample files in data, mostly through the Podaci helpers.
 * Training follows one order: load categories, load documents, weight them when the flag is not 1,
 * add end markers and sort, and then train the fuzzy set if needed. Expected results are compared
 * as whole arrays, so any single misclassified test document fails the test.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace klasifikator.Tests
{
	/// <summary>Loading, training and classifying with the classes, joined as Form1 joins them.</summary>
	public class KlasifikacijaTest
	{
		// The tenth test document is labelled Sport (2) but holds the words of Gospodarstvo (3).
		static readonly int[] Predvidjeno = {1, 2, 3, 1, 2, 3, 1, 2, 3, 3};

		[Fact]
		public void Kategorije_SeUcitavajuSBrojemSifromIImenom()
		{
			kategorijaList lista = new kategorijaList();
			lista.ucitaj_kategorije(Podaci.Kategorije);
			Assert.Equal(3, lista.broj);
			kategorijaInfo kat = (kategorijaInfo) lista.lista_kategorija[0];
			Assert.Equal("Unutarnja politika ", kat.ime);
			Assert.Equal(1, kat.broj);
			// The code "07" maps to category number 3, so codes and numbers are not the same.
			Assert.Equal(3, lista.dohvati_broj("07"));
		}

		[Fact]
		public void Dokumenti_SeUcitavajuSKategorijomIRijecima()
		{
			// Flag 1 skips izracunaj_tfidf, so the weights stay raw occurrence counts.
			dokumentiSkup skup = Podaci.Nauci(1);
			Assert.Equal(36, skup.brojDokumenata);
			// Training documents cycle through categories 1, 2, 3, so the 36 documents give twelve
			// per category.
			for (int i = 0; i < skup.brojDokumenata; i++)
				Assert.Equal(i % 3 + 1, ((dokument) skup.lista_dokum[i]).broj_kategorije);
			dokument prvi = (dokument) skup.lista_dokum[0];
			Assert.Equal(10u, prvi.broj_rijeci);
			// Sixteen occurrences of ten words, sorted before the end marker.
			Assert.Equal(16, prvi.lista_rijeci.Cast<rijec>().Take(10).Sum(r => r.broj_pojavljivanja));
			// The end marker is built from -1, which the uint cast turns into uint.MaxValue, so
			// sorting puts it after all ten real words.
			Assert.Equal(uint.MaxValue, ((rijec) prvi.lista_rijeci[10]).broj);
		}

		[Fact]
		public void Dokumenti_NeispravnaDatotekaJeGreska()
		{
			ProgressBar prozor = new ProgressBar();
			kategorijaList kategorije = new kategorijaList();
			kategorije.ucitaj_kategorije(Podaci.Kategorije);
			// A missing file must raise exactly Exception, not a subtype.
			Assert.Throws<Exception>(() => new dokumentiSkup(kategorije).ucitajDokumente("nema.txt", ref prozor));
			// Not a document, an unknown category code, and a document cut off before "</doc>".
			foreach (string sadrzaj in new string[] {
				"w1\n",
				"<doc id=\"1\" topics=\"vjesnik/09\">\nw1\n</doc>\n",
				"<doc id=\"1\" topics=\"vjesnik/02\">\nw1\n"})
			{
				string datoteka = Path.GetTempFileName();
				File.WriteAllText(datoteka, sadrzaj);
				// ThrowsAny accepts any exception type, because these three malformed inputs may
				// fail in different ways.
				Assert.ThrowsAny<Exception>(() => new dokumentiSkup(kategorije).ucitajDokumente(datoteka, ref prozor));
				File.Delete(datoteka);
			}
		}

		[Fact]
		public void KNN_SvakimNacinomTezinaKlasificiraUzorak()
		{
			// Raw counts put two Gospodarstvo documents with Unutarnja politika.
			Assert.Equal(new int[] {1, 2, 1, 1, 2, 1, 1, 2, 3, 3}, Podaci.Klasificiraj(1, 5));
			// Flags 2, 3 and 4 must all give the same predictions.
			for (byte zastavica = 2; zastavica <= 4; zastavica++)
				Assert.Equal(Predvidjeno, Podaci.Klasificiraj(zastavica, 5));
		}

		[Fact]
		public void Tfidf_NormaITezinaRijeciPoFormuli()
		{
			string[] dokumenti = File.ReadAllText(Podaci.Ucenje).Split(new string[] {"</doc>"}, StringSplitOptions.RemoveEmptyEntries);
			// Normalizacija: the length of the first document's vector of occurrence counts.
			double norma = Math.Sqrt(dokumenti[0].Split('\n').Where(l => l.StartsWith("w")).GroupBy(l => l).Sum(g => Math.Pow(g.Count(), 2)));
			Assert.Equal(norma, ((dokument) Podaci.Nauci(2).lista_dokum[0]).norm, 12);
			foreach (rijec r in ((dokument) Podaci.Nauci(3).lista_dokum[0]).lista_rijeci)
			{
				if (r.broj == uint.MaxValue) continue;
				// Matching the whole "\nwN\n" line keeps w1 from counting documents that only hold
				// w12.
				int df = dokumenti.Count(d => d.Contains("\nw" + r.broj + "\n"));
				// The weight is the count times log10(37 / (df + 1)), so a word found in all 36
				// documents gets weight 0.
				Assert.Equal(r.broj_pojavljivanja * Math.Log10((36 + 1d) / (df + 1)), r.tezina, 12);
			}
		}

		[Fact]
		public void FKNN_SObjeInicijalizacijeKlasificiraUzorak()
		{
			// False and true select the two initialisations that uci_set offers.
			Assert.Equal(Predvidjeno, Podaci.Klasificiraj(2, 5, true, false));
			Assert.Equal(Predvidjeno, Podaci.Klasificiraj(2, 5, true, true));
		}

		/// <summary>Training documents of one word, 10, 11, 8, 13 and 20 times, in categories 1, 2, 2, 1, 1.</summary>
		[Fact]
		public void KNN_VecinaGlasovaPobjedujeANerijesenoManjaKategorija()
		{
			kategorijaList kategorije = new kategorijaList();
			kategorije.dodaj_kategoriju(new kategorijaInfo("A", "01", 1));
			kategorije.dodaj_kategoriju(new kategorijaInfo("B", "02", 2));
			dokumentiSkup skup = new dokumentiSkup(kategorije);
			int[] puta = {10, 11, 8, 13, 20};
			int[] kategorija = {1, 2, 2, 1, 1};
			for (int i = 0; i < puta.Length; i++) skup.dodajDokument(Dokument(puta[i], kategorija[i]));
			ProgressBar prozor = new ProgressBar();
			// Flag 1 below uses raw counts, so closeness depends only on how often word 1 occurs.
			// For 10, the differences are 0 (cat 1), 1 (cat 2), 2 (cat 2), 3 and 10.
			skup.dodaj_kraj_poredaj(ref prozor);
			// Nearest to 10 is category 1, but two of the three nearest are 2.
			Assert.Equal(2, skup.klasificiraj_KNN(Dokument(10, 1), 3, 1));
			// Nearest to 11 is category 2; the two nearest tie and the lower number wins.
			Assert.Equal(1, skup.klasificiraj_KNN(Dokument(11, 2), 2, 1));
		}

		static dokument Dokument(int puta, int kategorija)
		{
			dokument dok = new dokument(1, kategorija);
			// Each call adds one more occurrence of word 1.
			for (int i = 0; i < puta; i++) dok.dodaj_rijec_str(1);
			return dok;
		}

		[Fact]
		public void Parametri_KIMIzvanGranicaSeOdbijaju()
		{
			dokumentiSkup skup = Podaci.Nauci(2, true);
			dokument dok = (dokument) Podaci.Testni(skup.kategorije).lista_dokum[0];
			// K must be at least 1 and smaller than the 36 training documents.
			Assert.Equal("Nemoguca klasifikacija! Krivo zadan parametar K", Assert.Throws<Exception>(() => skup.klasificiraj_KNN(dok, 0, 2)).Message);
			Assert.Equal("Nemoguca klasifikacija! Prevelik parametar K", Assert.Throws<Exception>(() => skup.klasificiraj_KNN(dok, 36, 2)).Message);
			Assert.Equal("Nemoguca klasifikacija! Krivo zadan parametar K", Assert.Throws<Exception>(() => skup.klasificiraj_FKNN(dok, 1.5, 0, 2)).Message);
			Assert.Equal("Nemoguca klasifikacija! Prevelik parametar K", Assert.Throws<Exception>(() => skup.klasificiraj_FKNN(dok, 1.5, 36, 2)).Message);
			// m = 1.5 is accepted elsewhere, while 2.5 and 0.5 are both rejected.
			Assert.Equal("Nemoguca klasifikacija! Krivo zadan parametar m", Assert.Throws<Exception>(() => skup.klasificiraj_FKNN(dok, 2.5, 5, 2)).Message);
			Assert.Equal("Nemoguca klasifikacija! Krivo zadan parametar m", Assert.Throws<Exception>(() => skup.klasificiraj_FKNN(dok, 0.5, 5, 2)).Message);
		}
	}
}
