/*
 * Holds one answer about an item: quantity, description, a CEE field, maintenance and a note, all
 * kept as strings exactly as given. Only the declaration id can change after construction, and
 * Clone copies the fields back through the constructor. The empty defaults make it the value
 * RisposteAT.Extract(string) returns when no id matches.
 */
using System;

namespace Package626
{
	/// <summary>
	/// Summary description for RispostaAT.
	/// </summary>
	/// 
	[Serializable]
	public class RispostaAT : Pacchetto
	{
		private string _IdRisposta;
		private string _IdDichiarazione;
		private string _Quantità;
		private string _Testo;
		private string _Nota;
		private string _CEE;
		private string _Manutenzione;


		public RispostaAT()
		{
			_IdRisposta = "";
			_Quantità = "";
			_Testo = "";
			_Nota = "";
			_CEE = "";
			_Manutenzione = "";
			_IdDichiarazione = "";
		}
		
		/// <summary>
		/// Parameter order differs from field order: Quantità comes before Testo, then CEE,
		/// Manutenzione and finally Nota; Clone must pass the values in this same order.
		/// </summary>
		public RispostaAT(string IdRisposta, string IdDichiarazione, string Quantità, string Testo, string CEE, string Manutenzione, string Nota)
		{
			_IdRisposta = IdRisposta;
			_Quantità = Quantità;
			_Testo = Testo;
			_Nota = Nota;
			_CEE = CEE;
			_IdDichiarazione = IdDichiarazione;
			_Manutenzione = Manutenzione;
		}

		public RispostaAT Clone()
		{
			return new RispostaAT(_IdRisposta, _IdDichiarazione, _Quantità, _Testo, _CEE, _Manutenzione, _Nota);
		}

		public void SetIdDichiarazione(string Id)
		{
			_IdDichiarazione = Id;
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
		public string Quantità
		{
			get
			{
				return _Quantità;
			}
		}
		public string Testo
		{
			get
			{
				return _Testo;
			}
		}
		public string Nota
		{
			get
			{
				return _Nota;
			}
		}
		public string CEE
		{
			get
			{
				return _CEE;
			}
		}
		public string Manutenzione
		{
			get
			{
				return _Manutenzione;
			}
		}
				
	}
}
