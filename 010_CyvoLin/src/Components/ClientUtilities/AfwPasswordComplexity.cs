/*
 * Holds one password policy, fixed by the constructor, and applies it three ways: as rule text for
 * display, as a generator of random passwords, and as a validator of a candidate password.
 * GeneratePassword decides how many characters each class gets, fills them from fixed alphabets
 * through NextRandom, then permutes the result with Shuffle. NextRandom draws from a single static
 * RandomNumberGenerator that every instance shares, and takes a lock around each draw. Validate
 * counts regex matches per character class against the same minimums the generator uses. The
 * complexity flag relaxes this to any three of the four classes.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace CyvoLin.Components.ClientUtilities
{
    public class AfwPasswordComplexity
    {
        /// <summary>
        /// Generated passwords draw characters only from these four alphabets, and pick each
        /// character by a uniform random index into the string.
        /// </summary>
        private static string PWORD_CHARS_LCASE = "abcdefgijkmnopqrstwxyz";
        private static string PWORD_CHARS_UCASE = "ABCDEFGHJKLMNPQRSTWXYZ";
        private static string PWORD_CHARS_NUMERIC = "0123456789";
        private static string PWORD_CHARS_SPECIAL = "!@#$%^&*?";
        /// <summary>
        /// Static, so all instances share one generator; NextRandom locks on it for every draw.
        /// </summary>
        private static readonly RandomNumberGenerator s_random = RandomNumberGenerator.Create();
                                
        public int NumUpperCase { get; private set; }
        public int NumLowerCase { get; private set; }
        public int NumNumeric { get; private set; }
        public int NumSymbol { get; private set; }
        public int MinLength { get; private set; }
        public int MaxLength { get; private set; }
        public int HistoryLength { get; private set; }
         /// <summary>
        /// Note that these variables are SECSEQ_DAYS_PRM_VAL/7, convert to weeks for display
        /// </summary>
        public int PasswordExpiryDays { get; private set; }
        public int ChangeDays { get; private set; }
        public int PasswordAttempts { get; private set; }
        public bool IsComplexity { get; private set; }
        public string LoginId { get; private set; }

        /// <summary>
        /// [a-z] and [A-Z] count ASCII letters only, so accented letters match neither class.
        /// </summary>
        private Regex rxLowerCase = new Regex("[a-z]");
        private Regex rxUpperCase = new Regex("[A-Z]");
        /// <summary>
        /// \d also matches digits from other scripts, since no RegexOptions.ECMAScript option is
        /// given.
        /// </summary>
        private Regex rxNumeric   = new Regex("\\d");
        /// <summary>
        /// \W matches any non-word character, so spaces and punctuation count as symbols, while the
        /// underscore is a word character and counts in no class.
        /// </summary>
        private Regex rxSymbols    = new Regex("\\W");

        public AfwPasswordComplexity(int numUpperCase, int numLowerCase, int numNumeric, int numSymbol, 
                                     int minLength, int maxLength, int historyLength, 
                                     int passwordExpiryDays, int passwordChangeDays, int passwordAttempts, string isComplexity, string loginId)
        {
            NumUpperCase = numUpperCase; NumLowerCase = numLowerCase; NumNumeric = numNumeric; NumSymbol = numSymbol;
            MinLength = minLength; MaxLength = maxLength; HistoryLength = historyLength;
            PasswordExpiryDays = passwordExpiryDays; ChangeDays = passwordChangeDays;
            PasswordAttempts = passwordAttempts;
            // Only "Y" or "y" turns complexity on and any other text gives false; a null argument
            // throws, because Equals is called on it.
            if (isComplexity.Equals("Y", StringComparison.CurrentCultureIgnoreCase))
                IsComplexity = true;
            else
                IsComplexity = false;

            LoginId = loginId;
        }

        /// <summary>
        /// Always starts with the login-id rule, and adds the length lines only for positive
        /// limits. In complexity mode it returns the fixed three-of-four list and omits per-class
        /// counts; otherwise it lists each class whose minimum is above zero. Example: MinLength 8,
        /// MaxLength 0, no complexity, NumUpperCase 1 and the other minimums 0 gives three lines.
        /// </summary>
        public string[] GetComplexityRulesText()
        {
            List <string>  rules = new List<string>();
            rules.Add("Must not contain the Login Id.");
            if (MinLength > 0) rules.Add(String.Format("Must be at least {0} characters in length.", MinLength));
            if (MaxLength > 0) rules.Add(String.Format("Maximum is {0} characters in length.", MaxLength));
            if (IsComplexity) // only return complexity stuff
            {
                rules.Add("Must have at least 3 of the 4 following groups:");
                rules.Add("Uppercase character.");
                rules.Add("Lowercase character.");
                rules.Add("Numeric character.");
                rules.Add("Symbol.");
                return rules.ToArray();
            }
            if (NumUpperCase > 0) rules.Add(String.Format("Must have at least {0} Uppercase character(s).", NumUpperCase));
            if (NumLowerCase > 0) rules.Add(String.Format("Must have at least {0} Lowercase character(s).", NumLowerCase));
            if (NumNumeric > 0) rules.Add(String.Format("Must have at least {0} Numeric character(s).", NumNumeric));
            if (NumSymbol > 0) rules.Add(String.Format("Must have at least {0} Symbol(s).", NumSymbol));

            return rules.ToArray();
        }

        /// <summary>
        /// Generates a password that follows the configured security rules.
        /// </summary>
        /// <returns></returns>
        public string GeneratePassword()
        {
            // The length is MinLength, raised to the sum of the class minimums when that sum is
            // larger, so the result is max(MinLength, sum) characters long.
            int length = MinLength;
            
            int minLen = NumLowerCase + NumNumeric + NumSymbol + NumUpperCase;
            if(minLen > MinLength)
            {
                length = minLen;
            }

            // Symbols get exactly their minimum and are taken out of both the length and the
            // running minimum. The random slack below then goes only to uppercase, numeric and
            // lowercase.
            int fixedSym = NumSymbol;
            length -= fixedSym;
            minLen -= fixedSym;

            // Uppercase gets its minimum plus NextRandom(slack), which is always below the slack
            // and is 0 when the slack is 0 or 1. minLen is then updated to hold the actual
            // uppercase count instead of the minimum.
            int fixedUC = NextRandom(length - minLen) + NumUpperCase;
            minLen = minLen - NumUpperCase + fixedUC;

            // Numerics get their minimum plus a random share of the slack that uppercase left, and
            // minLen is updated the same way.
            int fixedNum = NextRandom(length - minLen) + NumNumeric;
            minLen = minLen - NumNumeric + fixedNum;

            // Lowercase takes all remaining slack plus its own minimum. Example: MinLength 10 and
            // every minimum 1 gives length 9 and minLen 3 after symbols. An uppercase draw of 2
            // gives 3 uppercase and minLen 5, and a numeric draw of 1 gives 2 numerics and minLen
            // 6. Lowercase then gets 9 - 6 + 1 = 4, for 3 + 4 + 2 + 1 = 10 characters.
            int fixedLC = length - minLen + NumLowerCase;

            // Characters are appended grouped by class, so their order shows the class layout
            // until Shuffle runs; with MinLength 0 and all minimums 0 the builder stays empty.
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < fixedUC; i++)
            {
                sb.Append(PWORD_CHARS_UCASE[NextRandom(PWORD_CHARS_UCASE.Length)]);
            }
            for (int i = 0; i < fixedLC; i++)
            {
                sb.Append(PWORD_CHARS_LCASE[NextRandom(PWORD_CHARS_LCASE.Length)]);
            }
            for (int i = 0; i < fixedNum; i++)
            {
                sb.Append(PWORD_CHARS_NUMERIC[NextRandom(PWORD_CHARS_NUMERIC.Length)]);
            }
            for (int i = 0; i < fixedSym; i++)
            {
                sb.Append(PWORD_CHARS_SPECIAL[NextRandom(PWORD_CHARS_SPECIAL.Length)]);
            }

            // we don't want fixed part, so shuffle the chars
            Shuffle(sb);

            // ok, return the new password
            return sb.ToString();
        }

        /// <summary>
        /// An in-place shuffle of the StringBuilder.
        /// </summary>
        /// <param name="sb"></param>
        protected void Shuffle(StringBuilder sb)
        {
            // Each position, in order, is swapped with a position drawn from the whole builder,
            // possibly itself, so the length and the character counts never change.
            for (int i = 0; i < sb.Length; i++)
            {
                int j = NextRandom(sb.Length);
                char temp = sb[i];
                sb[i] = sb[j];
                sb[j] = temp;
            }
        }

        /// <summary>
        /// Returns a cryptographically strong random number from 0 up to, but not including, maxValue.
        /// </summary>
        /// <param name="maxValue"></param>
        /// <returns></returns>
        private static int NextRandom(int maxValue)
        {
            // Negative bounds throw, while 0 and 1 return 0 without drawing, which lets
            // GeneratePassword pass a slack of zero.
            if (maxValue < 0)
                throw new ArgumentOutOfRangeException("maxValue");
            if (maxValue <= 1)
                return 0;

            byte[] data = new byte[4];
            // limit is the largest multiple of maxValue that is not above uint.MaxValue, and draws
            // at or above it are redrawn so the modulo below is uniform. Example: maxValue 10
            // gives uint.MaxValue % 10 = 5 and a limit of 4294967290, so only the six highest
            // values are rejected.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxValue);
            uint value;
            do
            {
                // The lock serialises use of the shared static generator across threads.
                lock (s_random)
                {
                    s_random.GetBytes(data);
                }
                value = BitConverter.ToUInt32(data, 0);
            } while (value >= limit);

            return (int)(value % (uint)maxValue);
        }

        /// <summary>
        /// The login-id check runs first and ignores case through ToLower, so a password that
        /// contains the login id fails whatever its other content. Both strPW and LoginId must be
        /// non-null.
        /// </summary>
        public bool Validate(string strPW)
        {
            bool isValid = false;

            // cannot contain the user id!
            if (strPW.ToLower().Contains(this.LoginId.ToLower())) return isValid;

            if (this.IsComplexity)
            {
                // A class counts toward nGroups when its match count reaches its minimum, so a
                // class with minimum 0 always counts. Example: with all minimums 1, "abcDEF12"
                // meets three classes, which is enough if the length fits.
                int nGroups = 0;
                if (rxLowerCase.Matches(strPW).Count >= this.NumLowerCase) nGroups++;
                if (rxUpperCase.Matches(strPW).Count >= this.NumUpperCase) nGroups++;
                if (rxNumeric.Matches(strPW).Count >= this.NumNumeric) nGroups++;
                if (rxSymbols.Matches(strPW).Count >= this.NumSymbol) nGroups++;
                // nGroups > 2 means at least three of the four classes, and a MaxLength of 0 or
                // below means no upper bound, as in the other branch.
                isValid = strPW.Length >= this.MinLength 
                          && (this.MaxLength <= 0 || strPW.Length <= this.MaxLength)
                          && nGroups > 2;
            } else
            {

                // MaxLength is compared only when above 0, matching the rules text, which hides
                // the maximum when it is 0.
                isValid = strPW.Length >= this.MinLength
                        && (this.MaxLength <= 0 || strPW.Length <= this.MaxLength)
                        && rxLowerCase.Matches(strPW).Count >= this.NumLowerCase
                        && rxUpperCase.Matches(strPW).Count >= this.NumUpperCase
                        && rxNumeric.Matches(strPW).Count >= this.NumNumeric
                        && rxSymbols.Matches(strPW).Count >= this.NumSymbol;
            }

            return isValid;
        }
    }
}
