using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;

namespace CyvoLin.Components.Authentication
{
    /// <summary>
    /// Provides methods for hash password
    /// </summary>
    public class AfWPassword
    {
        /// <summary>
        /// 16 random bytes, kept as 24 Base64 characters.
        /// </summary>
        private const int SALT_SIZE = 16;
        /// <summary>
        /// Name passed to HashAlgorithm.Create. SHA256 yields 32 bytes, kept as 44 Base64
        /// characters. Changing it makes every stored hash stop matching.
        /// </summary>
        private const string HASH_ALGORITHM = "SHA256";

        /// <summary>
        /// Gets or sets password hashed value, hashed value encoding base64
        /// </summary>
        public string PasswordHash { get; internal set; }

        /// <summary>
        /// Gets or sets the salt value, encoded in Base64
        /// </summary>
        public string Salt { get; internal set; }

        /// <summary>
        /// Creates password object from the clear text password
        /// </summary>
        /// <param name="password">clear text password</param>
        /// <returns>PassWord object that contains the randomized salt value
        /// and the hashedPassword</returns>
        public static AfWPassword Create(string password)
        {
            AfWPassword afwPassword = new AfWPassword();
            // The salt must be set first because Hash decodes it.
            afwPassword.Salt = GenerateSalt();
            afwPassword.PasswordHash = Hash(password, afwPassword.Salt);
            return afwPassword;
        }

        /// <summary>
        /// Creates the passwordObject from the already exist salt and the hashed password
        /// </summary>
        /// <param name="hashedPassword">hashed password</param>
        /// <param name="salt">randomized salt value</param>
        /// <returns>the randomized and hashed password object</returns>
        public static AfWPassword Create(string hashedPassword, string salt)
        {
            // Values are stored as given. A salt that is not valid Base64 fails only later, when
            // IsEqual decodes it.
            AfWPassword afwPassword = new AfWPassword();
            afwPassword.Salt = salt;
            afwPassword.PasswordHash = hashedPassword;
            return afwPassword;
        }

        
        /// <summary>
        /// Internal, so other assemblies obtain instances only through Create.
        /// </summary>
        internal AfWPassword()
        {
        
        }
        /// <summary>
        /// Checks the hashed value of the password and the  hashed password </summary>
        /// <param name="password">Clear text password</param>
        /// <returns>True if both the values are same</returns>
        public bool  IsEqual(string password)
        {
            // Rehashes the candidate with the stored salt and compares the two Base64 strings. A
            // null password throws from the encoder.
            return (string.Compare(PasswordHash , Hash(password , Salt))==0 ) ;
        }

        /// <summary>
        /// Generates Signed Random value salt
        /// </summary>
        /// <returns>Randomly created salt value</returns>
        public static string GenerateSalt()
        {
            byte[] salt = new byte[SALT_SIZE];
            new RNGCryptoServiceProvider().GetBytes(salt);            
            return Convert.ToBase64String(salt);
        }

        /// <summary>
        /// Hashes the given string password </summary>
        /// <param name="password">password in Clear Text</param>
        /// <param name="salt">salt value, encoded in Base64</param>
        /// <returns>the hashed password</returns>
        public static string Hash(string password,string salt)
        {
            // Salt bytes go before password bytes. Changing this order or the encoding changes
            // every hash.
            byte[] pass = Encoding.ASCII.GetBytes(password);
            byte[] saltBytes = Convert.FromBase64String(salt);

            byte[] saltedPass = new byte[saltBytes.Length + pass.Length];
            Buffer.BlockCopy(saltBytes, 0, saltedPass, 0, saltBytes.Length);
            Buffer.BlockCopy(pass, 0, saltedPass, saltBytes.Length, pass.Length);
            HashAlgorithm hasher = HashAlgorithm.Create(HASH_ALGORITHM);
            return Convert.ToBase64String(hasher.ComputeHash(saltedPass));

        }
    }
}
