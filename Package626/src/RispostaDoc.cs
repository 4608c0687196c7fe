/*
 * Records one document question by id, its text and whether the answer is yes, tied to a
 * declaration id that can be reassigned. RisposteDoc splits collections of these by the SI flag.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Summary description for RispostaDoc.
	/// </summary>
	/// 
	[Serializable]
	public class RispostaDoc : Pacchetto
	{
		private string _IdRisposta;
		private string _IdDichiarazione;
		private string _Testo;
		private bool _SI;

		/// <summary>
		/// A default instance reads as a no answer, and is what RisposteDoc.Extract(string) returns
		/// when the id is missing.
		/// </summary>
		public RispostaDoc()
		{
			_IdRisposta = "";
			_IdDichiarazione = "";
			_Testo = "";
			_SI = false;
		}

		public RispostaDoc(string IdRisposta, string IdDichiarazione, string Testo, bool SI)
		{
			_IdRisposta = IdRisposta;
			_IdDichiarazione = IdDichiarazione;
			_Testo = Testo;
			_SI = SI;
		}

		public RispostaDoc Clone()
		{
			return new RispostaDoc(_IdRisposta, _IdDichiarazione, _Testo, _SI);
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
		public bool SI
		{
			get
			{
				return _SI;
			}
		}
	}
}
