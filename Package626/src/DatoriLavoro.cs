/*
 * Keeps the register of employers. Each added DatoreLavoro is stored as a copy, and any person
 * CompareTo finds already present is skipped. Extract returns the stored instance, so
 * SetIdDichiarazione and other edits made through it change the register. CheckToPrint throws when
 * no employer has been added, and GetAiuto returns a fixed help text.
 */
using System;
using System.Collections;

namespace Package626
{
	[Serializable]
	public class DatoriLavoro
	{
		private ArrayList _Registro;
		public DatoriLavoro()
		{
			this._Registro=new ArrayList();
		}
		public DatoreLavoro Extract(int i)
		{
			return (DatoreLavoro) _Registro[i];
		}
		/// <summary>
		/// Returns true for an empty register and false as soon as one stored entry matches.
		/// </summary>
		public bool CheckToAdd(DatoreLavoro A)
		{
			for(int i=0;i<this._Registro.Count;i++)
				if(Extract(i).CompareTo(A))
					return false;
			return true;
		}
		public void Add(DatoreLavoro S)
		{
			if(this.CheckToAdd(S))
				_Registro.Add(S.Clone());
		}
		/// <summary>
		/// Re-adds each entry through Add, copying it and running the duplicate check again.
		/// Entries made equal by edits through Extract collapse to one.
		/// </summary>
		public DatoriLavoro Clone()
		{
			DatoriLavoro Out=new DatoriLavoro();
			for(int i=0;i<this._Registro.Count;i++)
				Out.Add(this.Extract(i));
			return Out;
		}
		public void CheckToPrint()
		{
			if(this._Registro.Count==0)
				throw new Exception("non sono stati introdotti i datori di lavoro");
		}
		public void SetIdDichiarazione(string IdDichiarazione)
		{
			for(int i=0;i<this._Registro.Count;i++)
				this.Extract(i).SetIdDichiarazione(IdDichiarazione);
		}
		public string GetAiuto()
		{
			return "Ai sensi dell’art. 2 comma 1 lettera B titolo I del D.Lgs. 81/2008 il Datore di Lavoro è il soggetto titolare del rapporto di lavoro con il lavoratore o, comunque, il soggetto che, secondo il tipo e l'assetto dell'organizzazione nel cui ambito il lavoratore presta la propria attività, ha la responsabilità dell'organizzazione stessa o dell'unita' produttiva in quanto esercita i poteri decisionali e di spesa. Nelle pubbliche amministrazioni di cui all'articolo 1, comma 2, del decreto legislativo 30 marzo 2001, n. 165, per datore di lavoro si intende il dirigente al quale spettano i poteri di gestione, ovvero il funzionario non avente qualifica dirigenziale, nei soli casi in cui quest'ultimo sia preposto ad un ufficio avente autonomia gestionale, individuato dall'organo di vertice delle singole amministrazioni tenendo conto dell'ubicazione e dell'ambito funzionale degli uffici nei quali viene svolta l'attività, e dotato di autonomi poteri decisionali e di spesa. In caso di omessa individuazione, o di individuazione non conforme ai criteri sopra indicati, il datore di lavoro coincide con l'organo di vertice medesimo.";
		}

		/// <summary>
		/// Later entries shift down one index; an index outside 0..Count-1 throws.
		/// </summary>
		public void RemoveAt(int i)
		{
			this._Registro.RemoveAt(i);
		}

		public int Count
		{
			get{return this._Registro.Count;}
		}
	}
}
