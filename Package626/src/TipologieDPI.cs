/*
 * Keeps an ordered list of TipologiaDPI entries, unique by VoceDPI. Entries are stored as clones,
 * can be merged in from another collection, and can be tested for presence by IdDPI.
 */
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for TipologieDPI.
	/// </summary>
	[System.Serializable]
	public class TipologieDPI : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

        public TipologieDPI ()
		{
			_Registro = new ArrayList();
		}
        #endregion
        #region Metodi
		public TipologiaDPI Extract(int i)
		{
			return (TipologiaDPI)_Registro[i];
		}
		public void Add(TipologiaDPI T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).VoceDPI == T.VoceDPI)
					return;

			_Registro.Add(T.Clone());
		}
		/// <summary>
		/// Merges by adding T's entries one at a time, so any voce already present is skipped. For
		/// example, merging {A, B} into {B, C} gives {B, C, A}. Merging a collection into itself
		/// leaves it unchanged.
		/// </summary>
		public void Add(TipologieDPI T)
		{
			for(int i=0; i<T.Count; i++)
				this.Add(T.Extract(i));
		}
		/// <summary>
		/// Compares IdDPI by exact string equality and returns true on the first match.
		/// </summary>
		public bool Exist(TipologiaDPI T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).IdDPI == T.IdDPI)
					return true;

			return false;
		}
		public TipologieDPI Clone()
		{
			TipologieDPI R = new TipologieDPI();
			for(int i=0; i<_Registro.Count; i++)
				R.Add(this.Extract(i));

			return R;
		}
        #endregion
   		#region Proprietà
		public int Count
		{
			get{return _Registro.Count;}
		}
        #endregion
	}
}
