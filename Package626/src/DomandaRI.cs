/*
 * Holds one question record: an id, a text, a help text, a position number Ordine, two strings SI
 * and NO, and a note-request flag. Fields are set through the constructors or the Set mutators and
 * read through get-only properties. DomandeRI keeps a Clone of each instance added to it.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per DomandaRI.
	/// </summary>
	[Serializable] public class DomandaRI : Pacchetto
	{
        #region Variabili e costruttori
        private string _IdDomanda;
        private string _Testo;
        private string _Aiuto;
        private int    _Ordine;
		private string _SI;
		private string _NO;
		private bool _RichiestaNota;

		/// <summary>
		/// Strings start empty rather than null and Ordine starts at 0. DomandeRI returns this kind
		/// of instance when an id lookup misses.
		/// </summary>
		public DomandaRI()
		{
			_IdDomanda = "";
			_Testo = "";
			_Aiuto = "";
			_Ordine = 0;
			_SI = "";
			_NO = "";
			_RichiestaNota = false;
		}
		public DomandaRI(string IdDomanda, string Testo, string Aiuto, int Ordine, string SI, string NO, bool RichiestaNota)
		{
			_IdDomanda = IdDomanda;
			_Testo = Testo;
			_Aiuto = Aiuto;
			_Ordine = Ordine;
			_SI = SI;
			_NO= NO;
			_RichiestaNota = RichiestaNota;
		}
        #endregion
        #region Metodi e Proprietà
        /// <summary>
        /// Builds a new instance from all seven fields, so it shares no mutable state with the
        /// source.
        /// </summary>
        public DomandaRI Clone()
        {
            return new DomandaRI(_IdDomanda, _Testo, _Aiuto, _Ordine, _SI, _NO, _RichiestaNota);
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
        /// Replaces all fields except IdDomanda, including Ordine.
        /// </summary>
        public void SetTesto(string Testo, string Aiuto, int Ordine, string SI, string NO, bool RichiestaNota)
        {
            _Testo = Testo;
            _Aiuto = Aiuto;
            _SI = SI;
            _NO= NO;
            _Ordine = Ordine;
			_RichiestaNota = RichiestaNota;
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
		public bool RichiestaNota
		{
			get{return _RichiestaNota;}
		}
        #endregion
	}
}
