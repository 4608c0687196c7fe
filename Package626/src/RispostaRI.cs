using System;

namespace Package626
{
	/// <summary>
	/// Summary description for RispostaRI.
	/// </summary>

	[Serializable]
	public class RispostaRI : Pacchetto
	{
		private string _IdRisposta;
		private string _IdDichiarazione;
		private string _Testo;
		private string _P;
		private string _G;
		private string _PXG;
		private string _I;

		/// <summary>
		/// Every field starts empty, the scores and class letter included, so a default instance
		/// carries no class.
		/// </summary>
		public RispostaRI()
		{
			_IdRisposta = "";
			_Testo = "";
			_P = "";
			_G = "";
			_PXG = "";
			_I = "";
			_IdDichiarazione = "";
		}
		
		public RispostaRI(string IdRisposta, string IdDichiarazione, string Testo, string P, 
					      string G, string PXG, string I)
		{
			_IdRisposta = IdRisposta;
			_Testo = Testo;
			_P = P;
			_G = G;
			_PXG = PXG;
			_I = I;
			_IdDichiarazione = IdDichiarazione;
		}

		public RispostaRI Clone()
		{
			return new RispostaRI(_IdRisposta, _IdDichiarazione, _Testo, _P, _G, _PXG, _I);
		}

		public void SetIdDichiarazione(string Id)
		{
			_IdDichiarazione = Id;
		}
		public string Testo
		{
			get
			{
				return _Testo;
			}
		}
		public string IdRisposta
		{
			get
			{
				return _IdRisposta;
			}
		}
		public string IdDichiarazione
		{
			get
			{
				return _IdDichiarazione;
			}
		}
		public string I
		{
			get
			{
				return _I;
			}
		}
		public string G
		{
			get
			{
				return _G;
			}
		}
		public string P
		{
			get
			{
				return _P;
			}
		}
		public string PXG
		{
			get
			{
				return _PXG;
			}
		}
	}
}
