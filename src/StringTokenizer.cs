using System;

namespace klasifikator
{
	/// <summary>
	/// Klasa 'StringTokenizer' rastavlja jednu liniju na rijeci odvojene razmacima.
	/// CountTokens vraca broj svih rijeci linije, a ne samo preostalih.
	/// </summary>
	public class StringTokenizer
	{
		private string izvor;													//trenutna linija
		private string[] tokeni;												//rijeci trenutne linije
		private int pozicija;													//index sljedece rijeci

		public StringTokenizer(string linija)
		{
			NewSource(linija);
		}

		/// <summary>
		/// Pocinje iznova na drugoj liniji; za null (kraj datoteke) baca iznimku.
		/// </summary>
		public void NewSource(string linija)
		{
			tokeni = linija.Split((char[]) null, StringSplitOptions.RemoveEmptyEntries);
			izvor = linija;
			pozicija = 0;
		}

		public string Source
		{
			get
			{
				return izvor;
			}
		}

		public string NextToken()
		{
			return tokeni[pozicija++];
		}

		public int CountTokens()
		{
			return tokeni.Length;
		}
	}
}
