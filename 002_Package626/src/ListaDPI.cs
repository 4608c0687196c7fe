using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for ListaDPI.
	/// </summary>
	public class ListaDPI : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

        public ListaDPI ()
		{
			_Registro = new ArrayList();
		}
        #endregion
        #region Metodi
		public DPI Extract(int i)
		{
			return (DPI)_Registro[i];
		}
		/// <summary>
		/// Skips T if an entry with the same VoceDPI exists, and stores T.Clone() otherwise.
		/// </summary>
		public void Add(DPI T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).VoceDPI == T.VoceDPI)
					return;

			_Registro.Add(T.Clone());
		}
		/// <summary>
		/// Merges in T's order with the same VoceDPI check, so entries of T already present are
		/// dropped.
		/// </summary>
		public void Add(ListaDPI T)
		{
			for(int i=0; i<T.Count; i++)
				this.Add(T.Extract(i));
		}
		/// <summary>
		/// Looks up by IdDPI, a different key from the one Add uses.
		/// </summary>
		public bool Exist(DPI T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).IdDPI == T.IdDPI)
					return true;

			return false;
		}
		public ListaDPI Clone()
		{
			ListaDPI R = new ListaDPI();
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
