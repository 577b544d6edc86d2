/*
 * Carries one category's name, code and 1-based number, a document count set by callers, and the
 * counters broj_dok, TP, FP, FN and TN that kategorijaList.postavi_mjere fills.
 */
namespace klasifikator
{
	public class kategorijaInfo
	{
		public string ime;
		public string sifra;
		public int broj;
		/// <summary>
		/// broj_dokumenata is set or incremented from outside; broj_dok counts classified documents
		/// whose true category is this one.
		/// </summary>
		public int broj_dokumenata, broj_dok;
		public int TP, FP, FN, TN;
		public kategorijaInfo(string ime)
		{
			this.ime = ime;
		}

		public kategorijaInfo(string ime, string sifra)
		{
			this.ime = ime;
			this.sifra = sifra;
		}

		public kategorijaInfo(string ime, int broj)
		{
			this.ime = ime;
			this.broj = broj;
		}

		public kategorijaInfo(string ime, string sifra, int broj)
		{
			this.ime = ime;
			this.broj = broj;
			this.sifra = sifra;
		}

		public void postavi_sifra(string sifra)
		{
			this.sifra = sifra;
		}
		public void postavi_broj(int broj)
		{
			this.broj = broj;
		}
		public void postavi_sifra(string sifra, int broj)
		{
			this.sifra = sifra;
			this.broj = broj;
		}

		public void postavi_broj_dok(int n)
		{
			this.broj_dokumenata = n;
		}
	}
}
