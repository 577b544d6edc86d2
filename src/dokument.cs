using System;
using System.Collections;																//trebat ce u konstruktoru

namespace klasifikator
{
	/// <summary>
	/// Klasa 'dokumenti' sadrzi informacije o dokumentu (broj rijeci, sadrzaj).
	/// 
	/// Svojstva klase 'dokument':
	/// 1. redni_broj	- redni broj dokumenta u svom skupu (maksimalno 4 294 967 295)
	/// 2. lista_rijeci - lista rijeci koje sadrzi trenutni dokument	
	/// 3. broj_rijeci - ukupan broj rijeci (ne pojavljivanja nego razlicitih rijeci) u trenutnom dokumentu
	///
	/// Metode klase 'dokument':
	/// 1. dodaj_rijec_str - dodaje novu rijec u listu, povecava broj rijeci u documentu ili broj pojavljivanja neke rijeci u dokumentu
	/// 2. poredaj - sortira listu rijeci u dokumentu
	/// </summary>

	public class dokument
	{
		private int _kategorija;
		public kategorijaFuzzySet kategorijaFuzzy;
		public uint redni_broj;								//svaki dokument ima svoj redni broj
		public ArrayList lista_rijeci;						//lista se sastoji od elemenata tipa rijec - rijeci u dokumentu, 
		public uint broj_rijeci;							//broj razlicitih rijeci u dokumentu
		public bool zas_fuzzy;
		public double norm;

		/// <summary>
		/// Builds an empty document with the given ordinal and category number; no fuzzy set is
		/// attached until postavi_fuzzy or postavi_fuzzy_2 runs.
		/// </summary>
		public dokument(int broj, int broj_kat)
		{
			redni_broj = (uint) broj;
			lista_rijeci = new ArrayList();
			broj_rijeci = 0;
			_kategorija = broj_kat;
			zas_fuzzy = false;
		}

		public dokument(int broj, kategorijaInfo kat)
		{
			redni_broj = (uint) broj;
			lista_rijeci = new ArrayList();
			broj_rijeci = 0;
			_kategorija = kat.broj;
			zas_fuzzy = false;
		}

		/// <summary>
		/// Capacity n + 1 leaves room for the n distinct words plus the -1 end marker that the
		/// distance loops rely on.
		/// </summary>
		public dokument(uint broj, int broj_kat, uint n)
		{
			redni_broj = broj;
			lista_rijeci = new ArrayList((int) n + 1);
			broj_rijeci = 0;
			_kategorija = broj_kat;
			zas_fuzzy = false;
		}

		/// <summary>
		/// Ako rijec vec postoji u listi rijeci trenutnog dokumenta povecava joj broj pojavljivanja, inace je dodaje na kraj liste
		/// </summary>
		/// <param name="nova">nova rijec koja dolazi pomocu StringTokenizer-a</param>
		/// <returns>uvijek true</returns>
		public bool dodaj_rijec_str(uint nova)
		{
			// Linear search, so loading a document with w distinct words costs O(w^2); the list is
			// only sorted later by poredaj.
			foreach (rijec r in lista_rijeci)
			{
				if (r.broj == nova)
				{
					r.povecaj();
					return true;
				}
			}
			// broj_rijeci counts distinct words only and never includes the -1 end marker added
			// later.
			lista_rijeci.Add(new rijec(nova));				//appenda se na kraj, poslije se lista sortira
			broj_rijeci = broj_rijeci + 1;
			return true;
		}

		public void poredaj()
		{
			lista_rijeci.Sort();
		}

		public int broj_kategorije
		{
			get
			{
				return _kategorija;
			}
		}

		public void postavi_fuzzy(int i)
		{
			zas_fuzzy = true;
			kategorijaFuzzy = new kategorijaFuzzySet(i);
			// Crisp membership: 1 for the labelled category, every other category keeps whatever
			// kategorijaFuzzySet starts with.
			kategorijaFuzzy.postavi_vrijednost(1,_kategorija);
		}

		public void postavi_fuzzy_2(int i, kategorijaList kategorije, int k)
		{
			zas_fuzzy = true;
			kategorijaFuzzy = new kategorijaFuzzySet(i);
			// Categories are numbered from 1 to i. Own category gets 0.51 plus a share of 0.49,
			// others only the share; with 30 of 100 documents in a category, own gets 0.51 +
			// 0.3*0.49 = 0.657, a foreign one 0.147.
			for (int a = 1; a <= i; a++)
				if (a == _kategorija)
					kategorijaFuzzy.postavi_vrijednost(0.51 + (((double) kategorije.dohvati_brojdok(a) / (double) k) * 0.49),a);
				else kategorijaFuzzy.postavi_vrijednost(((double) kategorije.dohvati_brojdok(a) / (double) k) * 0.49,a);	
		}

		public int procijeni_kategoriju()
		{
			// Membership is only defined after a postavi_fuzzy call; calling this earlier throws.
			if(!zas_fuzzy) throw new Exception("Nije postavljen FuzzySet");
			return kategorijaFuzzy.dohvati_max();
		}
	}
}
