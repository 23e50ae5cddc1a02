// Ersatz für die Hersteller-Bibliothek CM_AUX: nur die Teile, die BasicConnect aufruft.
namespace CM_AUX
{
    public static class Integer
    {
        /// <summary>Bytes in Big-Endian-Folge (höchstwertiges zuerst) zu einer Ganzzahl.</summary>
        public static int BigEndian_Byte_To_Integer(byte[] bytes)
        {
            int wert = 0;

            foreach (byte b in bytes)
                wert = (wert << 8) | b;

            return wert;
        }

        /// <summary>Ganzzahl zu 4 Bytes in Big-Endian-Folge.</summary>
        public static byte[] Integer_To_BigEndian_Byte(int wert)
        {
            return new byte[] { (byte)(wert >> 24), (byte)(wert >> 16), (byte)(wert >> 8), (byte)wert };
        }
    }
}
