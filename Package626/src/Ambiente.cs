/*
 * Pairs an id and a name with one Attività. That Attività is copied on construction and by
 * SetAttività, so the caller's object stays separate. The getter returns the held copy, and Clone
 * copies it again.
 */
using System;

namespace Package626
{
	[Serializable]
	public class Ambiente:Pacchetto
	{
		private string _IdAmbiente;
		private string _NomeAmbiente;
		private Attività _Registro;
		public Ambiente():base()
		{
			_IdAmbiente="";
			_NomeAmbiente="";
			_Registro=new Attività();
		}
		public Ambiente(string IdTipAmbiente,string NomeAmbiente,Attività T):base()
		{
			_IdAmbiente=IdTipAmbiente;
			_NomeAmbiente=NomeAmbiente;
			_Registro=T.Clone();
		}
		public void SetAttività(Attività T){_Registro=T.Clone();}
		public void SetIdAmbiente(string IdFase){_IdAmbiente=IdFase;}
		public Ambiente Clone()
		{
			return new Ambiente(_IdAmbiente,_NomeAmbiente,_Registro);
		}
		public string IdAmbiente{get{return this._IdAmbiente;}}
		public string NomeAmbiente{get{return this._NomeAmbiente;}}
		public Attività Attività{get{return this._Registro;}}
	}
}
