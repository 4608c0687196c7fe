using System;

namespace Package626
{
	/// <summary>
	/// Summary description for TipologiaDPI.
	/// </summary>
	[Serializable] public class TipologiaDPI : Pacchetto
	{
        #region Variabili e costruttori
        private string _IdDPI;
		private string _VoceDPI;

		public TipologiaDPI()
		{
			_IdDPI = "";
			_VoceDPI = "";
		}
		/// <summary>
		/// No checks. TipologieDPI.Add skips entries by VoceDPI, while TipologieDPI.Exist matches by IdDPI.
		/// </summary>
		public TipologiaDPI(string IdDPI, string VoceDPI)
		{
			_IdDPI = IdDPI;
			_VoceDPI = VoceDPI;
		}
        #endregion
        #region Metodi
        public void SetIdDPI(string IdDPI)
        {
			_IdDPI = IdDPI;
		}
		/// <summary>
		/// Both fields are strings, so the clone is independent.
		/// </summary>
		public TipologiaDPI Clone()
        {
            return new TipologiaDPI(_IdDPI, _VoceDPI);
        }
        #endregion
        #region Proprietà
        public string IdDPI
		{
			get{return _IdDPI;}
		}
		public string VoceDPI
		{
			get{return _VoceDPI;}
		}
        #endregion
	}
}
