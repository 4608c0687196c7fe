/*
 * Keeps the prescribed actions for each risk, one entry per risk id. An Adempimento built from a
 * RispostaRI takes the risk id, declaration id and risk text from it and derives a timing label.
 * Its action text is left empty until SetTesto fills it. Adempimenti.Add merges entries by risk
 * id, and CheckToPrint refuses output while any entry still lacks its text.
 */
using System;
using System.Collections;
namespace Package626
{
	[Serializable]
	public class Adempimenti:Pacchetto
	{
		private ArrayList _Registro;
		public Adempimenti()
		{
			this._Registro=new ArrayList();
		}
		/// <summary>
		/// On a miss, Extract(string) returns a fresh empty Adempimento, so an empty IdRischio on
		/// BUF means "not present" and A is appended as a copy. On a hit, only Tempistica is
		/// overwritten and the stored Testo is kept.
		/// </summary>
		public void Add(Adempimento A)
		{
			Adempimento BUF=this.Extract(A.IdRischio);
			if(BUF.IdRischio=="")
				this._Registro.Add(A.Clone());
			else
				BUF.SetTempistica(A.Tempistica);
		}
		/// <summary>
		/// An empty register passes; the first entry with empty Testo stops the check, with its
		/// risk text in the message.
		/// </summary>
		public void CheckToPrint()
		{
			for(int i=0;i<this._Registro.Count;i++)
				if(this.Extract(i).Testo=="")
					throw new Exception("non sono state introdotte le prescrizioni per il rischio - "+this.Extract(i).RischioTXT);
		}
		public Adempimento Extract(int i)
		{
			return (Adempimento) this._Registro[i];
		}
		public Adempimenti Clone()
		{
			Adempimenti Out=new Adempimenti();
			for(int i=0;i<this._Registro.Count;i++)
				Out.Add(this.Extract(i));
			return Out;
		}
		/// <summary>
		/// The object returned on a miss is not in the register, so changes made to it are lost.
		/// </summary>
		public Adempimento Extract(string s)
		{
			for(int i=0;i<this._Registro.Count;i++)
				if(this.Extract(i).IdRischio==s)
					return this.Extract(i);
			return new Adempimento();
		}
		/// <summary>
		/// Stops after the first match, which is enough because Add keeps one entry per non-empty
		/// risk id.
		/// </summary>
		public void Remove(string s)
		{
			for(int i=0;i<this._Registro.Count;i++)
				if(this.Extract(i).IdRischio==s)
				{
					this._Registro.RemoveAt(i);
					break;
				}
		}
		public void SetIdDichiarazione(string Id)
		{
			for(int i=0;i<this._Registro.Count;i++)
				this.Extract(i).SetIdDichiarazione(Id);
		}
		public int Count
		{
			get{return this._Registro.Count;}
		}
	}
		[Serializable]
		public class Adempimento:Pacchetto
		{
			private string _IdRischio;
			private string _IdDichiarazione;
			private string _Testo;
			private string _Rischio;
			private string _Tempistica;
		public Adempimento():base() 
		{
			this._IdRischio="";
			this._IdDichiarazione="";
			this._Testo="";
			this._Rischio="";
			this._Tempistica="";
		}
		public Adempimento(RispostaRI R):base()
		{
			this._IdRischio=R.IdRisposta;
			this._IdDichiarazione=R.IdDichiarazione;
			this._Testo="";
			this._Rischio=R.Testo;
			// Any value other than "A", "B" or "C", including lower case or empty, falls through
			// to the immediate timing.
			if(R.I=="A")
				this._Tempistica="Dilazionabili (Monitoraggio entro 12 Mesi)";
			else if(R.I=="B")
				this._Tempistica="A breve-medio termine (interventi entro 6-9 mesi)";
			else if(R.I=="C")
				this._Tempistica="Urgenti (interventi entro 3-6 mesi)";
			else
				this._Tempistica="Immediati (interventi immediati)";
		}
		public Adempimento(string IdRischio,string IdDichiarazione,string Testo,string RischioTXT,string Tempistica):base()
		{
			this._IdRischio=IdRischio;
			this._IdDichiarazione=IdDichiarazione;
			this._Testo=Testo;
			this._Rischio=RischioTXT;
			this._Tempistica=Tempistica;
		}
		public void SetAdempimento(string IdRischio,string IdDichiarazione,string Testo,string RischioTXT,string Tempistica)
			{
				_IdRischio=IdRischio;
				_IdDichiarazione=IdDichiarazione;
				_Rischio=RischioTXT;
				_Testo=Testo;
				_Tempistica=Tempistica;
			}
			public void SetIdDichiarazione(string IdDichiarazione){_IdDichiarazione=IdDichiarazione;}
			public void SetTempistica(string Tempistica){_Tempistica=Tempistica;}
			public void SetTesto(string Testo){_Testo=Testo;}
			public Adempimento Clone()
			{
				return new Adempimento(_IdRischio,_IdDichiarazione,_Testo,_Rischio,_Tempistica);
			}
			public string IdRischio{get{return this._IdRischio;}}
			public string IdDichiarazione{get{return this._IdDichiarazione;}}
			public string Testo{get{return this._Testo;}}
			public string RischioTXT{get{return this._Rischio;}}
			public string Tempistica{get{return this._Tempistica;}}
		}
}
