/*
 * Follows the same pattern for AddettoPS entries. The register holds copies and rejects a person
 * already present by CompareTo. Extract returns the stored instances, so edits made through them
 * persist. CheckToPrint throws when nothing has been added, and the GetAiuto methods return fixed
 * help text.
 */
using System;

namespace Package626
{
	[Serializable]
	public class AddettiPS
	{
		private System.Collections.ArrayList _Registro;
		public AddettiPS()
		{
			this._Registro=new System.Collections.ArrayList();
		}
		public AddettoPS Extract(int i)
		{
			return (AddettoPS) _Registro[i];
		}
		public void Add(AddettoPS S)
		{
			// A duplicate is dropped without error. For example, re-adding the same surname, name,
			// birth date and birthplace with a different Formazione leaves Count unchanged.
			if(this.CheckToAdd(S))
				_Registro.Add(S.Clone());
		}
		/// <summary>
		/// Re-adds every entry through Add, so the copy holds fresh clones that have passed the
		/// duplicate check again.
		/// </summary>
		public AddettiPS Clone()
		{
			AddettiPS Out=new AddettiPS();
			for(int i=0;i<this._Registro.Count;i++)
				Out.Add(this.Extract(i));
			return Out;
		}
		public void CheckToPrint()
		{
			if(this._Registro.Count==0)
				throw new Exception("non sono stati introdotti gli addetti primo soccorso");
		}
		public bool CheckToAdd(AddettoPS A)
		{
			for(int i=0;i<this._Registro.Count;i++)
				if(Extract(i).CompareTo(A))
					return false;
			return true;
		}
		public void SetIdDichiarazione(string Id)
		{
			for(int i=0;i<this._Registro.Count;i++)
				this.Extract(i).SetIdDichiarazione(Id);
		}
		public string GetAiuto()
		{
			return "Il Datore di Lavoro deve designare preventivamente i lavoratori incaricati dell’attuazione delle misure di primo soccorso e di gestione dell’emergenza affidando i compiti a degli addetti in ragione delle capacità e delle condizioni in rapporto alla loro salute e alla sicurezza. (per maggiori informazioni si rimanda al D.Lgs. 81/08 art. 18 comma 1 lettere b e c relativo agli obblighi del datore di lavoro e del dirigente).";
		}
		public string GetAiuto2()
		{
			return "indicare il corso frequentato dall’addetto al primo soccorso, luogo e data di rilascio dell’attestato";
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
