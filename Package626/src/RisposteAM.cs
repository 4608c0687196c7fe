using System;
namespace Package626 {
	[System.Serializable]
   public class RisposteAM:Pacchetto{
     private System.Collections.ArrayList _Registro;
     public RisposteAM(){
        _Registro=new System.Collections.ArrayList();
     }

     /// <summary>
     /// Stores the result of D.Clone(), not D itself.
     /// </summary>
     public void Add(RispostaAM D){
       //aggiunta risposta
       _Registro.Add(D.Clone());
     }

     public RispostaAM Extract(int i){
       return (RispostaAM)_Registro[i];
     }
     public void RemoveA(){
       for(int i=0;i<this._Registro.Count;i++){
          if(Extract(i).I=="A"){
            //da rimuovere!!
            this._Registro.RemoveAt(i);
            // Steps back because RemoveAt shifts later entries down; with two "A" entries in a row
            // the second would otherwise be skipped.
            i=i-1;
          }
       }
     }
     public RispostaAM Extract(string s){
       for(int i=0;i<this._Registro.Count;i++){
          if(Extract(i).IdRisposta==s){
            //ha trovato la risposta
            return Extract(i);
          }
       }
       // When no IdRisposta matches, a new RispostaAM is returned instead of null.
       return new RispostaAM();
     }
     public void SetIdDichiarazione(string Id){
       //imposta lo stesso idDichiarazione
       for(int c=0;c<_Registro.Count;c++){
         // Extract returns the stored entry itself, so the change applies to the entries in the
         // list.
         this.Extract(c).SetIdDichiarazione(Id);
       }
     }
     public RisposteAM GetInadempimenti(){
        RisposteAM T = new RisposteAM();
        for(int c=0;c<_Registro.Count;c++){
           if(this.Extract(c).Esito=="NO"){
             // Add clones again, so the result holds its own copies.
             T.Add(this.Extract(c));
           }
        }
        return T;
     }
     public RisposteAM GetAdempimenti(){
        RisposteAM T = new RisposteAM();
        for(int c=0;c<_Registro.Count;c++){
           if(this.Extract(c).Esito=="SI"){
             T.Add(this.Extract(c));
           }
        }
        return T;
     }
     public void Order(){
       //ordinamento
       RispostaAM T;
       for(int c=0;c<_Registro.Count;c++){
         for(int d=0;d<_Registro.Count;d++){
		   // Ends with the largest PXG first: for PXG values 1,2 the pair swaps at c=1, d=0,
		   // giving 2,1.
		   if(this.Extract(c).PXG>this.Extract(d).PXG){
		     //esegue lo scambio
		     T=this.Extract(c);
		     this._Registro[c]=this._Registro[d];
		     this._Registro[d]=T;
		   }
		 }
       }
     }
     public RisposteAM Clone(){
       RisposteAM D = new RisposteAM();
       for(int c=0;c<this._Registro.Count;c++){
         D.Add(this.Extract(c));
       }
       return D;
     }
     public int Count{
       get{
         return _Registro.Count;
       }
     }
   }
}
