/*
 * Keeps copies of RispostaAT entries, looks them up by position or id, sets one declaration id on
 * all of them, and can drop every entry whose quantity text is "0".
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for RisposteAT.
	/// </summary>
	/// 
	[Serializable]
	public class RisposteAT : Pacchetto
	{
		private ArrayList _Registro;

		public RisposteAT()
		{
			_Registro = new ArrayList();
		}

		public void Add(RispostaAT D)
		{
			_Registro.Add(D.Clone());
		}

		public RispostaAT Extract(int i)
		{
			return (RispostaAT) _Registro[i];
		}

		public RispostaAT Extract(string s)
		{
			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).IdRisposta == s) return Extract(i);
			// No match yields a new empty answer, never null.
			return new RispostaAT();
		}

		public RisposteAT Clone()
		{
			RisposteAT T = new RisposteAT();
			for(int i = 0; i < _Registro.Count; i++)
				T.Add(Extract(i));

			return T;
		}

		public void SetIdDichiarazione(string Id)
		{
			for(int i = 0; i < _Registro.Count; i++) Extract(i).SetIdDichiarazione(Id);
		}

		/// <summary>
		/// Matches the exact text "0", so "00" or " 0" stay; stepping i back after each removal
		/// keeps neighbouring zero entries from being skipped.
		/// </summary>
		public void CleanZero()
		{
			for(int i = 0; i < _Registro.Count; i++) 
				if(Extract(i).Quantità == "0") 
				{ 
					_Registro.RemoveAt(i);
					i--;
				}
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
