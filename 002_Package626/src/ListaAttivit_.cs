using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for ListaAttività.
	/// </summary>
	public class ListaAttività : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

        public ListaAttività ()
		{
			_Registro = new ArrayList();
		}
        #endregion
        #region Metodi
		public Attività Extract(int i)
		{
			return (Attività)_Registro[i];
		}
		/// <summary>
		/// Uniqueness is by VoceAttività, case-sensitive. A duplicate is silently ignored, and T
		/// must not be null.
		/// </summary>
		public void Add(Attività T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).VoceAttività == T.VoceAttività)
					return;

			_Registro.Add(T.Clone());
		}
		public ListaAttività Clone()
		{
			ListaAttività R = new ListaAttività();
			for(int i=0; i<_Registro.Count; i++)
				R.Add(this.Extract(i));

			return R;
		}
		/// <summary>
		/// Matches on IdAttività, not VoceAttività, so Exist and the duplicate check in Add can
		/// disagree.
		/// </summary>
		public bool Exist(Attività T)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(Extract(i).IdAttività == T.IdAttività)
					return true;

			return false;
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
