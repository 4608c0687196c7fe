using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for ListaAmbienti.
	/// </summary>
	public class ListaAmbienti: Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

        public ListaAmbienti ()
		{
			_Registro = new ArrayList();
		}
        #endregion
        #region Metodi
		public Ambiente Extract(int i)
		{
			return (Ambiente)_Registro[i];
		}
		/// <summary>
		/// Skips T when an entry with the same NomeAmbiente exists, compared exactly and
		/// case-sensitively. Otherwise stores T.Clone(). T must not be null.
		/// </summary>
		public void Add(Ambiente T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).NomeAmbiente == T.NomeAmbiente)
					return;

			_Registro.Add(T.Clone());
		}
		/// <summary>
		/// Rebuilt through Add, so order and uniqueness carry over.
		/// </summary>
		public ListaAmbienti Clone()
		{
			ListaAmbienti R = new ListaAmbienti();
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
