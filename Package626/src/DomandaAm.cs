/*
 * Holds one question record with an id, a text, a help text, an Area name, a position number
 * Ordine, two strings SI and NO, a note-request flag, and two integers P and G. It is set through
 * the constructors or the SetIdDomanda, SetOrdine and SetTesto mutators and read through get-only
 * properties. DomandeAm copies each added instance with Clone and uses Area to group questions and
 * to build its list of distinct areas.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per DomandaAm.
	/// </summary>
	[Serializable] public class DomandaAm : Pacchetto
	{
        #region Variabili e costruttori
        private string _IdDomanda;
        private string _Testo;
        private string _Aiuto;
		private string _Area;
        private int _Ordine;
        private string _SI;
        private string _NO;
        private bool _RichiestaNota;
        private int _P;
        private int _G;

		/// <summary>
		/// Area starts as an empty string, so DomandeAm.AddArea records an empty area name for a
		/// default question that is added. P and G start at 1, and the other strings start empty.
		/// </summary>
		public DomandaAm()
		{
            _IdDomanda = "";
            _Testo = "";
            _Aiuto = "";
			_Area = "";
            _Ordine = 0;
            _SI = "";
            _NO = "";
            _RichiestaNota = false;
			_P = 1;
			_G = 1;
		}
        public DomandaAm(string IdDomanda, string Testo, string Aiuto, string Area, int Ordine, string SI, string NO, bool RichiestaNota, int P, int G)
        {
            _IdDomanda = IdDomanda;
            _Testo = Testo;
            _Aiuto = Aiuto;
			_Area = Area;
            _Ordine = Ordine;
            _SI = SI;
            _NO= NO;
			_RichiestaNota = RichiestaNota;
			_P = P;
			_G = G;
        }
        #endregion
        #region Metodi e Proprietà
        /// <summary>
        /// Area is copied along with the other fields, so a cloned question still falls into the
        /// same DomandeAm group as the original.
        /// </summary>
        public DomandaAm Clone()
        {
            return new DomandaAm(_IdDomanda, _Testo, _Aiuto, _Area, _Ordine, _SI, _NO, _RichiestaNota, _P, _G);
        }
        public void SetIdDomanda(string Id)
        {
            _IdDomanda = Id;
        }
		public void SetOrdine(int O)
		{
			_Ordine = O;
		}
        /// <summary>
        /// Changes Area along with the other fields. A question already stored in DomandeAm keeps
        /// its old area in that collection's area list, because the list is only filled in by Add
        /// and AddArea.
        /// </summary>
        public void SetTesto(string Testo, string Aiuto, string Area, int Ordine, string SI, string NO, bool RichiestaNota, int P, int G)
        {
            _Testo = Testo;
            _Aiuto = Aiuto;
			_Area = Area;
            _SI = SI;
            _NO= NO;
            _Ordine = Ordine;
			_RichiestaNota = RichiestaNota;
			_P = P;
			_G = G;
        }
		public string IdDomanda
		{
			get{return _IdDomanda;}
		}
		public string Testo
		{
			get{return _Testo;}
		}
		public string Aiuto
		{
			get{return _Aiuto;}
		}
		public string Area
		{
			get{return _Area;}
		}
		public int Ordine
		{
			get{return _Ordine;}
		}
		public string SI
		{
			get{return _SI;}
		}
		public string NO
		{
			get{return _NO;}
		}
		public int P
		{
			get{return _P;}
		}
		public int G
		{
			get{return _G;}
		}
		public bool RichiestaNota
		{
			get{return _RichiestaNota;}
		}
        #endregion
    }
}
