/*
 * Holds twelve strings of identification, contact and tax data for one practice, from
 * StudioOdontoiatrico through PartitaIVA. Values are set only through the constructors and there
 * are no setters, so an instance changes only by being replaced. Clone rebuilds the object by
 * passing every field back to the full constructor.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per Intestazione.
	/// </summary>
	[Serializable] public class Intestazione : Pacchetto
	{
        #region Variabili e costruttori
        private string _StudioOdontoiatrico;
        private string _Indirizzo;
        private string _NumeroCivico;
		private string _Cap;
        private string _Città;
        private string _Prov;
        private string _Telefono;
        private string _Fax;
        private string _Cellulare;
        private string _EMail;
		private string _CodiceFiscale;
		private string _PartitaIVA;

		/// <summary>
		/// Every field starts as an empty string, never null, so a blank header can be read and
		/// displayed without null checks.
		/// </summary>
		public Intestazione()
		{
			_StudioOdontoiatrico = "";
            _Indirizzo = "";
			_NumeroCivico = "";
			_Cap = "";
			_Città = "";
			_Prov = "";
			_Telefono = "";
			_Fax = "";
            _Cellulare = "";
			_EMail = "";
			_CodiceFiscale = "";
			_PartitaIVA = "";
		}

		/// <summary>
		/// Arguments are stored as given, with no trimming or format checks on Cap, EMail,
		/// CodiceFiscale or PartitaIVA. The parameters follow field order, and Clone passes its
		/// arguments in that same order, so reordering one without the other silently swaps values.
		/// </summary>
		public Intestazione(string StudioOdontoiatrico, string Indirizzo, string NumeroCivico, string Cap, string Città, string Prov, string Telefono, string Fax, string Cellulare, string EMail, string CodiceFiscale, string PartitaIVA)
		{
			_StudioOdontoiatrico = StudioOdontoiatrico;
			_Indirizzo = Indirizzo;
			_NumeroCivico = NumeroCivico;
			_Cap = Cap;
			_Città = Città;
			_Prov = Prov;
			_Telefono = Telefono;
			_Fax = Fax;
			_Cellulare = Cellulare;
			_EMail = EMail;
			_CodiceFiscale = CodiceFiscale;
			_PartitaIVA = PartitaIVA;
		}
        #endregion
        #region Metodi e Proprietà
        /// <summary>
        /// The class has no setters and all its fields are strings, so the copy can be used in
        /// place of the original without any shared state.
        /// </summary>
        public Intestazione Clone()
        {
            return new Intestazione(_StudioOdontoiatrico, _Indirizzo, _NumeroCivico, _Cap, _Città, _Prov, _Telefono, _Fax, _Cellulare, _EMail, _CodiceFiscale, _PartitaIVA);
        }
		public string StudioOdontoiatrico
		{
			get{return _StudioOdontoiatrico;}
		}
		public string Indirizzo
		{
			get{return _Indirizzo;}
		}
		public string NumeroCivico
		{
			get{return _NumeroCivico;}
		}
		public string Cap
		{
			get{return _Cap;}
		}
		public string Città
		{
			get{return _Città;}
		}
		public string Prov
		{
			get{return _Prov;}
		}
		public string Telefono
		{
			get{return _Telefono;}
		}
		public string Fax
		{
			get{return _Fax;}
		}
		public string Cellulare
		{
			get{return _Cellulare;}
		}
		public string EMail
		{
			get{return _EMail;}
		}
		public string CodiceFiscale
		{
			get{return _CodiceFiscale;}
		}
		public string PartitaIVA
		{
			get{return _PartitaIVA;}
		}
        #endregion
	}
}
