/*
 * Tests the telegram helpers of VirtualCOM without a port: the layout built by
 * Telegramm_Erstellen, the way Empfangspuffer reassembles split and combined reads, and that the
 * buffer passes on telegrams with a wrong checksum, which Checksumme_Pruefen then rejects.
 */
using Xunit;

namespace KWL_45_MIVIREN.Tests
{
    public class VirtualCOMTelegrammTests
    {
        // Antwort auf "Lesen": [9, 50, Adresse, ID, Wert, Werk, Min, Max, Checksumme]
        private static readonly byte[] LeseAntwort = { 9, 50, 17, 13, 40, 30, 0, 200, (9 + 50 + 17 + 13 + 40 + 30 + 0 + 200) % 256 };
        // Antwort auf "Schreiben": [6, 51, Adresse, ID, Wert, Checksumme]
        private static readonly byte[] SchreibAntwort = { 6, 51, 17, 13, 40, (6 + 51 + 17 + 13 + 40) % 256 };

        [Fact]
        public void Anfrage_hat_Laenge_vorne_und_Checksumme_hinten()
        {
            // Three data bytes give length 6. The checksum is 6 + 50 + 200 + 250 + 7 = 513, and
            // 513 mod 256 = 1, so the last byte is 1.
            byte[] t = VirtualCOM.Telegramm_Erstellen(50, 200, 250, 7);

            Assert.Equal(t.Length, t[0]);
            Assert.Equal(50, t[1]);
            Assert.Equal(new byte[] { 200, 250, 7 }, t[2..^1]);
            Assert.Equal((byte)((t[0] + t[1] + t[2] + t[3] + t[4]) % 256), t[^1]);
        }

        [Fact]
        public void Geteiltes_Telegramm_erst_nach_dem_zweiten_Teil()
        {
            var puffer = new VirtualCOM.Empfangspuffer();

            // The first byte announces 9 bytes but only 4 have arrived, so nothing is returned and
            // the 4 bytes stay in the buffer.
            Assert.Empty(puffer.Hinzufuegen(LeseAntwort[..4], 4));
            var telegramme = puffer.Hinzufuegen(LeseAntwort[4..], 5);

            Assert.Equal(LeseAntwort, Assert.Single(telegramme));
        }

        [Fact]
        public void Zwei_Telegramme_in_einem_Lesevorgang()
        {
            var puffer = new VirtualCOM.Empfangspuffer();
            byte[] daten = [.. LeseAntwort, .. SchreibAntwort, 0];   // 0: nur gelesene Anzahl zählt

            // The count argument limits what is added, so the trailing 0 never reaches the buffer.
            var telegramme = puffer.Hinzufuegen(daten, daten.Length - 1);

            Assert.Equal(2, telegramme.Count);
            Assert.Equal(LeseAntwort, telegramme[0]);
            Assert.Equal(SchreibAntwort, telegramme[1]);
        }

        [Fact]
        public void Falsche_Checksumme_wird_trotzdem_weitergegeben()
        {
            // Die Auswertungen in Parameter.cs prüfen die Checksumme selbst und melden den Fehler im Log.
            var puffer = new VirtualCOM.Empfangspuffer();
            byte[] falsch = (byte[])LeseAntwort.Clone();
            // The checksum of LeseAntwort is 359 mod 256 = 103, so this makes it 104.
            falsch[^1]++;

            Assert.Equal(falsch, Assert.Single(puffer.Hinzufuegen(falsch, falsch.Length)));
            Assert.False(VirtualCOM.Checksumme_Pruefen(falsch));
            Assert.True(VirtualCOM.Checksumme_Pruefen(LeseAntwort));
        }
    }
}
