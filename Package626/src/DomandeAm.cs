/*
 * Keeps an ordered list of DomandaAm questions along with a list of distinct area names. Add
 * stores a clone of the question and records its Area. ExtractArea(string) builds a new collection
 * holding only one area's questions, and ExtractArea(int) reads the area list by index.
 */
using System;
using System.Collections;

namespace Package626
{
	/// <summary>
	/// Summary description for DomandeAm.
	/// </summary>
	[Serializable] public class DomandeAm : Pacchetto
	{
        #region Variabili e costruttori
        private ArrayList _Registro;
		private ArrayList _Aree;

		public DomandeAm()
		{
            _Registro = new ArrayList();
			_Aree = new ArrayList();
		}
        #endregion
        #region Metodi
        public void Add(DomandaAm D)
        {
            _Registro.Add(D.Clone());
			AddArea(D.Area);
        }
        public DomandaAm Extract(int i)
        {
            return (DomandaAm)_Registro[i];
        }
		public DomandaAm Extract(string s)
		{
			for(int i=0; i<_Registro.Count; i++)
				if(this.Extract(i).IdDomanda == s)
					return this.Extract(i);

			return new DomandaAm();
		}
        /// <summary>
        /// The copy's area list is rebuilt from the questions' areas, so an area added only through
        /// AddArea, with no question in it, is not carried over.
        /// </summary>
        public DomandeAm Clone()
        {
            DomandeAm R = new DomandeAm();
            for(int i=0; i<_Registro.Count; i++)
                R.Add(this.Extract(i));

            return R;
        }
		/// <summary>
		/// Area names are compared with case-sensitive ordinal equality and kept in first-seen
		/// order. For example, adding questions with areas X, Y, X gives CountAree 2.
		/// </summary>
		public void AddArea(string A)
		{
			for(int i=0; i<_Aree.Count; i++)
				if((string)_Aree[i] == A)
					return;

			_Aree.Add(A);
		}
		/// <summary>
		/// The result holds clones, and its own area list has at most the one area. Changes to it
		/// do not reach this collection.
		/// </summary>
		public DomandeAm ExtractArea(string A)
		{
			DomandeAm R = new DomandeAm();
			for(int i=0; i<_Registro.Count; i++)
				if(this.Extract(i).Area == A)
					R.Add(this.Extract(i));

			return R;
		}
		public string ExtractArea(int i)
		{
			return (string)_Aree[i];
		}
        #endregion
		#region Proprietà
		public int Count
		{
			get{return _Registro.Count;}
		}
		public int CountAree
		{
			get{return _Aree.Count;}
		}
		#endregion
    }
}
