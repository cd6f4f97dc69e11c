/*
 * Runs a byte-wise Vigenère-style cipher over the values 1 to 255 with a fixed eight-byte key. The
 * string overload converts strings to byte arrays and back, one char per byte.
 */
using System;
using System.Text;

namespace CyvoLin.Components.Authentication
{
	public class Encryption
	{
		const int LEN_VIGENERE_TABLE = 256;
		const int LEN_ENCRYPT_KEY = 8;

		private byte[] abyVigenereTable = new byte[LEN_VIGENERE_TABLE];
		private byte[] abyKey = new byte[LEN_ENCRYPT_KEY];

		public Encryption()
		{
			//initialize the vigenere table
			for(int i = 0; i < LEN_VIGENERE_TABLE - 1; i++)
			{
				// The table maps i to i+1, so a lookup at any index n in 0..254 yields n+1.
				abyVigenereTable[i] = (byte)(i + 1);
			}
			abyVigenereTable[LEN_VIGENERE_TABLE - 1] = 0x00;

			//initialize the encryption key for WorkBench
			//this needs to match the encryption key used in all products that share credentials...
			abyKey[0] = (byte)'K';
			abyKey[1] = (byte)'E';
			abyKey[2] = (byte)'Y';
			abyKey[3] = (byte)'_';
			abyKey[4] = (byte)'H';
			abyKey[5] = (byte)'E';
			abyKey[6] = (byte)'R';
			abyKey[7] = (byte)'E';
		}

		public byte[] Encrypt(bool bIsEncrypt, byte[] abyInput)
		{
			uint dwOffsetMod;
			int  i;

			int iLen = abyInput.GetUpperBound(0) + 1;
			byte byInputBits, byKeyBits;

			byte[] abyOutput = new byte[iLen];

			for(i = 0; i < iLen; i++)
			{
				byInputBits = abyInput[i];
				// The key repeats every eight bytes.
				byKeyBits = this.abyKey[i % LEN_ENCRYPT_KEY];

				//compute the offset in the vigenere table based on the key and the current input character
				dwOffsetMod = (uint) byInputBits - 1;

				if(bIsEncrypt)
				{
					// Worked example with input 65 and key byte 75: encrypting gives 64+180=244
					// and output 245, and decrypting 245 gives 244+75=319, 319 mod 255=64, output
					// 65.
					dwOffsetMod += (255 - (uint) byKeyBits);
				}
				else
				{
					dwOffsetMod += (uint) byKeyBits;
				}
				
				// Taking mod 255 keeps the index in 0..254, so outputs stay in 1..255, and
				// decrypting undoes encrypting for inputs 1..255.
				abyOutput[i] = abyVigenereTable[dwOffsetMod % (LEN_VIGENERE_TABLE - 1)];
			}

			return abyOutput;
		}

		public string Encrypt(bool bIsEncrypt, string strInput)
		{
			byte[] abyInput = StrToByteArray(strInput);
			byte[] abyOutput = Encrypt(bIsEncrypt, abyInput);

			return ByteArrayToString(abyOutput);
		}

		public static byte[] StrToByteArray(string strInput)
		{
			int iLen = strInput.Length;
			byte[] abyOutput = new byte[iLen];

			for(int i = 0; i < iLen; i++)
			{
				if (strInput[i] == '\0')
					throw new Exception("Null byte encountered converting between string and byte array.");
				// The cast keeps only the low eight bits of each char.
				abyOutput[i] = (byte)strInput[i];
			}

			return abyOutput;
		}

		public static string ByteArrayToString(byte[] abyInput)
		{
			int iLen = abyInput.GetUpperBound(0) + 1;
			StringBuilder strOutput = new StringBuilder(iLen);

			for(int i = 0; i < iLen; i++)
			{
				if (abyInput[i] == '\0')
					throw new Exception("Null byte encountered converting between string and byte array");
				strOutput.Append((char)abyInput[i]);
			}

			return strOutput.ToString();
		}

	}
}
