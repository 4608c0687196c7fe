/*
 * Keeps a register of AddettoAI entries with no duplicate persons. Each added entry is stored as a
 * copy, so later edits to the caller's object do not reach the register. Add silently skips a
 * person that CheckToAdd finds already present. Extract returns the stored instance, so changes
 * made through it, such as SetIdDichiarazione, persist. CheckToPrint throws when the register is
 * empty.
 */
using System;

namespace Package626
{
	[Serializable]
	public class AddettiAI
	{
		private System.Collections.ArrayList _Registro;
		public AddettiAI()
		{
			this._Registro=new System.Collections.ArrayList();
		}
		/// <summary>
		/// Returns the held object, not a copy; an index outside 0..Count-1 makes ArrayList throw
		/// ArgumentOutOfRangeException.
		/// </summary>
		public AddettoAI Extract(int i)
		{
			return (AddettoAI) _Registro[i];
		}
		public void Add(AddettoAI S)
		{
			if(this.CheckToAdd(S))
				_Registro.Add(S.Clone());
		}
		public string GetAiuto1()
		{
			return "Il Datore di Lavoro deve designare preventivamente i lavoratori incaricati dell’attuazione delle misure di prevenzione incendi e lotta antincendio, di evacuazione dei luoghi di lavoro in caso di pericolo grave e immediato, di salvataggio e, comunque, di gestione dell’emergenza affidando i compiti a degli addetti in ragione delle capacità e delle condizioni in rapporto alla loro salute e alla sicurezza. (per maggiori informazioni si rimanda al D.Lgs. 81/08 art. 18 comma 1 lettere b e c relativo agli obblighi del datore di lavoro e del dirigente).";
		}
		public string GetAiuto2()
		{
			return "indicare il corso frequentato dall’addetto antincedio, luogo e data di rilascio dell’attestato.";
		}
		public void SetIdDichiarazione(string Id)
		{
			for(int i=0;i<this._Registro.Count;i++)
				this.Extract(i).SetIdDichiarazione(Id);
		}
		public void CheckToPrint()
		{
			if(this._Registro.Count==0)
				throw new Exception("non sono stati introdotti gli addetti antincendio");
		}
		public bool CheckToAdd(AddettoAI A)
		{
			for(int i=0;i<this._Registro.Count;i++)
				if(Extract(i).CompareTo(A))
					return false;
			return true;
		}
		/// <summary>
		/// Goes through Add, so each entry is copied and the duplicate check runs again.
		/// </summary>
		public AddettiAI Clone()
		{
			AddettiAI Out=new AddettiAI();
			for(int i=0;i<this._Registro.Count;i++)
				Out.Add(this.Extract(i));
			return Out;
		}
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
