/*
 * Pairs a document number with a weight and sorts by weight ascending; a zero weight is stored as
 * 0.00001.
 */
using System;

namespace klasifikator
{
	public class KSet: IComparable
	{
		public int broj;
		public double tezina;
		public KSet(double tezina, int dok)
		{
			this.broj = dok;
			if(tezina == 0)  this.tezina = 0.00001;
			else this.tezina = tezina;
		}
		public int CompareTo(object obj)	
		{
			return this.tezina.CompareTo( ((KSet)obj).tezina );
		}
	}
}
