/*
 * Applies a reversible byte-wise substitution cipher with a repeating eight-byte key, and converts
 * between strings and byte arrays at one char per byte. The string overload of Encrypt converts
 * the text with StrToByteArray, transforms the bytes with the byte overload, then converts them
 * back with ByteArrayToString. Both converters reject zero, which the cipher never outputs for
 * inputs 1 to 255.
 */
using System;
using System.Text;
using System.Security.Cryptography;


namespace CyvoLin.Components.Authentication
{
public class Encryption
{

    /// <summary>
    /// Every lookup is taken modulo 255, and entry i holds i + 1, so cipher output always falls in
    /// 1 to 255.
    /// </summary>
    const int LEN_VIGENERE_TABLE = 256;
    const int LEN_ENCRYPT_KEY = 8;
    byte[] abyVigenereTable = new byte[LEN_VIGENERE_TABLE];
    byte[] abyKey = new byte[LEN_ENCRYPT_KEY];

    public Encryption()
    {
        // Initialize Vigenere table for 255-byte character set.
        for (int i = 0; i < (LEN_VIGENERE_TABLE - 1); i++)
            abyVigenereTable[i] = (byte)(i + 1);
        // 0 is reserved for null-terminator.
        abyVigenereTable[LEN_VIGENERE_TABLE - 1] = 0;

        // Initialize encryption key.
        abyKey[0] = (byte)'K';
        abyKey[1] = (byte)'E';
        abyKey[2] = (byte)'Y';
        abyKey[3] = (byte)'_';
        abyKey[4] = (byte)'H';
        abyKey[5] = (byte)'E';
        abyKey[6] = (byte)'R';
        abyKey[7] = (byte)'E';
    } // end of Encryption() constructor.


	public byte[] Encrypt(bool bIsEncrypt, byte[] abyInput)
	{
		uint uiKeyTableOffset;
		int ui;
		int nLen = abyInput.GetUpperBound(0) + 1;
		byte byInput, byKey;
		byte[] abyOutput = new byte[nLen];

		for ( ui = 0; ui < nLen; ui++)
		{
			byInput = abyInput[ui];
			// The key repeats every eight bytes, so position 9 uses key byte 1.
			byKey = abyKey[ ui % LEN_ENCRYPT_KEY];

			// Encryption yields ((input - 1 - key) mod 255) + 1 and decryption ((input - 1 + key)
			// mod 255) + 1, so each undoes the other. Example with key byte 10: encrypting 65
			// gives 64 + 245 = 309, 309 % 255 = 54, table[54] = 55; decrypting 55 gives 54 + 10 =
			// 64, table[64] = 65.
			uiKeyTableOffset = (uint)(byInput - 1);
			if (bIsEncrypt)
				uiKeyTableOffset += (uint)((LEN_VIGENERE_TABLE - 1) - byKey);
			else
				uiKeyTableOffset += byKey;

			abyOutput[ui] = abyVigenereTable[uiKeyTableOffset % (LEN_VIGENERE_TABLE - 1)];
		}

		return abyOutput;
	} // end of Encrypt(byte[])

	public string Encrypt(bool bIsEncrypt, string strInput)
	{
		byte[] abyInput = Encryption.StrToByteArray(strInput);
		byte[] abyOutput = Encrypt(bIsEncrypt, abyInput);
		return Encryption.ByteArrayToString(abyOutput);
	} // end of Encrypt(string)


    /// <summary>
    /// Each char is cast to a byte, keeping only its low eight bits, so only chars 1 to 255 survive
    /// a round trip unchanged; a null char throws.
    /// </summary>
    public static byte[] StrToByteArray(string strInput)
    {
        int nLen = strInput.Length;
        byte[] abyOutput = new byte[nLen];

        for (int ui = 0; ui < nLen; ui++)
        {
            if (strInput[ui] == '\0')
            {
                // Cannot be null - row has been corrupted.
                throw new Exception("Null byte encountered converting between string and byte array.");
            }
            abyOutput[ui] = (byte)strInput[ui];
        }

        return abyOutput;
    } // end of StrToByteArray(string)

    public static string ByteArrayToString(byte[] abyInput)
    {
        int nLen = abyInput.GetUpperBound(0) + 1;
        StringBuilder strOutput = new StringBuilder(nLen);

        for (int ui = 0; ui < nLen; ui++)
        {
            if (abyInput[ui] == 0)
            {
                // Cannot be null - row has been corrupted.
                throw new Exception("Null byte encountered converting between string and byte array");
            }
            strOutput.Append((char)abyInput[ui]);
        }

        return strOutput.ToString();
    } // end of ByteArrayToString(byte[])

} // end of Encryption class.
}
