using System;
using System.Collections.Generic;

namespace KWL_45_MIVIREN
{
    /*
     *  Telegrammaufbau des Bedienteils (ohne Port und ohne Oberfläche, damit die Tests ihn prüfen können):
     *  Byte 0 = Länge des ganzen Telegramms, Byte 1 = Befehl, dann die Daten,
     *  letztes Byte = Summe aller Bytes davor (mod 256). Anfragen und Antworten sind gleich aufgebaut.
     */
    partial class VirtualCOM
    {
        // Kleinste Antwort: Länge, Befehl, Adresse, ID/Status, Checksumme (die Auswertungen lesen Byte 3)
        internal const int ANTWORT_MIN_LAENGE = 5;

        // Summe der ersten 'anzahl' Bytes mod 256
        internal static byte Checksumme(byte[] telegramm, int anzahl)
        {
            int summe = 0;
            for (int i = 0; i < anzahl; i++)
            {
                summe += telegramm[i];
            }
            return (byte)(summe % 256);
        }

        internal static bool Checksumme_Pruefen(byte[] telegramm)
        {
            return telegramm[telegramm.Length - 1] == Checksumme(telegramm, telegramm.Length - 1);
        }

        // Anfrage: [Länge, Befehl, Daten..., Checksumme]
        internal static byte[] Telegramm_Erstellen(byte befehl, params byte[] daten)
        {
            byte[] telegramm = new byte[daten.Length + 3];
            telegramm[0] = (byte)telegramm.Length;
            telegramm[1] = befehl;
            Array.Copy(daten, 0, telegramm, 2, daten.Length);
            telegramm[telegramm.Length - 1] = Checksumme(telegramm, telegramm.Length - 1);
            return telegramm;
        }

        /*
         *  Sammelt die empfangenen Bytes zu ganzen Telegrammen (Länge steht in Byte 0).
         *  Ein Telegramm kann über mehrere Lesevorgänge verteilt sein, ein Lesevorgang mehrere Telegramme enthalten.
         *  Die Checksumme wird hier nicht geprüft: das machen die Auswertungen (mit Meldung im Log).
         */
        internal class Empfangspuffer
        {
            private readonly List<byte> Puffer = new List<byte>();

            internal List<byte[]> Hinzufuegen(byte[] daten, int anzahl)
            {
                List<byte[]> telegramme = new List<byte[]>();

                for (int i = 0; i < anzahl; i++)
                {
                    Puffer.Add(daten[i]);
                }

                while (Puffer.Count > 0)
                {
                    int laenge = Puffer[0];

                    // Kein gültiger Telegrammanfang: Byte verwerfen und neu aufsetzen.
                    if (laenge < ANTWORT_MIN_LAENGE)
                    {
                        Puffer.RemoveAt(0);
                        continue;
                    }

                    // Telegramm noch unvollständig: Rest kommt mit dem nächsten Lesevorgang.
                    if (Puffer.Count < laenge)
                    {
                        break;
                    }

                    telegramme.Add(Puffer.GetRange(0, laenge).ToArray());
                    Puffer.RemoveRange(0, laenge);
                }

                return telegramme;
            }

            internal void Leeren()
            {
                Puffer.Clear();
            }
        }
    }
}
