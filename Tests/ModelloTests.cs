/*
 * Tests the declaration model directly, with no windows involved. The first tests cover licence
 * validation and the first missing field in the registered office. The middle test covers grouping
 * risks by macro area and merging their preventions. The last tests cover a filled-in declaration
 * through cloning, binary serialization and the section-by-section print check. The helpers
 * Rischio and Compilata build the shared inputs, so each test starts from the same known data.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Package626;
using Xunit;

namespace Tests
{
    public class ModelloTests
    {
        [Fact]
        public void LicenzaCheNonCorrispondeNonValidaERegistraZero()
        {
            // The registration data and the key passed later are fixed strings that do not match
            // each other, so the program must not be allowed to run either before or after the key
            // is set.
            Registrazione R = new Registrazione("STUDIO ROSSI", "VIA ROMA", "1", "00100", "ROMA", "RM", "06", "06", "333", "a@b.it", "RSSMRA", "0123", "", "ABCDEF");
            Assert.False(R.CanRun);
            // A key that does not match is still stored, but as "0", and CanRun stays false.
            R.SetLicenza("ABCDEF");
            Assert.Equal("0", R.Licenza);
            Assert.False(R.CanRun);
        }

        [Fact]
        public void SedeLegaleSiFermaAlPrimoCampoVuoto()
        {
            // The fourth argument, which Compilata fills with "VIA ROMA", is left empty here, so
            // the check reports the Indirizzo first even though other fields are empty too.
            SedeLegale S = new SedeLegale("", "", "STUDIO ROSSI", "", "1", "00100", "ROMA", "RM", "06", "06", "333", "a@b.it", "RSSMRA", "0123", "", "", 1990);
            Exception e = Assert.Throws<Exception>(() => S.CheckToPrint());
            Assert.Equal("non è stato introdotto l'Indirizzo in : Dati Studio - Sede Legale", e.Message);
        }
    
        /// <summary>
        /// Builds a risk with one prevention per name given, each carrying a single DPI named "DPI
        /// " plus that name. For example, the names "Guanti" and "Contenitori" give two
        /// preventions, with DPI "DPI Guanti" and "DPI Contenitori".
        /// </summary>
        static TipRischio Rischio(string id, string area, string voce, params string[] prevenzioni)
        {
            TipPrevenzioni P = new TipPrevenzioni();
            foreach (string p in prevenzioni)
            {
                TipologieDPI D = new TipologieDPI();
                D.Add(new TipologiaDPI("", "DPI " + p));
                P.Add(new TipPrevenzione("", p, D));
            }
            return new TipRischio(id, area, "", voce, P);
        }

        [Fact]
        public void RischiPerMacroAreaEPrevenzioniSenzaDoppioni()
        {
            TipRischi R = new TipRischi("");
            R.Add(Rischio("1", "Biologico", "Puntura", "Guanti", "Contenitori"));
            R.Add(Rischio("2", "Chimico", "Vapori", "Aerazione"));
            // Risks 1 and 3 share "Biologico", so three risks yield only two macro areas, listed
            // in the order they first appear.
            R.Add(Rischio("3", "Biologico", "Schizzi", "Guanti", "Occhiali"));

            Assert.Equal(2, R.CountMacroAree);
            Assert.Equal("Biologico", R.ExtractMacroArea(0));
            Assert.Equal("Chimico", R.ExtractMacroArea(1));
            TipRischi B = R.ExtractMacroArea("Biologico");
            Assert.Equal(2, B.Count);
            // The area subset keeps insertion order: risk 1 at index 0 and risk 3 ("Schizzi") at
            // index 1.
            Assert.Equal("Schizzi", B.Extract(1).VoceRischio);

            // Both biological risks bring "Guanti", so the merged list keeps the first occurrence
            // and drops the repeat. That leaves Guanti, Contenitori, Occhiali, and one DPI for
            // each of the three.
            TipPrevenzioni P = B.ExtractPrev();
            Assert.Equal(new[] { "Guanti", "Contenitori", "Occhiali" }, new[] { P.Extract(0).VocePrevenzione, P.Extract(1).VocePrevenzione, P.Extract(2).VocePrevenzione });
            Assert.Equal(3, P.ExtractDPI().Count);
        }

        /// <summary>
        /// Fills the registered office, one injury-register entry and the doctor, but leaves the
        /// company positions and the operating office empty. The ordered-check test depends on that
        /// gap.
        /// </summary>
        static Dichiarazione Compilata()
        {
            Dichiarazione D = new Dichiarazione();
            D.DatiSedeLegale.SetSedeLegale("", "", "STUDIO ROSSI", "VIA ROMA", "1", "00100", "ROMA", "RM", "06", "06", "333", "a@b.it", "RSSMRA", "0123", "", "", 1990);
            VoceRGInfortuni V = new VoceRGInfortuni();
            V.SetVoceRGInfortuni("1", "", new DateTime(2020, 3, 4), "Assistente", "Taglio", "Mano", "Ferita", 3, "", "Guanti");
            D.DatiRGInfortuni.Add(V);
            D.DatiMedico.SetMedico("", "Bianchi", "Anna", "2019", "Roma", new DateTime(1970, 1, 2), "", "", true, false);
            return D;
        }

        [Fact]
        public void DichiarazioneSopravviveAlSalvataggioEAlClone()
        {
            Dichiarazione D = Compilata();
            // The Id is set before cloning, and the assertion shows it reached the injury entry
            // carried into the clone.
            D.SetId("7");
            Dichiarazione C = D.Clone();
            Assert.Equal("7", C.DatiRGInfortuni.Extract(0).IdDichiarazione);

            MemoryStream M = new MemoryStream();
            new BinaryFormatter().Serialize(M, C);
            // The stream is rewound after writing, otherwise Deserialize would start reading at
            // its end.
            M.Position = 0;
            Dichiarazione L = (Dichiarazione)new BinaryFormatter().Deserialize(M);
            Assert.Equal("STUDIO ROSSI", L.DatiSedeLegale.StudioOdontoiatrico);
            Assert.Equal("Taglio", L.DatiRGInfortuni.Extract(0).Accadimento);
            Assert.Equal("Bianchi", L.DatiMedico.Cognome);
        }

        [Fact]
        public void DichiarazioneControllaLeSezioniInOrdine()
        {
            Dichiarazione D = Compilata();
            // The first failure reported belongs to the company positions, so the check stops at
            // the first incomplete section.
            Exception e = Assert.Throws<Exception>(() => D.CheckToPrint());
            Assert.Equal("non è stata introdotta l'Iscrizione all'Albo professionale in : Dati Studio - Posizioni aziendali", e.Message);
            // Once the positions are filled in, the next section in order, the operating office,
            // is the one that fails.
            D.DatiPosizioniAziendali.SetPosizioniAziendali("", "", "123", "INAIL1", "INPS1", "", "");
            e = Assert.Throws<Exception>(() => D.CheckToPrint());
            Assert.Equal("non è stato introdotto l'Indirizzo in : Dati Studio - Sede Operativa", e.Message);
        }
    }
}
