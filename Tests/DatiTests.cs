/*
 * Runs two xUnit tests, each on a fresh copy of the data folder made by Ambiente.NuoviDati, so
 * neither test sees the other's writes. The first saves, replaces and deletes a declaration and
 * re-reads the folder after each step with a new Dati626. The second checks that the reference
 * questions and activity types load with minimum counts and known values. It then checks that a
 * saved registration can be read back.
 */
using System;
using MotoreDati626;
using Package626;
using Xunit;

namespace Tests
{
    public class DatiTests
    {
        [Fact]
        public void DichiarazioneSalvataRilettaSostituitaEliminata()
        {
            string Cartella = Ambiente.NuoviDati();
            Dati626 D = new Dati626(Cartella);
            Dichiarazione C = new Dichiarazione();
            C.DatiSedeLegale.SetSedeLegale("", "", "STUDIO ROSSI", "", "", "", "", "", "", "", "", "", "", "", "", "", 0);
            D.AddPacchetto(C);
            // Saving gives the declaration a non-empty Id, and the same Id appears on its sede
            // legale data.
            Assert.NotEqual("", C.Id);
            Assert.Equal(C.Id, C.DatiSedeLegale.IdDichiarazione);

            // A separate Dati626 on the same folder reads back what D stored.
            Dichiarazioni L = new Dati626(Cartella).RequestPacchetto(new Dichiarazioni());
            Assert.Equal(1, L.Count);
            Assert.Equal("STUDIO ROSSI", L.Extract(0).DatiSedeLegale.StudioOdontoiatrico);

            // The second argument keeps the sede legale linked to C.Id. Saving C again then
            // replaces the stored declaration rather than adding one: after one more new
            // declaration the count is 2, not 3.
            C.DatiSedeLegale.SetSedeLegale("", C.Id, "STUDIO BIANCHI", "", "", "", "", "", "", "", "", "", "", "", "", "", 0);
            D.AddPacchetto(C);
            D.AddPacchetto(new Dichiarazione());
            L = new Dati626(Cartella).RequestPacchetto(new Dichiarazioni());
            Assert.Equal(2, L.Count);
            Assert.Equal("STUDIO BIANCHI", L.Extract(0).DatiSedeLegale.StudioOdontoiatrico);

            D.DelPacchetto(C);
            L = new Dati626(Cartella).RequestPacchetto(new Dichiarazioni());
            Assert.Equal(1, L.Count);
            // Only the declaration added afterwards remains.
            Assert.NotEqual(C.Id, L.Extract(0).Id);
        }

        [Fact]
        public void DatiDiRiferimentoERegistrazione()
        {
            string Cartella = Ambiente.NuoviDati();
            Dati626 D = new Dati626(Cartella);
            Assert.True(D.RequestPacchetto(new DomandeAT()).Count >= 3);
            Assert.True(D.RequestPacchetto(new DomandeAm()).CountAree >= 2);
            Assert.True(D.RequestPacchetto(new DomandeRI()).Count >= 3);
            Assert.True(D.RequestPacchetto(new DomandeDoc()).Count >= 3);
            // PS1 and AI1 are question keys looked up in the shipped data. Their help text and G
            // value are expected exactly.
            Assert.Equal("Il contenuto minimo è fissato dal D.M. 388/2003.", D.RequestPacchetto(new DomandePS()).Extract("PS1").Aiuto);
            Assert.Equal(4, D.RequestPacchetto(new DomandeAI()).Extract("AI1").G);

            // The cast picks the TipologieAttività overload. The call returns a filled list even
            // though the argument is null.
            TipologieAttività T = D.RequestPacchetto((TipologieAttività)null);
            Assert.True(T.Count >= 2);
            TipAttività A = T.Extract(0);
            Assert.True(A.Rischi.CountMacroAree >= 2);
            Assert.True(A.Rischi.Extract(0).Prevenzioni.Extract(0).DPI.Count > 0);

            // A fresh data folder has an empty licence until a registration is saved.
            Assert.Equal("", D.RequestPacchetto(new Registrazione()).Licenza);
            D.AddPacchetto(new Registrazione("STUDIO", "", "", "", "", "RM", "", "", "", "", "CF", "PI", "", "X"));
            Assert.Equal("STUDIO", new Dati626(Cartella).RequestPacchetto(new Registrazione()).StudioOdontoiatrico);
        }
    }
}
