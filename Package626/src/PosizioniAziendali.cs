/*
 * Holds the registration numbers of one declaration as seven strings, all empty until set.
 * SetPosizioniAziendali overwrites all seven together, and Clone builds its copy through that same
 * setter. CheckToPrint runs before printing and stops at the first required value that is missing.
 */
using System;

namespace Package626
{
    /// <summary>
    /// The studio's registrations (CCIAA, Albo, INAIL, INPS, CCNL, ISTAT): one record per declaration.
    /// </summary>
    [Serializable]
    public class PosizioniAziendali : Pacchetto
    {
        private string _IdDichiarazione;
        private string _IscrizioneCCIAA;
        private string _IscrizioneAlboProf;
        private string _PosizioneINAIL;
        private string _PosizioneINPS;
        private string _CCNL;
        private string _CodiceIstat;
        public PosizioniAziendali()
        {
            _IdDichiarazione="";
            _IscrizioneCCIAA="";
            _IscrizioneAlboProf="";
            _PosizioneINAIL="";
            _PosizioneINPS="";
            _CCNL="";
            _CodiceIstat="";
        }
        /// <summary>
        /// The copy shares only immutable strings, so a later Set on either object leaves the other
        /// unchanged.
        /// </summary>
        public PosizioniAziendali Clone()
        {
            PosizioniAziendali P=new PosizioniAziendali();
            P.SetPosizioniAziendali(_IdDichiarazione, _IscrizioneCCIAA, _IscrizioneAlboProf, _PosizioneINAIL, _PosizioneINPS, _CCNL, _CodiceIstat);
            return P;
        }
        /// <summary>
        /// Every argument is stored as given; no value is trimmed or checked until CheckToPrint
        /// runs.
        /// </summary>
        public void SetPosizioniAziendali(string IdDichiarazione, string IscrizioneCCIAA, string IscrizioneAlboProf, string PosizioneINAIL, string PosizioneINPS, string CCNL, string CodiceIstat)
        {
            _IdDichiarazione=IdDichiarazione;
            _IscrizioneCCIAA=IscrizioneCCIAA;
            _IscrizioneAlboProf=IscrizioneAlboProf;
            _PosizioneINAIL=PosizioneINAIL;
            _PosizioneINPS=PosizioneINPS;
            _CCNL=CCNL;
            _CodiceIstat=CodiceIstat;
        }
        public void CheckToPrint()
        {
            // The checks run in the order Albo, INAIL, INPS, and only the first empty one is
            // reported. CCIAA, CCNL and CodiceIstat may stay empty. Only the exact empty string
            // fails the test: a null value is not equal to "" and passes.
            if (_IscrizioneAlboProf == "")  throw new Exception("non è stata introdotta l'Iscrizione all'Albo professionale in : " + "Dati Studio - Posizioni aziendali");
            if (_PosizioneINAIL == "")      throw new Exception("non è stata introdotta la Posizione INAIL in : " + "Dati Studio - Posizioni aziendali");
            if (_PosizioneINPS == "")       throw new Exception("non è stata introdotta la Posizione INPS in : " + "Dati Studio - Posizioni aziendali");
        }
        /// <summary>
        /// Changes only the declaration link and leaves the six registration values as they are.
        /// </summary>
        public void SetIdDichiarazione(string IdDichiarazione)
        {
            _IdDichiarazione=IdDichiarazione;
        }
        public string IdDichiarazione { get { return _IdDichiarazione; } }
        public string IscrizioneCCIAA { get { return _IscrizioneCCIAA; } }
        public string IscrizioneAlboProf { get { return _IscrizioneAlboProf; } }
        public string PosizioneINAIL { get { return _PosizioneINAIL; } }
        public string PosizioneINPS { get { return _PosizioneINPS; } }
        /// <summary>
        /// Exposes _CCNL under a different name than the field.
        /// </summary>
        public string CCNLText { get { return _CCNL; } }
        public string CodiceIstat { get { return _CodiceIstat; } }
    }
}
