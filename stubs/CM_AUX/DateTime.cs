// Ersatz für die Hersteller-Bibliothek CM_AUX: nur die Teile, die BasicConnect aufruft.
namespace CM_AUX
{
    public static class DateTime
    {
        /// <summary>
        /// Zeitstempel "yyyy-MM-dd  HH:mm:ss" (Datum und Uhrzeit durch zwei Leerzeichen getrennt),
        /// mit Millisekunden bzw. ohne Datum, wenn gewünscht.
        /// </summary>
        public static string TimeStamp(bool Millisekunden, bool NurUhrzeit)
        {
            System.DateTime jetzt = System.DateTime.Now;
            string zeit = jetzt.ToString(Millisekunden ? "HH:mm:ss.fff" : "HH:mm:ss");

            return NurUhrzeit ? zeit : jetzt.ToString("yyyy-MM-dd") + "  " + zeit;
        }
    }
}
