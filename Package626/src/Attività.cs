using System;

namespace Package626
{
	/// <summary>
	/// An activity with its risks. TipRischi is copied on construction and by SetRischi, so later
	/// edits to the caller's object do not reach it. The getter returns the held instance.
	/// </summary>
	[Serializable]
	public class Attività:Pacchetto
	{
		private string _IdAttività;
		private string _VoceAttività;
		private string _Descrizione;
		private TipRischi _Rischi;
		public Attività():base()
		{
			_IdAttività="";
			_VoceAttività="";
			_Descrizione="";
			_Rischi= new TipRischi("");
		}
		public Attività(string IdAttività,string VoceAttività,string Descrizione,TipRischi T):base()
		{
			_IdAttività=IdAttività;
			_VoceAttività=VoceAttività;
			_Descrizione=Descrizione;
			_Rischi=T.Clone();
		}
		public void SetRischi(TipRischi T){_Rischi=T.Clone();}
		public void SetIdAttività(string IdAttività) {_IdAttività=IdAttività;}
		public Attività Clone()
		{
			return new Attività(_IdAttività,_VoceAttività,_Descrizione,_Rischi);
		}
		public string IdAttività{get{return this._IdAttività;}}
		public string VoceAttività{get{return this._VoceAttività;}}
		public string Descrizione{get{return this._Descrizione;}}
		public TipRischi TipRischi{get{return this._Rischi;}}
	}
}
