/*
 * Describes one work phase: an id, a name and its own TipologieAttività collection of activities.
 * The constructor and SetAttività always take a clone of the collection passed in. Clone goes
 * through that constructor, so the copied phase gets a separate activity collection.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Summary description for TipFaseLavoro.
	/// </summary>
	[Serializable] public class TipFaseLavoro : Pacchetto
	{
        #region Variabili e costruttori
        private string _IdFase;
		private string _NomeFase;
		private TipologieAttività _Registro;

		public TipFaseLavoro()
		{
			_IdFase = "";
			_NomeFase = "";
			_Registro = new TipologieAttività();
		}
		public TipFaseLavoro(string IdFase, string NomeFase, TipologieAttività T)
		{
			_IdFase = IdFase;
			_NomeFase = NomeFase;
			// Cloning here means that later additions to T by the caller do not reach this phase.
			_Registro = T.Clone();
		}
        #endregion
        #region Metodi
        public void SetAttività(TipologieAttività T)
        {
			_Registro = T.Clone();
        }
		public void SetIdFase(string IdFase)
		{
			_IdFase = IdFase;
		}
		/// <summary>
		/// Passing _Registro into the constructor makes the constructor clone it, so the copy does
		/// not share activities with the original.
		/// </summary>
		public TipFaseLavoro Clone()
        {
            return new TipFaseLavoro(_IdFase, _NomeFase, _Registro);
        }
        #endregion
        #region Proprietà
        public string IdFase
		{
			get{return _IdFase;}
		}
		public string NomeFase
		{
			get{return _NomeFase;}
		}
		/// <summary>
		/// Returns the internal collection itself, so adding to it changes this phase's activities.
		/// </summary>
		public TipologieAttività Attività
		{
			get{return _Registro;}
		}
        #endregion
	}
}
