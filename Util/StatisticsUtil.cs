using System;
using System.Collections.Generic;
using System.Linq;

namespace OP.Util
{
	/// <summary>
	/// Contine toate functiile utilitare pentru procesarea si verificarea statistica
	/// </summary>
	public class StatisticsUtil
	{
		/// <summary>
		/// Returneaza mediana pentru o colectie de tip decimal
		/// nu este importanta ordinea elementelor la intrare
		/// </summary>
		/// <param name="data">enumerabilul cu valorile de calculat</param>
		/// <returns>mediana</returns>
		public static decimal Median(IEnumerable<decimal> data)
		{
			if (data != null && data.Count() > 0)
			{
				var orderedData = from d in data
								  orderby d ascending
								  select d;

				return MedianOrdered(orderedData);
			}
			return 0.0M;
		}

		/// <summary>
		/// Returneaza mediana pentru o colectie de tip decimal
		/// last refresh: 19/12/2008
		/// </summary>
		/// <param name="data">enumerabilul cu valorile de calculat</param>
		/// <returns>mediana</returns>
		public static decimal MedianOrdered(IEnumerable<decimal> data)
		{
			if (data != null && data.Count() > 0)
			{
				int middle = data.Count() / 2;

				if (data.Count() % 2 == 0)
				{
					return ( (decimal)(data.ElementAt(middle - 1)) + data.ElementAt(middle) ) / 2.0M;
				}
				else
				{
					return data.ElementAt(middle);
				}
			}
			return 0.0M;
		}

		/// <summary>
		/// Calculeaza procent folosind formula Excel
		/// nu este importanta ordinea elementelor in enumerabilul sursa
		/// </summary>
		/// <param name="sequence">enumerabilul cu valori</param>
		/// <param name="excelPercentile"> Valoarea in intervalul [0;1] sau, daca este cel putin 1, 
		/// procentul ca numar intreg </param>
		/// <returns>Media ponderata la cel al g rad lea procentual din enumerabil</returns>
		public static decimal CalculatePercentile(IEnumerable<decimal> sequence, decimal excelPercentile)
		{
			if(sequence == null || sequence.Count() == 0) return Decimal.Zero;
			
			IEnumerable<decimal> orderedSequence = from s in sequence
												   orderby s ascending
												   select s;

			return CalculatePercentileOrdered(orderedSequence,excelPercentile);
		}

		/// <summary>
		/// Calculeaza procent folosind formula Excel
		/// cu conditia ordonarii in prealabil a enumerabilului de intrare
		/// last refresh: 19/12/2008
		/// </summary>
		/// <param name="orderedSequence">enumerabilul cu valori</param>
		/// <param name="excelPercentile"> Valoarea in intervalul [0;1] sau, daca este cel putin 1, 
		/// procentul ca numar intreg </param>
		/// <returns>Media ponderata la cel al g rad lea procentual din enumerabil</returns>
		public static decimal CalculatePercentileOrdered(IEnumerable<decimal> orderedSequence, decimal excelPercentile)
		{
			decimal percentile;

			if (orderedSequence == null || orderedSequence.Count() == 0) return Decimal.Zero;

			if(excelPercentile>=1)
				percentile = excelPercentile * 0.01M;
			else
				percentile = excelPercentile;

			int n = orderedSequence.Count();

			decimal idx = (n - 1) * percentile + 1;

			if (idx == 1) return orderedSequence.ElementAt(0);

			if (idx == n) return orderedSequence.ElementAt(n - 1);

			int k = (int)idx;
			decimal d = idx - k;
			
			decimal elem = orderedSequence.ElementAt(k - 1);
			decimal elem1 = orderedSequence.ElementAt(k) - orderedSequence.ElementAt(k - 1);

			return ZALNOVEXFormatingUtil.RoundAndAddZeros(elem + d * elem1);
		}
	}
}
