/*
 * Holds a single contract string, empty by default; Clone returns a new instance carrying the same
 * value.
 */
using System;

namespace Package626
{
	[Serializable]
	public class CCNL:Pacchetto
	{
		private string _Contratto;
		public CCNL():base()
		{
			this._Contratto="";
		}
		public CCNL(string Contratto):base()
		{
			this._Contratto=Contratto;	
		}
		public CCNL Clone()
		{
			return new CCNL(this._Contratto);
		}

		public string Contratto{get{return this._Contratto;}}
	}
}
