/*
 * Keeps an ordered list of DomandaAT questions, storing a clone of each one added. Questions can
 * be looked up by index or by IdDomanda.
 */
using System;
using System.Collections;

namespace Package626
{
	[Serializable] public class DomandeAT : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

		public DomandeAT()
		{
            _Registro = new ArrayList();
		}
        #endregion
        #region Metodi
        public void Add(DomandaAT D)
        {
            _Registro.Add(D.Clone());
		}
        /// <summary>
        /// Returns the stored object rather than a copy. Throws when i is not between 0 and
        /// Count-1.
        /// </summary>
        public DomandaAT Extract(int i)
        {
            return (DomandaAT)_Registro[i];
        }
        public DomandeAT Clone()
        {
            DomandeAT R = new DomandeAT();
            for(int i=0; i<_Registro.Count; i++)
                R.Add(this.Extract(i));

            return R;
        }
		/// <summary>
		/// Returns the first question whose id matches exactly. Add does not check for repeated
		/// ids. When nothing matches, the result is a fresh default DomandaAT that does not belong
		/// to the collection.
		/// </summary>
		public DomandaAT Extract(string s)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(this.Extract(i).IdDomanda == s)
					return this.Extract(i);

			return new DomandaAT();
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
