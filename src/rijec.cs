using System;

namespace klasifikator
{
	/// <summary>
	/// Klasa 'rijec' je jedna razlicita rijec dokumenta: broj rijeci, broj pojavljivanja u dokumentu i tezina.
	/// Oznaka kraja new rijec(-1) ima najveci broj, pa se pri sortiranju nalazi iza svih rijeci.
	/// </summary>
	public class rijec: IComparable
	{
		public uint broj;
		public int broj_pojavljivanja;
		public double tezina;

		public rijec(long broj)
		{
			this.broj = (uint) broj;
			broj_pojavljivanja = 1;
		}

		public rijec(uint broj, int broj_pojavljivanja, double tezina)
		{
			this.broj = broj;
			this.broj_pojavljivanja = broj_pojavljivanja;
			this.tezina = tezina;
		}

		public void povecaj()
		{
			broj_pojavljivanja++;
		}

		public int CompareTo(object obj)
		{
			return this.broj.CompareTo(((rijec)obj).broj);
		}
	}
}
