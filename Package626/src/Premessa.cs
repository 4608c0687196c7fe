namespace Package626
{
	using System;
	/// <summary>
	/// The preface of the declaration: a text like Testi, stored on its own in Premessa.txt.
	/// </summary>
	[Serializable]
	public class Premessa : Testi
	{
		public Premessa() : base() {}
		public Premessa( string Testo ) : base( Testo ) {}
	}
}
