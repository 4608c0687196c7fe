/*
 * Keeps a register of Dirigente records, stored as copies on Add and returned by index through
 * Extract. It also offers a copy of the whole register, a check that fails when the register is
 * empty, propagation of a declaration identifier to every entry, and a help text.
 */
using System;
using System.Collections;
namespace Package626
{
	/// <summary>
	/// Descrizione di riepilogo per Dirigenti.
	/// </summary>
	[Serializable]
	public class Dirigenti
	{
		/// <summary>
		/// Holds copies, because Add stores S.Clone() and not S itself.
		/// </summary>
		private ArrayList _Registro;//registro dei lavoratori con più funzioni

		public Dirigenti()
		{
			_Registro = new ArrayList();
		}

		/// <summary>
		/// Returns the stored instance, so SetIdDichiarazione and callers change the register's own
		/// entries.
		/// </summary>
		public Dirigente Extract( int i)
		{
			return (Dirigente)_Registro[i];
		}

		public void Add( Dirigente S)
		{
			_Registro.Add((Dirigente)S.Clone());
		}

		/// <summary>
		/// Goes through Add, so each entry is copied again.
		/// </summary>
		public Dirigenti Clone()
		{
			Dirigenti S = new Dirigenti();
			for ( int i=0; i<_Registro.Count; i++)
				S.Add(this.Extract(i));

			return S;
		}

		/// <summary>
		/// Throws when no Dirigente has been entered.
		/// </summary>
		public void CheckToPrint()
		{
			if (_Registro.Count==0) throw new Exception("Compilare il form relativo ai Dirigenti o Preposti del vostro studio");
		}

		public void SetIdDichiarazione( string Id)
		{
			for ( int i=0; i<this._Registro.Count; i++)
				Extract(i).SetIdDichiarazione(Id);
		}

		public string GetAiuto()
		{
			// The '\r' character concatenated between the parts separates the Dirigente definition
			// from the Preposto definition.
			return "Il DIRIGENTE è la persona che, in ragione delle competenze professionali e di "+
				"poteri gerarchici e funzionali adeguati alla natura dell’incarico conferitogli, attua le direttive del "+
				"datore di lavoro organizzando l’attività lavorativa e vigilando su di essa (art. 2 comma 1 lettera d " +
				"titolo I del D.Lgs. 81/2008)." +
				'\r'+
				"Il PREPOSTO è la persona che, in ragione delle competenze professionali e nei limiti di poteri gerarchici "+
				"e funzionali adeguati alla natura dell’incarico conferitogli, sovrintende alla attività lavorativa e garantisce "+
				"l’attuazione delle direttive ricevute, controllandone la corretta esecuzione da parte dei lavoratori ed esercitando "+
				"un funzionale potere di iniziativa (art. 2 comma 1 lettera e titolo I del D.Lgs. 81/2008.";
		}

		public void RemoveAt( int i)
		{
			_Registro.RemoveAt(i);
		}



		public int Count 
		{
			get
			{
				return _Registro.Count;
			}
		}
	}
}
