using System;

namespace Package626
{
	/// <summary>
	/// Summary description for RispostaAM.
	/// </summary>
	/// 
	[Serializable]
	public class RispostaAM : Pacchetto
	{
		private string _IdRisposta;
		private string _IdDichiarazione;
		private string _Testo;
		private string _Esito;
		private string _Nota;
		private string _SI;
		private string _NO;
		private string _I;
		private int _P;
		private int _G;
		private int _PXG;

		/// <summary>
		/// These defaults equal what the full constructor derives for P = G = 1: PXG of 1 and class
		/// A.
		/// </summary>
		public RispostaAM()
		{
			_IdRisposta = "";
			_Testo = "";
			_Esito = "";
			_Nota = "";
			_IdDichiarazione = "";
			_SI = "";
			_NO = "";
			_P = 1;
			_G = 1;
			_I = "A";
			_PXG = 1;

		}
		
		public RispostaAM(string IdRisposta, string IdDichiarazione, string Testo, string Esito,  
				    string Nota, string SI, string NO, int P, int G)
		{
			_IdRisposta = IdRisposta;
			_Testo = Testo;
			_Esito = Esito;
			_Nota = Nota;
			_IdDichiarazione = IdDichiarazione;
			_SI = SI;
			_NO = NO;
			_P = P;
			_G = G;
			
			_PXG = _P*_G;
			SetI();

		}

		public RispostaAM Clone()
		{
			return new RispostaAM(_IdRisposta, _IdDichiarazione, _Testo, _Esito, _Nota, _SI, _NO, _P, _G);
		}

		/// <summary>
		/// After construction, only the declaration id can be reassigned.
		/// </summary>
		public void SetIdDichiarazione(string Id)
		{
			_IdDichiarazione = Id;
		}
		/// <summary>
		/// Classifies the product: up to 1 gives A, 2–3 gives B, 4–8 gives C, 9 and above gives D.
		/// For example P = 1, G = 3 gives 3, so B; P = 4, G = 3 gives 12, so D.
		/// </summary>
		public void SetI()
		{
			if(_PXG < 2)
				_I = "A";
			else if (_PXG < 4)
				_I = "B";
			else if (_PXG < 9)
				_I = "C";				
			else  
				_I = "D";
		}
		public string Testo
		{
			get
			{
				return _Testo;
			}
		}
		public string IdDichiarazione
		{
			get
			{
				return _IdDichiarazione;
			}
		}
	
		public string IdRisposta
		{
			get
			{
				return _IdRisposta;
			}
		}
		public string Esito
		{
			get
			{
				return _Esito;
			}
		}
		public string Nota
		{
			get
			{
				return _Nota;
			}
		}
		public string SI
		{
			get
			{
				return _SI;
			}
		}
		public string NO
		{
			get
			{
				return _NO;
			}
		}
		public int P
		{
			get
			{
				return _P;
			}
		}
		public int G
		{
			get
			{
				return _G;
			}
		}
		public string I
		{
			get
			{
				return _I;
			}
		}
		public int PXG
		{
			get
			{
				return _PXG;
			}
		}
	}
}
