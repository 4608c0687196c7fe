/*
 * Keeps copies of RispostaDoc entries and builds new lists from them: all entries, only the yes
 * answers, or only the no answers. Each result holds fresh copies because Add clones.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for RisposteDoc.
	/// </summary>
	/// 
	[Serializable]
	public class RisposteDoc : Pacchetto
	{
		private ArrayList _Registro;

		public RisposteDoc()
		{
			_Registro = new ArrayList();
		}

		public void Add(RispostaDoc D)
		{
			_Registro.Add(D.Clone());
		}

		public RispostaDoc Extract(int i)
		{
			return (RispostaDoc) _Registro[i];
		}

		/// <summary>
		/// Returns the stored object on a match and a new default, whose SI is false, otherwise.
		/// </summary>
		public RispostaDoc Extract(string s)
		{
			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).IdRisposta == s) return Extract(i);
			return new RispostaDoc();
		}

		public void SetIdDichiarazione(string Id)
		{
			for(int i = 0; i < _Registro.Count; i++) Extract(i).SetIdDichiarazione(Id);
		}

		public RisposteDoc Clone()
		{
			RisposteDoc R = new RisposteDoc();
			for(int i = 0; i < _Registro.Count; i++) R.Add(Extract(i));
			return R;
		}

		/// <summary>
		/// Between them, GetNO and GetSI cover every entry exactly once, since SI is a plain bool.
		/// </summary>
		public RisposteDoc GetNO()
		{
			RisposteDoc T = new RisposteDoc();
			for(int i = 0; i < _Registro.Count; i++)
				if(!Extract(i).SI) T.Add(Extract(i));
			return T;
		}

		public RisposteDoc GetSI()
		{
			RisposteDoc T = new RisposteDoc();
			for(int i = 0; i < _Registro.Count; i++)
				if(Extract(i).SI) T.Add(Extract(i));
			return T;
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
