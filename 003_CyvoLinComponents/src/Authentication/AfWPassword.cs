/*
 * Stores a password as a random salt plus a SHA-256 hash of salt and password, both held as Base64
 * text. Create(password) salts and hashes a new password, Create(hash, salt) rebuilds one from
 * stored values, and IsEqual rehashes a candidate with the stored salt and compares the two
 * hashes.
 */
namespace CyvoLin.Components.Authentication
{
	using System;
	
	public class AfWPassword
	{
		private const int SALT_SIZE = 16;
		private const string HASH_ALGORITHM = "SHA256";

		public string PasswordHash { get; internal set; }
		public string Salt { get; internal set; }

		public static AfWPassword Create(string password)
		{
		    AfWPassword objPassword = new AfWPassword();
            objPassword.Salt = GenerateSalt();
		    // The salt must be set first because Hash reads it from the object.
		    objPassword.PasswordHash = Hash(password, objPassword.Salt);
            return objPassword;
		}

        public static AfWPassword Create(string hashedPassword, string salt)
        {
            AfWPassword objPassword = new AfWPassword();
            objPassword.Salt = salt;
            objPassword.PasswordHash = hashedPassword;
            return objPassword;
        }

        internal AfWPassword() { }

		public bool IsEqual(string password)
		{
		    return ((string.Compare(this.PasswordHash, Hash(password, this.Salt))) == 0);
		}

		public static string GenerateSalt()
		{
			// Sixteen random bytes give a 24-character Base64 salt.
			var buffer = new byte[SALT_SIZE];
			var rng = new System.Security.Cryptography.RNGCryptoServiceProvider();
			rng.GetBytes(buffer);	
			return Convert.ToBase64String(buffer);
		}

		public static string Hash(string password, string salt)
		{
			// ASCII encoding turns each non-ASCII character into '?' before hashing.
			byte[] plainTextBytes = System.Text.Encoding.ASCII.GetBytes(password);
			// A salt that is not valid Base64 throws FormatException here.
			byte[] saltBytes = Convert.FromBase64String(salt);

			byte[] buffer = new byte[saltBytes.Length + plainTextBytes.Length];

			System.Buffer.BlockCopy(saltBytes, 0, buffer, 0, saltBytes.Length);
			System.Buffer.BlockCopy(plainTextBytes, 0, buffer, saltBytes.Length, plainTextBytes.Length);

			var hashFunc = System.Security.Cryptography.HashAlgorithm.Create(HASH_ALGORITHM);
			return Convert.ToBase64String(hashFunc.ComputeHash(buffer));
		}


	}
}
