/*
 * Shared constants and byte helpers: integer result codes, log label strings, a byte-sum checksum
 * check, a file-name builder, and big- and little-endian read/write of 16- and 32-bit values in
 * byte arrays. verifyChecksum reads its stored total through GetDWordHL. The helpers do no bounds
 * checks, so positions too close to the array end throw.
 */
using System.Collections.Generic;

namespace WSPWG4CommonResources
{
   public static class Utility
   {
       /// <summary>
       /// Success is zero and every error code below it is negative. -33 and -43 to -49 cover
       /// conversion and seed-key checks; -100 onward covers the other failures.
       /// </summary>
       public const int SUCCESS = +0;

       public const int CID_CONV_ERROR = -33;
       public const int SIZE_MSG_SEED_KEY_NOT_VALID = -43;
       public const int SEED_KEY_CRC32_NOT_VALID = -44;
       public const int SEED_KEY_PROTOCOL_NOT_VALID = -45;
       public const int SEED_KEY_FUNCION_NOT_VALID = -46;
       public const int SEED_KEY_SEARCH_KEY_ERROR = -47;
       public const int SEED_KEY_CRYPT_NOT_VALID_IN = -48;
       public const int SEED_KEY_CRYPT_NOT_VALID_OUT = -49;

       public const int NOSN = -100;
       public const int INVALID_SIGN = -101;
       public const int INVALID_SESSION = -102;          // Sessione client non valida o scaduta.
       public const int PARAMETERS_MISSING = -103;       // parametri del web method mancanti.
       public const int INTERNAL_EXCEPTION = -104;       // Eccezione del sistema.
       public const int NOT_FOUND = -105;                // File in web non trovato. RESTORE_IMPOSSIBLE, MBASECPID_UNKNOWN, MONO_NO_BASE, MULTI_NO_BASE_1/2/3/4/5,REAR_END_1/2.
       public const int ZIP_NOT_VALID = -106;            // ZIP non valido.
       public const int ERROR_UNZIPPING = -107;          // Errore durante unzip.
       public const int UPD_LOCKED = -108;               // Programazione centralina bloccata.
       public const int PRT_NOT_AUTHORIZED = -109;       // KESS non autorizzato ad accedere al prt.
       public const int CKS_FUNCTION_NOT_FOUND = -110;   // funcione checksum non trovata.
       public const int VAGFILEERROR = -111;             // VAGFILE eror;
       public const int PATCH_FUNCTION_NOT_FOUND = -112; // Patch not found;
       public const int FILENAME_NOT_VALID = -113;       // i nomi dei file .ori deco .upd non sono congruenti;

        /// <summary>
        /// Fixed label strings used when writing log entries.
        /// </summary>
        public const string LOG_CRT_SRV_NAME = "webservice";
        public const string LOG_CATEGORY = "KESS3";
        public const string LOG_ERR_CODE_ERROR = "ERROR";
        public const string LOG_ERR_CODE_SUCCESS = "SUCCESS";
        public const string LOG_ERR_CODE_INFO = "INFO";

       /// <summary>
       /// Null input, or input of four bytes or fewer, returns false.
       /// </summary>
       public static bool verifyChecksum(byte[] arr)
       {
           ulong checksum;

           bool verified = false;
           if (arr != null && arr.Length > 4)
           {
               checksum = 0;
               // Adds every byte except the last four, which hold the stored total.
               for (int i = 0; i < (arr.Length - 4); i++)
               {
                   checksum += arr[i];
               }
               // The trailer is read with its first byte most significant. For {1,2,3,0,0,0,6} the
               // sum is 6 and the trailer is 0x00000006, so the result is true.
               verified = (GetDWordHL(arr, (ulong)arr.Length - 4) == checksum); //BIG ENDIAN XXHH; little endian HHXX
           }
           return (verified);
       }

       public static string ComposePrtName(string p)
       {
           // Left-pads with zeros and keeps the last four characters: "7" gives "PK0007.prt" and
           // "123456" gives "PK3456.prt". Null concatenates as empty, giving "PK0000.prt".
           string prt_serial_str = ("0000" + p);
           prt_serial_str = prt_serial_str.Substring(prt_serial_str.Length - 4);
           return string.Format("PK{0}.prt", prt_serial_str);
       }

       #region DecodeInt32

       /// <summary>
       /// Reads buff[pos..pos+3] with the first byte highest: {12,34,56,78} in hex gives
       /// 0x12345678.
       /// </summary>
       public static ulong GetDWordHL(byte[] buff, ulong pos)
       {
           byte x;
           ulong get_val = 0;
           for (x = 0; x < 4; x++)
           {
               get_val <<= 8;
               get_val |= buff[pos++];
           }
           return (get_val);
       }

       /// <summary>
       /// Starts at pos+3 and walks back, so the first byte is lowest: the same bytes give
       /// 0x78563412.
       /// </summary>
       public static ulong GetDWordLH(byte[] buff, ulong pos)
       {
           byte x;
           ulong get_val = 0;
           pos += 3;
           for (x = 0; x < 4; x++)
           {
               get_val <<= 8;
               get_val |= buff[pos--];
           }
           return (get_val);
       }

       /// <summary>
       /// Writes bits 31..0, highest byte first; bits above 32 are dropped by the byte casts.
       /// </summary>
       public static void SetDWordHL(byte[] buff, ulong pos, ulong val)
       {
           buff[pos++] = (byte)(val >> 24);
           buff[pos++] = (byte)(val >> 16);
           buff[pos++] = (byte)(val >> 8);
           buff[pos++] = (byte)(val);
       }

       /// <summary>
       /// Writes the lowest byte first: 0x12345678 becomes 78 56 34 12.
       /// </summary>
       public static void SetDWordLH(byte[] buff, ulong pos, ulong val)
       {
           buff[pos++] = (byte)(val);
           buff[pos++] = (byte)(val >> 8);
           buff[pos++] = (byte)(val >> 16);
           buff[pos++] = (byte)(val >> 24);
       }

       #endregion

       #region DecodeInt16
       /// <summary>
       /// Reads two bytes high first: {AB,CD} in hex gives 0xABCD.
       /// </summary>
       public static ushort GetWordHL(byte[] buff, ulong pos)
       {
           byte x;
           ushort get_val = 0;
           for (x = 0; x < 2; x++)
           {
               get_val <<= 8;
               get_val |= buff[pos++];
           }
           return (get_val);

       }

       /// <summary>
       /// Starts at pos+1 and walks back, so {AB,CD} gives 0xCDAB.
       /// </summary>
       public static ushort GetWordLH(byte[] buff, ulong pos)
       {
           byte x;
           ushort get_val = 0;
           pos++;
           for (x = 0; x < 2; x++)
           {
               get_val <<= 8;
               get_val |= buff[pos--];
           }
           return (get_val);
       }

       /// <summary>
       /// Only the low 16 bits of val are written.
       /// </summary>
       public static void SetWordHL(byte[] buff, ulong pos, ulong val)
       {
           buff[pos++] = (byte)(val >> 8);
           buff[pos++] = (byte)(val >> 0);
       }

       public static void SetWordLH(byte[] buff, ulong pos, ulong val)
       {
           buff[pos++] = (byte)(val >> 0);
           buff[pos++] = (byte)(val >> 8);
       } 	
	   #endregion

        //STRESSTEST RANGE
        public static List<string> STRESSTEST_SERIALS = new List<string>() { "0400A5TEST01", "0400A5TEST02",
                                                                             "0400A5TEST03", "0400A5TEST04",
                                                                             "0400A5TEST05", "0400A5TEST06",
                                                                             "0400A5TEST07", "0400A5TEST08",
                                                                             "0400A5TEST09", "0400A5TEST10"};

                                                                                        

   }
}
