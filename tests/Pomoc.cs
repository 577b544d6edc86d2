using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace klasifikator.Tests
{
	/// <summary>
	/// The sample files in data/; Form1 is started from there, so that its default file names are
	/// found.
	/// </summary>
	static class Podaci
	{
		public static readonly string Mapa = NadjiMapu();
		public static readonly string Kategorije = Path.Combine(Mapa, "kategorije.txt");
		public static readonly string Ucenje = Path.Combine(Mapa, "vjesnik-ucenje-normalized-1.0-1");
		public static readonly string Testiranje = Path.Combine(Mapa, "vjesnik-testiranje-normalized-1.0-1");

		static string NadjiMapu()
		{
			string mapa = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(mapa, "data", "kategorije.txt"))) mapa = Path.GetDirectoryName(mapa.TrimEnd('/', '\\'));
			return Path.Combine(mapa, "data");
		}

		/// <summary>Loads categories and the training set and trains, in Form1.button2_Click's order.</summary>
		public static dokumentiSkup Nauci(byte zastavica, bool fuzzy = false, bool inicijalizacija = false)
		{
			ProgressBar prozor = new ProgressBar();
			kategorijaList kategorije = new kategorijaList();
			kategorije.ucitaj_kategorije(Kategorije);
			dokumentiSkup skup = new dokumentiSkup(kategorije);
			skup.ucitajDokumente(Ucenje, ref prozor);
			if (zastavica != 1) skup.izracunaj_tfidf(zastavica, ref prozor);
			skup.dodaj_kraj_poredaj(ref prozor);
			if (fuzzy) skup.uci_set(inicijalizacija, ref prozor);
			return skup;
		}

		/// <summary>The test set, loaded and sorted as Form1.button1_Click does.</summary>
		public static dokumentiSkup Testni(kategorijaList kategorije)
		{
			ProgressBar prozor = new ProgressBar();
			dokumentiSkup test = new dokumentiSkup(kategorije);
			test.ucitajDokumente(Testiranje, ref prozor);
			test.poredaj(ref prozor);
			return test;
		}

		/// <summary>Categories predicted for the sample test documents; fuzzy k-nn with m = 1.5.</summary>
		public static int[] Klasificiraj(byte zastavica, int K, bool fuzzy = false, bool inicijalizacija = false)
		{
			dokumentiSkup skup = Nauci(zastavica, fuzzy, inicijalizacija);
			List<int> kategorije = new List<int>();
			foreach (dokument dok in Testni(skup.kategorije).lista_dokum)
				kategorije.Add(fuzzy ? skup.klasificiraj_FKNN(dok, 1.5, K, zastavica) : skup.klasificiraj_KNN(dok, K, zastavica));
			return kategorije.ToArray();
		}
	}

	/// <summary>
	/// Form1 shown and driven through its own controls; a message box it opens is closed and its
	/// title kept.
	/// </summary>
	class Prozor : IDisposable
	{
		public readonly Form1 forma;

		public Prozor()
		{
			Directory.SetCurrentDirectory(Podaci.Mapa);
			forma = new Form1();
			forma.Show();
		}

		public T Polje<T>(string ime)
		{
			return (T) typeof(Form1).GetField(ime, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
		}

		/// <summary>Clicks the button; returns the title of the message box it showed, or null.</summary>
		public string Klikni(string gumb)
		{
			string naslov = null;
			using (Timer zatvori = new Timer())
			{
				zatvori.Interval = 50;
				zatvori.Tick += delegate
				{
					foreach (Form f in Application.OpenForms)
						if (f != forma) { naslov = f.Text; f.Close(); break; }
				};
				zatvori.Start();
				Polje<Button>(gumb).PerformClick();
			}
			return naslov;
		}

		public void Dispose()
		{
			forma.Close();
		}
	}
}
