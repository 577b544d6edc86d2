/*
 * Loads categories from a text file and numbers them 1, 2, 3 in file order. It looks categories up
 * by code or number and tallies classification outcomes into each category's counters. Form1
 * clears those counters, calls postavi_mjere once per test document and then checks the totals
 * with provjeri_kategorije.
 */
using System;
using System.IO;
using System.Collections;

namespace klasifikator
{
	public class kategorijaList
	{
		public ArrayList lista_kategorija;
		public kategorijaList()
		{
			lista_kategorija = new ArrayList(10);
		}

		public bool ucitaj_kategorije(string datoteka)
		{
			StreamReader datoread;
			FileInfo datfile;
			try
			{
				datfile = new FileInfo(datoteka);
				datoread = File.OpenText(datfile.FullName);
			}
			catch(Exception exp)
			{
				// An open failure is rethrown with a prefixed message, which Form1 catches and
				// reports.
				throw new Exception("Greska pri radu s datotekom!\n" + exp.Message);
			}
			string red;
			StringTokenizer str;
			string ime,sifra;
			kategorijaInfo pomocna;
			int brojac=0;
			using(datoread)
			while((red = datoread.ReadLine()) != null)
			{
				ime="";
				str = new StringTokenizer(red);
				sifra = str.NextToken();
				for(int i=1; i<str.CountTokens(); i++)   ime = ime + str.NextToken() + " ";
				// The third line of the file gets broj 3. povecaj_brojdok and dohvati_brojdok rely
				// on this by indexing the list at n-1.
				pomocna = new kategorijaInfo(ime, sifra, ++brojac);
				lista_kategorija.Add(pomocna);
			}
			return true;
		}
		public bool dodaj_kategoriju(kategorijaInfo nova)
		{
			lista_kategorija.Add(nova);
			return true;
		}
		public int broj
		{
			get{ return lista_kategorija.Count; }
		}
		public int dohvati_broj(string sifra)
		{
			// Linear search where the first matching code wins; no match throws.
			foreach(kategorijaInfo kat in lista_kategorija)
				if(kat.sifra == sifra)  return kat.broj;
			throw new Exception("Ne postoji dokument s zadanom sifrom" + sifra.ToString());
		}
		public string dohvati_sifru(int broj)
		{
			foreach(kategorijaInfo kat in lista_kategorija)
				if(kat.broj == broj)  return kat.sifra;
			throw new Exception("Ne postoji dokument s zadanom brojem" + broj.ToString());
		}
		public void povecaj_brojdok(int n)
		{
			((kategorijaInfo)lista_kategorija[n-1]).broj_dokumenata++;
		}
		public int dohvati_brojdok(int n)
		{
			return ((kategorijaInfo)lista_kategorija[n-1]).broj_dokumenata;
		}
		/// <summary>
		/// i is the true category and j the predicted one, and each category gets exactly one of
		/// TP, FN, FP or TN per call. Example: true 2 and predicted 3 give category 2 an FN,
		/// category 3 an FP and the rest a TN.
		/// </summary>
		public void postavi_mjere(int i, int j)
		{
			foreach(kategorijaInfo kat in lista_kategorija)
				if(i == kat.broj)
				{
					if(j == kat.broj)  kat.TP++;
					else kat.FN++;
					kat.broj_dok++;
				}
				else
				{
					if(j == kat.broj) kat.FP++;
					else kat.TN++;
				}
		}
		/// <summary>
		/// After a reset and n calls to postavi_mjere, every category's four counters sum to n, so
		/// any other sum throws.
		/// </summary>
		public void provjeri_kategorije(int n)
		{
			foreach(kategorijaInfo kat in lista_kategorija)
				if(n != kat.FN + kat.FP + kat.TN + kat.TP) throw new Exception("Greska u Klasifikaciji");
		}	
	}
}
