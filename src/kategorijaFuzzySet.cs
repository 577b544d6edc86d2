/*
 * Holds one membership value per category, addressed by 1-based category number, and reports the
 * category with the largest value.
 */
using System;

namespace klasifikator
{
	public class kategorijaFuzzySet
	{
		private double[] fuzzySet;
		private int broj;
		public kategorijaFuzzySet(int n)
		{
			fuzzySet = new double[n];
			this.broj = n;
		}
		public void postavi_vrijednost(double vr, int index)
		{
			if(index > broj) throw new Exception("Prevelik index");
			else this.fuzzySet[index-1] = vr;
		}
		public double dohvati_vrijednost(int index)
		{
			if(index > broj) throw new Exception("Prevelik index");
			else return fuzzySet[index-1];
		}
		/// <summary>
		/// Ties keep the earliest entry: {0.2, 0.5, 0.5} returns 2.
		/// </summary>
		public int dohvati_max()
		{
			int max=0;
			for(int i = 0; i < broj; i++)
				if(fuzzySet[max] < fuzzySet[i]) max = i;
			return max+1;
		}

	}
}
