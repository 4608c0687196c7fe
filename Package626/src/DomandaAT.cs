/*
 * Holds one question record: an id, a text, a help text, a position number Ordine, two strings SI
 * and NO, a note-request flag, and two further strings, CEE and Manutenzione. It is filled through
 * the constructors or the SetIdDomanda, SetOrdine and SetTesto mutators and read through get-only
 * properties. Clone produces an independent copy, and DomandeAT stores such a copy for each
 * question added to it.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per DomandaAT.
	/// </summary>
	[Serializable] public class DomandaAT : Pacchetto
	{
        #region Variabili e costruttori
        private string _IdDomanda;
        private string _Testo;
        private string _Aiuto;
        private int _Ordine;
        private string _SI;
        private string _NO;
        private bool _RichiestaNota;
		private string _CEE;
		private string _Manutenzione;

		/// <summary>
		/// All strings start empty rather than null, including CEE and Manutenzione. DomandeAT
		/// hands out an instance built this way when a lookup by id misses.
		/// </summary>
		public DomandaAT()
		{
            _IdDomanda = "";
            _Testo = "";
            _Aiuto = "";
            _Ordine = 0;
            _SI = "";
            _NO = "";
            _RichiestaNota = false;
			_CEE = "";
			_Manutenzione = "";
		}
        /// <summary>
        /// Arguments are stored as given, with no null or range checks. A null string passed here
        /// stays null in the getters.
        /// </summary>
        public DomandaAT(string IdDomanda, string Testo, string Aiuto, int Ordine, string SI, string NO, bool RichiestaNota,
						 string CEE, string Manutenzione)
        {
            _IdDomanda = IdDomanda;
            _Testo = Testo;
            _Aiuto = Aiuto;
            _Ordine = Ordine;
            _SI = SI;
            _NO= NO;
			_RichiestaNota = RichiestaNota;
			_CEE = CEE;
			_Manutenzione = Manutenzione;
        }
        #endregion
        #region Metodi e Proprietà
        /// <summary>
        /// The copy is fully independent, because every field is either an immutable string or a
        /// value type.
        /// </summary>
        public DomandaAT Clone()
        {
            return new DomandaAT(_IdDomanda, _Testo, _Aiuto, _Ordine, _SI, _NO, _RichiestaNota, _CEE, _Manutenzione);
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
        /// Replaces every field except IdDomanda, and Ordine is among the fields replaced. The id
        /// can only change through SetIdDomanda.
        /// </summary>
        public void SetTesto(string Testo, string Aiuto, int Ordine, string SI, string NO, bool RichiestaNota,
							 string CEE, string Manutenzione)
        {
            _Testo = Testo;
            _Aiuto = Aiuto;
            _SI = SI;
            _NO= NO;
            _Ordine = Ordine;
			_RichiestaNota = RichiestaNota;
			_CEE = CEE;
			_Manutenzione = Manutenzione;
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
		public string CEE
		{
			get{return _CEE;}
		}
		public string Manutenzione
		{
			get{return _Manutenzione;}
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
