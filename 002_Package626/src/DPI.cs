using System;

namespace Package626
{
	/// <summary>
	/// Summary description for DPI.
	/// </summary>
	[Serializable] public class DPI : Pacchetto
	{
        #region Variabili e costruttori
        private string _IdDPI;
		private string _VoceDPI;

		public DPI()
		{
			_IdDPI = "";
			_VoceDPI = "";
		}
		/// <summary>
		/// No checks. ListaDPI.Add skips entries by VoceDPI, while ListaDPI.Exist matches by IdDPI.
		/// </summary>
		public DPI(string IdDPI, string VoceDPI)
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
		public DPI Clone()
        {
            return new DPI(_IdDPI, _VoceDPI);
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
