/*
 * Keeps an ordered list of DomandaPS questions, storing a clone of each one added. Questions can
 * be read back by index or by IdDomanda.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for DomandePS.
	/// </summary>
	[Serializable] public class DomandePS : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;

		public DomandePS()
		{
            _Registro = new ArrayList();
		}
        #endregion
        #region Metodi
        public void Add(DomandaPS D)
        {
            _Registro.Add(D.Clone());
        }
        /// <summary>
        /// Hands back the stored object itself, so mutating it changes the list's entry. An index
        /// outside the range 0 to Count-1 throws.
        /// </summary>
        public DomandaPS Extract(int i)
        {
            return (DomandaPS)_Registro[i];
        }
        public DomandePS Clone()
        {
            DomandePS R = new DomandePS();
            for(int i=0; i<_Registro.Count; i++)
                R.Add(this.Extract(i));

            return R;
        }
		/// <summary>
		/// Scans in insertion order and returns the first exact id match. A miss yields a new
		/// default DomandaPS that is not part of the list, rather than null.
		/// </summary>
		public DomandaPS Extract(string s)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(this.Extract(i).IdDomanda == s)
					return this.Extract(i);

			return new DomandaPS();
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
