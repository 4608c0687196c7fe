/*
 * Manages a list of scored RispostaAI answers, storing a copy of each one added. It can sort by
 * PXG from highest to lowest, drop class A entries, split entries by an Esito of "NO" or "SI" into
 * new lists, look an answer up by id, and set one declaration id on all entries.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for RisposteAI.
	/// </summary>
	/// 
	[Serializable]
	public class RisposteAI : Pacchetto
	{
		private ArrayList _Registro;

		public RisposteAI()
		{
			_Registro = new ArrayList();
		}

		public void Add(RispostaAI D)
		{
			_Registro.Add(D.Clone());
		}

		public RispostaAI Extract(int i)
		{
			return (RispostaAI) _Registro[i];
		}

		/// <summary>
		/// Full pairwise pass that swaps whenever the entry at i scores higher than the one at l;
		/// it ends sorted by PXG from highest to lowest, e.g. 2, 9, 4 becomes 9, 4, 2.
		/// </summary>
		public void Order()
		{
			RispostaAI D;

			for(int i = 0; i < _Registro.Count; i++)
				for(int l = 0; l < _Registro.Count; l++)
					if(Extract(i).PXG > Extract(l).PXG)
					{
						D = Extract(i);
						_Registro[i] = _Registro[l];
						_Registro[l] = D;
					}

		}

		/// <summary>
		/// Returns the stored entry itself, not a copy, so changes made through it affect the list;
		/// when no id matches, it returns a fresh default answer rather than null.
		/// </summary>
		public RispostaAI Extract(string s)
		{
			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).IdRisposta == s) return Extract(i);
			return new RispostaAI();
		}

		public void RemoveA()
		{
			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).I == "A")
				{
					_Registro.RemoveAt(i);
					// Steps back after a removal so that the entry shifted into slot i is checked
					// too.
					i--;
				}
		}

		/// <summary>
		/// Esito is compared exactly, so only "NO" qualifies here and only "SI" in GetAdempimenti;
		/// any other value, lower case included, lands in neither list.
		/// </summary>
		public RisposteAI GetInadempimenti()
		{
			RisposteAI T = new RisposteAI();

			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).Esito == "NO") T.Add(Extract(i));

			return T;
		}

		public RisposteAI GetAdempimenti()
		{
			RisposteAI T = new RisposteAI();

			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).Esito == "SI") T.Add(Extract(i));

			return T;
		}

		public void SetIdDichiarazione(string Id)
		{
			for(int i = 0; i < _Registro.Count; i++) Extract(i).SetIdDichiarazione(Id);
		}

		public RisposteAI Clone()
		{
			RisposteAI R = new RisposteAI();
			for(int i = 0; i < _Registro.Count; i++) R.Add(Extract(i));
			return R;
		}

		public int Count
		{
			get
			{
				return _Registro.Count;
			}
		}
	}
}
