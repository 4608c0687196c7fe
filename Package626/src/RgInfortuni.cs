/*
 * Keeps a register of workplace accidents, together with the register's validation date and a
 * yes/no answer on whether accidents have occurred. Entries are stored as copies and re-sorted by
 * date, latest first, after every Add. ToText prints the date followed by each entry through
 * Inserisci. CheckToPrint demands a set date and an answer, plus at least one entry when the
 * answer is yes. 1 January 1800 marks a date not yet set.
 */
using System;
using System.Collections;


namespace Package626
{
	/// <summary>
	/// Summary description for RgInfortuni.
	/// </summary>
	/// 
	[Serializable()]
	public class RgInfortuni : Pacchetto
	{
		private string _IdDichiarazione;
		private ArrayList _Registro;
		private DateTime _Vidimazione;
		private bool _SI;
		private bool _NO;

		public RgInfortuni()
		{
			_IdDichiarazione = "";
			_Registro = new ArrayList();
			// Sentinel date that CheckToPrint treats as missing; _SI and _NO both start false.
			_Vidimazione = new DateTime(1800, 1, 1);
		}
		public void SetVidimazione(DateTime D, bool SI, bool NO)
		{
			_Vidimazione = D;
			_SI = SI;
			_NO = NO;
		}
		public void SetIdDichiarazione(string Id)
		{
			_IdDichiarazione = Id;
			// Pushes the id down to each stored entry as well, so the register and its entries
			// carry the same id.
			for( int i = 0; i < _Registro.Count; i++)
				Extract(i).SetIdDichiarazione(Id);
		}
		public string ToText()
		{
			string testo = "Data vidimazione del registro: " + _Vidimazione.ToShortDateString() + '\r';

			for(int i = 0; i < _Registro.Count; i++)
				Inserisci(ref testo, i);

			return  testo;
		}
		public void CheckToPrint()
		{
			// Compares dates only, so any time of day on the sentinel day also counts as unset.
			if(_Vidimazione.Date == new DateTime(1800, 1, 1).Date)throw new Exception("Introdurre la data di vidimazione del registro degli infortuni.");
			// Only both flags false is rejected; both true passes this check.
			if(!_SI && !_NO) throw new Exception("Rispondere alla domanda: Si sono mai verificati infortuni nell’azienda?");
			if(_SI && _Registro.Count == 0) throw new Exception("Procedere con l’inserimento nella tabella della descrizione degli infortuni che si sono verificati nello studio.");
		}
		public RgInfortuni Clone()
		{
			// Entries go through Add, which copies and re-sorts each one, so the clone holds its
			// own entry objects.
			RgInfortuni RGI = new RgInfortuni();
			RGI.SetIdDichiarazione(_IdDichiarazione);
			RGI.SetVidimazione(_Vidimazione, _SI, _NO);
			for(int i = 0; i < _Registro.Count; i++)
				RGI.Add(Extract(i));
			return RGI;
		}

		/// <summary>
		/// Stores a copy, so later changes to V do not reach the register, then re-sorts the whole
		/// list.
		/// </summary>
		public void Add(VoceRGInfortuni V)
		{
			_Registro.Add(V.Clone());
			Order();
		}

		/// <summary>
		/// Appends one entry to s as labelled lines separated by carriage returns, ending with an
		/// extra one that leaves a blank line between entries; i must be a valid index.
		/// </summary>
		public void Inserisci(ref string s, int i)
		{
			VoceRGInfortuni V = Extract(i);

			s = s + '\r' + "Data infortunio: " + V.Data.ToShortDateString();
			s = s + '\r' + "Mansione dipendente infortunato: " + V.Mansione;
			s = s + '\r' + "Descrizione dell'infortunio: " + V.Accadimento;
			s = s + '\r' + "Sede della lesione: " + V.Sede;
			s = s + '\r' + "Natura della lesione: " + V.Natura;
			s = s + '\r' + "Giorni assenza lavoro: " + V.Giorni.ToString();
			s = s + '\r' + "Precauzioni adottate per evitare il ripetersi di analoghi incidenti: " + V.Precauzioni;

			s = s + '\r';
		}

		public VoceRGInfortuni Extract(int i)
		{
			return (VoceRGInfortuni) _Registro[i];
		}

		/// <summary>
		/// Compares every pair of positions and swaps whenever the entry at i is later than the one
		/// at l; after both loops the list runs from latest to earliest date, e.g. days 1, 3, 2 end
		/// as 3, 2, 1. The cost grows with the square of the count.
		/// </summary>
		public void Order()
		{
			VoceRGInfortuni V;
			for( int i = 0; i < _Registro.Count; i++)
				for( int l = 0; l < _Registro.Count; l++)
					if(Extract(i).Data > Extract(l).Data)
					{
						V = Extract(i);
						_Registro[i] = _Registro[l];
						_Registro[l] = V;
					}
		}

		/// <summary>
		/// No re-sort is needed, since removing one entry leaves the rest in order.
		/// </summary>
		public void RemoveAt(int i)
		{
			_Registro.RemoveAt(i);
		}

		public string IdDichiarazione
		{
			get
			{
				return _IdDichiarazione;
			}
		}

		public int Count
		{
			get
			{
				return _Registro.Count;
			}
		}

		public bool SI
		{
			get
			{
				return _SI;
			}
		}

		public bool NO
		{
			get
			{
				return _NO;
			}
		}

		public DateTime Vidimazione
		{
			get
			{
				return _Vidimazione;
			}
		}
	}
}
