using System;
using System.IO;
using System.Windows.Forms;																//trebat ce za progressbar kod ucitavanja
using System.Collections;																//lista svih dokumenata u korpusu(skupu dokumenata za ucenje)

namespace klasifikator
{
	/// <summary>
	/// Klasa 'dokumentiSkup' sadrzi u sebi listu svih dokumenata tipa 'dokument'.
	/// 
	/// Svojstva klase 'dokumentiSkup':
	/// 1. lista_dokum - lista svih dokumenata u cijepanju smislu ArrayList
	/// 
	/// Metode klase 'dokumentiSkup':
	/// 1. dodajDokument - dodaje novi dokument u lisutu dokumenata
	/// 2. ucitajDokumente - iz zadane datoteke u tzv. Reuter xml formatu dodaje sve dokumente u skup
	/// 3. dodaj_kraj_poredaj - nakon sto se izvrsi 'ucitajDokumente' treba se zadu za svaki dokument sortirati lista_rijeci i dodati stopper
	/// 4. poredaj - sortira listu rijeci u svakom dokument u skupu
	/// 5. uci_set - dodava svim dokumentima u skupu fuzzzy-set pomocu metode postavi_fuzzy_2 ili postavi_fuzzy
	/// 6. udaljenost - dohvaca udaljenost dva dokumenta po nekoj od 4 metode
	/// 7. dohvati_K - dohvaca K najblizih po udaljenosti u ovom skupu dokumenata  dokumentu
	/// 8. klasificiraj_FKNN - provodi pripadanje fuzzy-skupa kategorijama i vraca procijenjenu kategoriju
	/// 9. izracunaj_tfidf - za skup za ucenje racuna broj dokumenata svake rijeci, norme ili tezine rijeci
	/// 10. klasificiraj_KNN - vraca kategoriju s najvise glasova medju K najblizih dokumenata
	/// </summary>
	
	public class dokumentiSkup
	{
		public ArrayList lista_dokum;											//lista svih dokumenata u skupu
		private int broj_dok;													//broj dokumenata u skupu
		private byte[] lista_rijeci;											//za svaku rijec broj dokumenata u kojima se pojavljuje
		private byte[] lista_rijeci_pom;
		public kategorijaList kategorije;
		public int broj_dok_klas;
		private int broj_rijeci = 0;											//ukupan broj rijeci u korpusu

		public dokumentiSkup(kategorijaList kategorije)
		{
			lista_dokum = new ArrayList(10);
			broj_dok = 0;
			this.kategorije = kategorije;

		}

		public int brojDokumenata
		{
			get
			{
				return broj_dok;
			}
		}

		public void dodajDokument(dokument novi)
		{
			lista_dokum.Add(novi);
			broj_dok++;
		}

		/// <summary>
		/// Metoda ucitava dokumente iz xml datoteke u Reuters obliku te se tako dobeni dokumet zajedno sa svojom
		/// kategorijom dodaje lista_dokum koja je atribut ove klase
		/// </summary>
		/// <param name="datoteka">Ime datoteke koja sadrzi dokumente u tom formatu</param>
		/// <param name="prozor">progressbar koji se azurira sa ucitavanj-em</param>
		/// <returns>true, ako je ucitavanje dobro obavljeno</returns>		
		public bool ucitajDokumente(string datoteka, ref ProgressBar prozor)
		{
			FileInfo datInfo;
			StreamReader recStr;
			try
			{
				datInfo = new FileInfo(datoteka);									//objekt info o datoteki, sluzi za progressbar i za otvaranje datoteke
				if (!datInfo.Exists) throw new Exception("Datoteka ne postoji");			//provjeri dali datoteka postoji
                prozor.Minimum = 0;
                // The bar is driven by summed line lengths in characters, which matches the file
                // length only for single-byte text; line breaks are not counted, so the final jump
                // to Maximum at the end makes up the gap.
                prozor.Maximum = (int)(datInfo.Length);
                prozor.Value = 0;
				recStr = File.OpenText(datInfo.FullName);						//puno vremena ode pri citanju filea(čitat liniju po liniju)
			}
			catch (System.Exception ex)
			{
				throw new Exception("Greska pri radu s datotekom!\n"+ex.Message);
			}

			int i = 0;																	//broj procitanih dokumenata
			string linija;																//string koji sadrzi liniju iz io -a
			StringTokenizer strTok;														//rastavljac stringova
			string stemp;																//pomocni string
			int duz_linije = 0;															//duzina svih linija procitanih iz datoteke
			using (recStr)																//zatvara datoteku i kad ucitavanje baci iznimku
			while((linija = recStr.ReadLine()) != null)									//dokle ne dodjes do kraja datoteke
			{
				duz_linije = duz_linije + linija.Length;
				strTok = new StringTokenizer(linija);
				// Every document must start with a line whose first token is "<doc"; anything else
				// aborts loading with the count of documents read so far.
				if (String.Compare(strTok.NextToken(), "<doc") != 0) 
					throw new Exception("Greska pri radu s datotekom!\nGreška u zapisu xml-a(1)"+i);
				i++;																		//procitan dokument
				strTok.NextToken();
				// The category code is the two characters at offsets 16 and 17 of the third token,
				// so that token must be at least 18 characters long.
				stemp = strTok.NextToken().Substring(16,2);	//dohvati kategoriju trenutnog dokuemnta - za topics "pravilno"
				dokument zapis = new dokument(i,kategorije.dohvati_broj(stemp));						//objekt klase dokument, sa rednim brojem dokumenta i kataogorijom
				string tok;																// jedna rijec u obliku "<123>"
				
				for (;;)
				{
					// ReadLine returns null at end of file, so a document missing its "</doc>"
					// line fails here instead of ending cleanly.
					strTok.NewSource(recStr.ReadLine());									//uzima novi red iz datoteke
					duz_linije = duz_linije + strTok.Source.Length;
					tok = strTok.NextToken();												//uzima rijec iz nove linije
					// Lines starting with "<" are markup: "</doc>" ends the document, a nested
					// "<doc" is an error and any other tag is skipped.
					if (String.Compare(tok,0,"<",0,1) == 0)									//tok[0] == '<'
					{
						if (String.Compare(tok,"</doc>") == 0) break;
						else if (String.Compare(tok,"<doc") == 0) throw new Exception("Greska pri radu s datotekom!\nGreška u zapisu xml-a(2)");
					}
					else
					{
						// A word token carries one leading character before its number, so
						// "<123>"-style wrapping must match what Substring(1) and ToUInt32 accept.
						uint broj = Convert.ToUInt32(tok.Substring(1));						//prvo slovo tog novog tokena uzima sa substring
						zapis.dodaj_rijec_str(broj);										//dodaj novu rijec u trenutni dokument	
						// Keeps broj_rijeci one above the highest word number seen, so it can size
						// per-word arrays indexed by word number.
						if (broj_rijeci <= broj) broj_rijeci = (int) broj + 1;								//brojac koji sadrzi ukupan broj razlicitih rijeci u svim dokumentima(dodjeljuje se rijeci sekvencionalno kako se javljaju)
					}
				}
				lista_dokum.Add(zapis);														//trenutni dokument(document) dodajem na listu dokumenata
				broj_dok ++;
				prozor.Value = duz_linije;														//update progressbar-a
			}
			prozor.Value = prozor.Maximum;														//namjesti progress bar na 100 posto
			return true;
		}

		public void dodaj_kraj_poredaj(ref ProgressBar prozor)
		{
			prozor.Minimum = 0;										//pocetna vrijednost progres bara je 0
			prozor.Maximum = broj_dok;								//krajnja vrijednost progress bara je broj_dok 
			prozor.Value = 0;										//izracunava se ostatak progress bara
			prozor.Step = 1;
			foreach (dokument d in lista_dokum)
			{
				// Each list gets a -1 marker; it must be appended before sorting, assuming rijec
				// sorts it last, because the distance loops stop on that marker at index
				// broj_rijeci.
				d.lista_rijeci.Add(new rijec(-1));
				d.poredaj();
				prozor.PerformStep();
			}

		}

		public void poredaj(ref ProgressBar prozor)
		{
			prozor.Minimum = 0;										//pocetna vrijednost progres bara je 0
			prozor.Maximum = broj_dok;								//krajnja vrijednost progress bara je broj_dok 
			prozor.Value = 0;										//izracunava se ostatak progress bara
			prozor.Step = 1;
			foreach (dokument d in lista_dokum)
			{
				d.poredaj();
				prozor.PerformStep();
			}
		}

		/// <summary>
		/// Za svaku rijec broji dokumente u kojima se pojavljuje (lista_rijeci); za zast == 2 racuna normu
		/// svakog dokumenta, za zast == 3 tezinu svake rijeci. Poziva se prije dodaj_kraj_poredaj.
		/// </summary>
		public void izracunaj_tfidf(byte zast, ref ProgressBar prozor)
		{
			prozor.Minimum = 0;
			prozor.Maximum = broj_dok;
			prozor.Value = 0;
			prozor.Step = 1;
			lista_rijeci = new byte[broj_rijeci];
			foreach (dokument d in lista_dokum)
				foreach (rijec r in d.lista_rijeci) lista_rijeci[r.broj]++;
			foreach (dokument d in lista_dokum)
			{
				foreach (rijec r in d.lista_rijeci)
					if (zast == 2) d.norm = d.norm + Math.Pow(r.broj_pojavljivanja,2);
					else if (zast == 3) r.tezina = r.broj_pojavljivanja * Math.Log10((broj_dok + 1d) / (lista_rijeci[r.broj] + 1));
				if (zast == 2) d.norm = Math.Sqrt(d.norm);
				prozor.PerformStep();
			}
		}

		public void uci_set(bool zas, ref ProgressBar prozor)
		{
			prozor.Minimum = 0;										//pocetna vrijednost progres bara je 0
			// This step fills only the last quarter of the bar; earlier quarters are expected to
			// come from other stages.
			prozor.Maximum = broj_dok*4;							//krajnja vrijednost progress bara je cetiri puta broj_dok 
			prozor.Value = broj_dok*3;								//pocetno stanje je tri cetvrtine progress bara
			prozor.Step = 1;
			if (zas)
			{
				// broj_dok is the total passed as k to postavi_fuzzy_2, so the shares there are
				// category size divided by corpus size.
				for (int i = 0 ; i < broj_dok; i++)
				{
					// Category document counts are added on every call, so calling uci_set twice
					// doubles them.
					kategorije.povecaj_brojdok(((dokument)lista_dokum[i]).broj_kategorije);
				}
				for (int i = 0; i < broj_dok; i++)
				{ 
					((dokument)lista_dokum[i]).postavi_fuzzy_2(kategorije.broj,kategorije,broj_dok);
					prozor.PerformStep();
				}
					
			}
			else
				for (int i = 0; i < broj_dok; i++)
				{ 
					((dokument)lista_dokum[i]).postavi_fuzzy(kategorije.broj);
					prozor.PerformStep();
				}
		}

		/// <summary>
		/// racuna udaljenost dokument 'drugi' od 'prvi' dokumenta na osnovu jedne od 4 metode
		/// prva: broj pojavljivanja rijeci
		/// druga: normirani broj pojavljivanja rijeci
		/// treca: tezine rijeci
		/// cetvrta: normirane tezine rijeci
		/// </summary>
		public double udaljenost(dokument prvi, dokument drugi, byte zast)
		{
			double udalj = 0.0;																//udaljenost 'drugi' od 'prvi'
			int i = 0;																		//pomocna varijabla - index(pozicija) u listi rijeci prvi - primary
			int j = 0;																		//pomocna varijabla - index(pozicija) u listi rijeci drugi - secondary
			switch (zast)
			{
				case 1:
					{
						// Sorted merge of the two word lists: a word in only one document adds its
						// squared value, a shared word adds the squared difference. Both lists
						// must be sorted and end with the -1 marker.
						for(;;)																													// nastavlja kada se ustanovi da trenutna rijec iz .....
						{
							while (((rijec)prvi.lista_rijeci[i]).broj < ((rijec)drugi.lista_rijeci[j]).broj)	// ..... prvoga dokumenta manja od trenutne rijeci drugog dokumenta(iz pomocne matrice rijeci)
							{
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).broj_pojavljivanja,2);	//kvadrira trenutno stanje i dodaje na udaljenost
								i++;
							}
							while (((rijec)prvi.lista_rijeci[i]).broj > ((rijec)drugi.lista_rijeci[j]).broj)	// nastavlja kada se ustanovi da trenutna rijec iz .....
							{
								udalj = udalj + Math.Pow(((rijec)drugi.lista_rijeci[j]).broj_pojavljivanja,2);	// ..... drugog dokumenta manja od trenutne rijeci prvog dokumenta(iz pomocne matrice rijeci)
								j++;
							}
							if (((rijec)prvi.lista_rijeci[i]).broj == ((rijec)drugi.lista_rijeci[j]).broj)			//ako se ustanovi da su ove dvije rijeci jednake onda ovaj uvjet nece bit ispunjen ni u jednom od dolje navedenih slucajeva
							{
								// Both indices sitting on the marker positions means both lists
								// are exhausted; comparing against broj_rijeci is what identifies
								// the marker.
								if (i == prvi.broj_rijeci && j == drugi.broj_rijeci) break;			//oba dokumenta su dosla do stoppera
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).broj_pojavljivanja - ((rijec)drugi.lista_rijeci[j]).broj_pojavljivanja,2);
								i++;j++;
							}
	
						}
						break;
					}
				case 2:
					{
						for(;;)																									//nastavlja kada se ustanovi da trenutna rijec iz .....
						{
							while (((rijec)prvi.lista_rijeci[i]).broj < ((rijec)drugi.lista_rijeci[j]).broj)	//..... prvoga dokumenta manja od trenutne rijeci drugog dokumenta(iz pomocne matrice rijeci)
							{
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).broj_pojavljivanja/prvi.norm,2);				//kvadrira trenutno stanje i dodaje na udaljenost
								i++;								
							}
							while (((rijec)prvi.lista_rijeci[i]).broj > ((rijec)drugi.lista_rijeci[j]).broj)	// nastavlja kada se ustanovi da trenutna rijec iz .....
							{
								udalj = udalj + Math.Pow(((rijec)drugi.lista_rijeci[j]).broj_pojavljivanja/drugi.norm,2);				// ..... drugog dokumenta manja od trenutne rijeci prvog dokumenta(iz pomocne matrice rijeci)
								j++;
							}
							if (((rijec)prvi.lista_rijeci[i]).broj == ((rijec)drugi.lista_rijeci[j]).broj)	//ako se ustanovi da su ove dvije rijeci jednake onda ovaj uvjet nece bit ispunjen ni u jednom od dolje navedenih slucajeva
							{
								if (i == prvi.broj_rijeci && j == drugi.broj_rijeci) break;
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).broj_pojavljivanja/prvi.norm - ((rijec)drugi.lista_rijeci[j]).broj_pojavljivanja/drugi.norm,2);
								i++;j++;
							}
						}
						break;
					}

				case 3:
					{
						for(;;)															//nastavlja kada se ustanovi da trenutna rijec iz .....
						{
							while (((rijec)prvi.lista_rijeci[i]).broj < ((rijec)drugi.lista_rijeci[j]).broj)	// nastavlja kada se ustanovi da trenutna rijec iz prvoga dokumenta manja od trenutne rijeci drugog dokumenta
							{
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).tezina,2);				//kvadrira trenutno stanje i dodaje na udaljenost
								i++;								
							}
							while (((rijec)prvi.lista_rijeci[i]).broj > ((rijec)drugi.lista_rijeci[j]).broj)	// nastavlja kada se ustanovi da trenutna rijec iz drugog dokumenta manja od trenutne rijeci prvog dokumenta
							{
								udalj = udalj + Math.Pow(((rijec)drugi.lista_rijeci[j]).tezina,2);
								j++;
							}
							if (((rijec)prvi.lista_rijeci[i]).broj == ((rijec)drugi.lista_rijeci[j]).broj)
							{
								if (i == prvi.broj_rijeci && j == drugi.broj_rijeci) break;
								// The second document's weight is computed here from its count and
								// document frequency, the first one's comes from tezina set in
								// dohvati_K.
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).tezina - ((rijec)drugi.lista_rijeci[j]).broj_pojavljivanja * Math.Log10((broj_dok + 1d) / (lista_rijeci[((rijec)drugi.lista_rijeci[j]).broj] + 1)),2);
								i++;j++;
							}
						}
						break;
					}
				case 4:
					{
						double tez = 0;
						double norm = 0;
						// Case 4 builds a weighted copy of 'drugi' so its weights and norm are
						// computed without changing the stored training document.
						dokument temp = new dokument(drugi.redni_broj, drugi.broj_kategorije, drugi.broj_rijeci);
						for (j = 0; j < drugi.broj_rijeci; j++)
						{
							// Document frequency here is the corpus count plus 1 for words present
							// in the classified document, marked in lista_rijeci_pom by dohvati_K.
							tez = ((rijec)drugi.lista_rijeci[j]).broj_pojavljivanja * Math.Log10((broj_dok + 1d) / (lista_rijeci[((rijec)drugi.lista_rijeci[j]).broj] + lista_rijeci_pom[((rijec)drugi.lista_rijeci[j]).broj]));
							temp.lista_rijeci.Add(new rijec(((rijec)drugi.lista_rijeci[j]).broj, ((rijec)drugi.lista_rijeci[j]).broj_pojavljivanja, tez));
							norm = norm + Math.Pow(tez,2);
						}
						j = 0;
						temp.broj_rijeci = drugi.broj_rijeci;
						temp.norm = Math.Sqrt(norm);
						temp.lista_rijeci.Add(new rijec(-1));
						
						for(;;)																									//nastavlja kada se ustanovi da trenutna rijec iz .....
						{
							while (((rijec)prvi.lista_rijeci[i]).broj < ((rijec)drugi.lista_rijeci[j]).broj)	// nastavlja kada se ustanovi da trenutna rijec iz prvoga dokumenta manja od trenutne rijeci drugog dokumenta
							{
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).tezina/prvi.norm,2);				//kvadrira trenutno stanje i dodaje na udaljenost
								i++;								
							}
							while (((rijec)prvi.lista_rijeci[i]).broj > ((rijec)drugi.lista_rijeci[j]).broj)	// nastavlja kada se ustanovi da trenutna rijec iz drugog dokumenta manja od trenutne rijeci prvog dokumenta
							{
								udalj = udalj + Math.Pow(((rijec)temp.lista_rijeci[j]).tezina/temp.norm,2);
								j++;
							}
							if (((rijec)prvi.lista_rijeci[i]).broj == ((rijec)drugi.lista_rijeci[j]).broj)
							{
								if (i == prvi.broj_rijeci && j == drugi.broj_rijeci) break;
								udalj = udalj + Math.Pow(((rijec)prvi.lista_rijeci[i]).tezina/prvi.norm - ((rijec)temp.lista_rijeci[j]).tezina/temp.norm,2);
								i++;j++;
							}
						}
						break;
					}
				default:
					throw new Exception("Greska prilikom racunanja udaljenosti.\nNepoznat prikaz dokumenta");
			}
			// Euclidean distance: the square root of the summed squared differences.
			return Math.Sqrt(udalj);
		}

		private void dohvati_K(dokument dok, int K, ref ArrayList polje_K, byte zast)
		{
			if (zast > 4 || zast < 1) throw new Exception("Nepoznat nacin prikaza dokumenta");
			// Per-word flags for words of the classified document; sized by broj_rijeci, so word
			// numbers must be below the highest one seen at load time.
			if (zast == 4) lista_rijeci_pom = new byte[broj_rijeci];
			if (zast != 1)
				foreach (rijec r in dok.lista_rijeci)
					if(zast != 2)
						{
							// Weight is count times log10((N + 1) / (df + 1)); with N = 99 and df
							// = 9 that is count * log10(10) = count.
							r.tezina = r.broj_pojavljivanja * Math.Log10((broj_dok + 1d) / (lista_rijeci[r.broj] + 1));					//za svaku rijec u dokumentu se izracunava tezina
							if (zast == 4)
							{
								dok.norm = dok.norm + Math.Pow(r.tezina,2);
								lista_rijeci_pom[r.broj] = 1;
							}
						}
					else dok.norm = dok.norm + Math.Pow(r.broj_pojavljivanja,2);			//for zast == 2
			// Only cases 2 and 4 divide by a norm; it is the Euclidean length of the count or
			// weight vector.
			if (zast == 2 || zast == 4) dok.norm = Math.Sqrt(dok.norm);
			// The classified document also needs the end marker for the merge loops; it is
			// appended without sorting, so its words must already be in order.
			dok.lista_rijeci.Add(new rijec(-1));

			polje_K.Clear();
			// Fills K + 1 slots; the extra last slot is overwritten by each further candidate and
			// the sort pushes the farthest to the end, leaving the K nearest in front. Stored
			// numbers are 1-based.
			for (int i = 0; i <= K; i++) polje_K.Add(new KSet(udaljenost(dok,(dokument) lista_dokum[i],zast),i+1));	//popuni inicijalno polje prvih K rang-ova	
			polje_K.Sort();																//sortira K elemenata objekata KSet
			for (int i = K + 1; i < broj_dok; i++)										//ovdje se pretrazuje cijela lista dokumenata
			{
				polje_K[K] = new KSet(
					udaljenost(dok,(dokument) lista_dokum[i],zast),
					i+1);
				polje_K.Sort();
			}
		}

		/// <summary>
		/// Klasificira dokument KNN metodom: svaki od K najblizih dokumenata daje glas svojoj kategoriji,
		/// a kod jednakog broja glasova pobjeduje manji broj kategorije (kao dohvati_max)
		/// </summary>
		public int klasificiraj_KNN(dokument dok, int K, byte zast)
		{
			if (K >= broj_dok) throw new Exception("Nemoguca klasifikacija! Prevelik parametar K");
			if (K <= 0) throw new Exception("Nemoguca klasifikacija! Krivo zadan parametar K");
			ArrayList KNajbl = new ArrayList(K+1);
			dohvati_K(dok, K, ref KNajbl, zast);
			kategorijaFuzzySet glasovi = new kategorijaFuzzySet(kategorije.broj);
			for (int i = 0; i < K; i++)
			{
				int kat = ((dokument)lista_dokum[((KSet) KNajbl[i]).broj-1]).broj_kategorije;
				glasovi.postavi_vrijednost(glasovi.dohvati_vrijednost(kat) + 1, kat);
			}
			return glasovi.dohvati_max();
		}

		/// <summary>
		/// Klasificira dokument fuzzy KNN metodom
		/// </summary>
		/// <param name="dok">dokument koji se klasificira</param>
		/// <param name="m">krajnja tocka intervala tezine</param>
		/// <returns>broj kategorije u koju se rasporedjuje dokument</returns>
				
		public int klasificiraj_FKNN(dokument dok, double m, int K, byte zast)
		{
			// K must leave room for K + 1 initial candidates within the corpus.
			if (K >= broj_dok) throw new Exception("Nemoguca klasifikacija! Prevelik parametar K");
			if (K <= 0) throw new Exception("Nemoguca klasifikacija! Krivo zadan parametar K");
			// m = 1 would make the exponent -2/(m-1) divide by zero, so m must be above 1.
			if (m > 2.0 || m <= 1.0) throw new Exception("Nemoguca klasifikacija! Krivo zadan parametar m");
			ArrayList KNajbl = new ArrayList(K+1);
			dohvati_K(dok, K, ref KNajbl, zast);
			dok.zas_fuzzy = true;
			dok.postavi_fuzzy(kategorije.broj);
			for (int J = 0; J < kategorije.broj; J++)
			{
				double ukupna_tezina = 0.0;				//ukupna tezino trenutne kategorije
				double tez = 0.0;					//tezina potrebna zbog slazenja kategorije
				double pripadnost = 0.0;					//vrijednost pridruzivanja dokumenta trenutnoj kategoriji
				for (int i = 0; i < K; i++)			//svih K (objekata)dokumenata u KNN algoritamu
				{
					// Inverse distance weight d^(-2/(m-1)); with m = 2 and d = 0.5 it is 4. A zero
					// distance gives infinity and the membership becomes NaN.
					tez = Math.Pow(Math.Abs(((KSet) KNajbl[i]).tezina),(-2.0/(m-1.0)));						//potenciraj rang - udaljenost 'i'-og od ispitivanog dokumenta
					ukupna_tezina = ukupna_tezina + tez;
					// KSet numbers are 1-based document positions, hence the -1; training
					// documents must already have fuzzy sets from uci_set.
					pripadnost = pripadnost + tez * ((dokument)lista_dokum[((KSet) KNajbl[i]).broj-1]).kategorijaFuzzy.dohvati_vrijednost(J+1);				
				}
				dok.kategorijaFuzzy.postavi_vrijednost(pripadnost/ukupna_tezina,J+1);											//za svaku kategoriju
			}
			return dok.procijeni_kategoriju();
		}
	}
}
