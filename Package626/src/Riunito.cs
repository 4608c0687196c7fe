/*
 * Holds one entry made of four descriptive strings and a quantity, keyed by IdRiunito and
 * IdDichiarazione. The parameterless constructor sets every string to "" and the quantity to 0.
 * SetRiunito replaces all values at once, SetIdRiunito and SetIdDichiarazione replace one id each,
 * and read-only properties give the values back.
 */
namespace Package626
{
    [System.Serializable]
    public class Riunito : Pacchetto
    {
        private string _IdRiunito;
        private string _IdDichiarazione;
        private string _Descrizione;
        private string _CEE;
        private string _Manutenzione;
        private string _Note;
        /// <summary>
        /// Exposed through the Quantita property, which is spelled without the accent.
        /// </summary>
        private int _Quantità;
        public Riunito()
        {
            _IdRiunito="";
            _IdDichiarazione="";
            _Descrizione="";
            _CEE="";
            _Manutenzione="";
            _Note="";
            _Quantità=0;
        }
        /// <summary>
        /// The quantity is the third argument even though it is the last field. Clone and
        /// SetRiunito follow this same order. A string in the int slot would not compile, but
        /// swapping Descrizione, CEE, Manutenzione or Note among themselves compiles silently.
        /// </summary>
        public Riunito(string IdRiunito, string IdDichiarazione, int Quantità, string Descrizione, string CEE, string Manutenzione, string Note)
        {
            _IdRiunito=IdRiunito;
            _IdDichiarazione=IdDichiarazione;
            _Descrizione=Descrizione;
            _CEE=CEE;
            _Manutenzione=Manutenzione;
            _Note=Note;
            _Quantità=Quantità;
        }
        public void SetRiunito(string IdRiunito, string IdDichiarazione, int Quantità, string Descrizione, string CEE, string Manutenzione, string Note)
        {
            _IdRiunito=IdRiunito;
            _IdDichiarazione=IdDichiarazione;
            _Descrizione=Descrizione;
            _CEE=CEE;
            _Manutenzione=Manutenzione;
            _Note=Note;
            _Quantità=Quantità;
        }
        /// <summary>
        /// Copies every field through the constructor. All fields are strings or an int, so the
        /// copy is fully independent, which Riuniti relies on when it clones on Add.
        /// </summary>
        public Riunito Clone()
        {
            return new Riunito(_IdRiunito, _IdDichiarazione, _Quantità, _Descrizione, _CEE, _Manutenzione, _Note);
        }
        public void SetIdRiunito(string Id)
        {
            _IdRiunito=Id;
        }
        /// <summary>
        /// Called by Riuniti.SetIdDichiarazione for each stored entry.
        /// </summary>
        public void SetIdDichiarazione(string Id)
        {
            _IdDichiarazione=Id;
        }
        public string IdRiunito
        {
            get
            {
                return _IdRiunito;
            }
        }
        public string IdDichiarazione
        {
            get
            {
                return _IdDichiarazione;
            }
        }
        public int Quantita
        {
            get
            {
                return _Quantità;
            }
        }
        public string Descrizione
        {
            get
            {
                return _Descrizione;
            }
        }
        public string CEE
        {
            get
            {
                return _CEE;
            }
        }
        public string Manutenzione
        {
            get
            {
                return _Manutenzione;
            }
        }
        public string Note
        {
            get
            {
                return _Note;
            }
        }
    }
}
