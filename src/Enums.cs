namespace KWL_45_MIVIREN
{
    public enum InitMessages
    {
        ConnectRechner = 0,
        ConnectGeräte = 1,
        StartUpDateien = 2,
        ArtikelGefunden = 3,
        ParameterEingelesen = 4,
    }

    public enum PlausibilitätsChecks
    {

        None = 0,											// Kein Check gemacht
        Ok = 1,												// Wert ok
        NumberOk = 2,										// Eingabe war ok
        Changed = 3,                                         // Wert wurde geändert
ERROR_MIN = -1,									// Wert kleiner als das Min
        ERROR_MAX = -2,									// Wert größer als das Max
        ERROR_FORMAT = -3,								// Ungültige Eingabe (Zahlenformat nicht ok)
        ERROR_MAC_LIST = -4,								// MAC-Adresse wurde nicht in der Liste gefunden
        ERROR_MAC_LOCAL = -5,								// Eigene MAC-Adresse wurde eingetragen
        ERROR_MAC_GROUP = -6,								// Gruppe konnte nicht gesetzt werden
        ERROR_SMARTDEVICE = -7,							// SmartDevice Auswahl auf falsche Booleans gesetzt
    }

    
    public enum ParameterChange
    {
        ModusChange,            // Modus-Nr wurde innerhalb eines Archivs verändert
        ArchivChange,           // ARchiv-Nr wurde geändert

        ACK50,                  // Antwort auf den Parameterwunsch erhalten
        ACK51,                  // Antwort auf den Änderungswunsch erhalten
    }

    public enum OperationMode
    {
        None,                   // Noch nichts eingelesen
        Read,                   // Parameter werden vom Gerät eingelesen
        Write,                  // Parameter werden ins Gerät geschrieben
    }
}
