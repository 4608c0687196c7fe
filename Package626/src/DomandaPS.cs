/*
 * Holds one question record: an id, a text, a help text, a position number Ordine, two strings SI
 * and NO, a note-request flag, and two integers P and G. It is written through the constructors
 * and the SetIdDomanda, SetOrdine and SetTesto mutators and read through get-only properties.
 * Clone gives the independent copy that DomandePS keeps for each question added.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per DomandaPS.
	/// </summary>
	[Serializable] public class DomandaPS : Pacchetto
	{
        #region Variabili e costruttori
        private string _IdDomanda;
        private string _Testo;
        private string _Aiuto;
        private int _Ordine;
        private string _SI;
        private string _NO;
        private bool _RichiestaNota;
        private int _P;
        private int _G;

		/// <summary>
		/// Strings start empty and P and G start at 1 rather than 0. A default instance is what
		/// DomandePS.Extract(string) returns when no id matches.
		/// </summary>
		public DomandaPS()
		{
            _IdDomanda = "";
            _Testo = "";
            _Aiuto = "";
            _Ordine = 0;
            _SI = "";
            _NO = "";
            _RichiestaNota = false;
			_P = 1;
			_G = 1;
		}
        public DomandaPS(string IdDomanda, string Testo, string Aiuto, int Ordine, string SI, string NO, bool RichiestaNota, int P, int G)
        {
            _IdDomanda = IdDomanda;
            _Testo = Testo;
            _Aiuto = Aiuto;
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
        /// All nine fields are copied. Strings are immutable, so the result can be changed without
        /// affecting the source.
        /// </summary>
        public DomandaPS Clone()
        {
            return new DomandaPS(_IdDomanda, _Testo, _Aiuto, _Ordine, _SI, _NO, _RichiestaNota, _P, _G);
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
        /// Every field except the id is replaced, and Ordine is one of them. Use SetOrdine to
        /// change the position alone.
        /// </summary>
        public void SetTesto(string Testo, string Aiuto, int Ordine, string SI, string NO, bool RichiestaNota, int P, int G)
        {
            _Testo = Testo;
            _Aiuto = Aiuto;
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
