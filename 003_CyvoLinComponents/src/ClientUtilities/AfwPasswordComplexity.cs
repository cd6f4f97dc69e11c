/*
 * Holds a password policy made of per-category minimum counts, length bounds and a complexity
 * flag. It turns the policy into rule text, checks passwords against it, and generates passwords
 * that satisfy it. GetComplexityRulesText and Validate branch on IsComplexity the same way: when
 * it is set, three of the four categories must be met; otherwise every count must be met.
 * GeneratePassword decides how many characters each category gets, fills them from the fixed pools
 * through NextRandom, then calls Shuffle so the categories are not left grouped.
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
        /// Generated characters come only from these pools, and every pool character matches the
        /// pattern Validate uses for that category, so a generated password has the counts it was
        /// built with.
        /// </summary>
        static String PWORD_CHARS_LCASE = "abcdefgijkmnopqrstwxyz";
        static String PWORD_CHARS_UCASE = "ABCDEFGHJKLMNPQRSTWXYZ";
        static String PWORD_CHARS_NUMERIC = "0123456789";
        static String PWORD_CHARS_SPECIAL = "!@#$%^&*?";
        /// <summary>
        /// These are set once in the constructor through the private setters. A count of 0 is met
        /// by any password, and a MaxLength of 0 or less means Validate applies no upper bound.
        /// </summary>
        public int NumUpperCase { get; private set; }
        public int NumLowerCase { get; private set; }
        public int NumNumeric { get; private set; }
        public int NumSymbol { get; private set; }
        public int MinLength { get; private set; }
        public int MaxLength { get; private set; }
        public int HistoryLength { get; private set; }
        public int PasswordExpiryDays { get; private set; }
        public int ChangeDays { get; private set; }
        public int PasswordAttempts { get; private set; }
        public bool IsComplexity { get; private set; }
        public string LoginId { get; private set; }


        /// <summary>
        /// [a-z] and [A-Z] match only ASCII letters. \W matches any non-word character, so spaces
        /// and punctuation count as symbols but an underscore does not.
        /// </summary>
        Regex rxLowerCase = new Regex("[a-z]");
        Regex rxUpperCase = new Regex("[A-Z]");
        Regex rxNumeric = new Regex(@"\d");
        Regex rxSymbols = new Regex(@"\W");

        public AfwPasswordComplexity(int numUpperCase, int numLowerCase, int numNumeric, int numSymbol, int minLength, int maxLength,
                                        int historyLength,int passwordExpiryDays,int passwordChangeDays, int passwordAttempts, string isComplexity, string loginId)
        {
            NumUpperCase = numUpperCase;
            NumLowerCase = numLowerCase;
            NumNumeric = numNumeric;
            NumSymbol = numSymbol;
            MinLength = minLength;
            MaxLength = maxLength;
            HistoryLength = historyLength;
            PasswordExpiryDays = passwordExpiryDays;
            ChangeDays = passwordChangeDays;
            PasswordAttempts = passwordAttempts;
            // Only "Y", in any case, selects complexity mode; every other value selects the rule
            // that every count must be met.
            if (isComplexity.Equals("Y",StringComparison.CurrentCultureIgnoreCase))
            {
                IsComplexity = true; 
            }
            else {
                IsComplexity = false;
            }
            LoginId = loginId;
            
        }

        /// <summary>
        /// The login-id line always comes first, followed by a line for each length bound above
        /// zero. The complexity branch then lists the four groups without counts, while the other
        /// branch adds a line only for each count above zero.
        /// </summary>
        public string[] GetComplexityRulesText()
        {
            List< string> arRuleText = new List<string>();
            arRuleText.Add("Must not contain the Login Id.");
            if (MinLength > 0)
                arRuleText.Add(String.Format("Must be at least {0} characters in length.", MinLength));
            if (MaxLength > 0)
                arRuleText.Add(string.Format("Maximum is {0} characters in length.", MaxLength));
            if (IsComplexity)
            {
                arRuleText.Add("Must have at least 3 of the 4 following groups:");
                arRuleText.Add("Uppercase character.");
                arRuleText.Add("Lowercase character.");
                arRuleText.Add("Numeric character.");
                arRuleText.Add("Symbol.");                
            }
            else
            { 
                if (NumUpperCase > 0)
                    arRuleText.Add(String.Format("Must have at least {0} Uppercase character(s).", NumUpperCase));
                if (NumLowerCase > 0)
                    arRuleText.Add(String.Format("Must have at least {0} Lowercase character(s).", NumLowerCase));
                if (NumNumeric>0)
                    arRuleText.Add(String.Format("Must have at least {0} Numeric character(s).", NumNumeric));
                if (NumSymbol > 0)
                    arRuleText.Add(String.Format("Must have at least {0} Symbol(s).", NumSymbol));          
            }
            return arRuleText.ToArray();
        }

        public string GeneratePassword()
        {
            int pwordLength = MinLength;
            RandomNumberGenerator rand = RandomNumberGenerator.Create();
            // This is the number of characters the counts require; when it exceeds MinLength, the
            // password grows to fit it. For example, MinLength 8 with one character of each
            // category gives lenUsed 4, pwordLength 8 and 4 free slots.
            int lenUsed = NumLowerCase+NumNumeric+NumSymbol+NumUpperCase;

            //If there are extra required chars, make the default length larger
            if (lenUsed > MinLength)
                pwordLength = lenUsed;

            //First the specials
            int numSpecials = NumSymbol;

            //Then the uppers
            int numUpper = NextRandom(rand, pwordLength - lenUsed) + NumUpperCase;
            // NextRandom(rand, n) returns 0 to n-1, so uppercase takes at most one less than the
            // free slots as extras, and lenUsed then swaps the required count for the actual one.
            // In the example, 2 extras give numUpper 3 and lenUsed 6.
            lenUsed = lenUsed - NumUpperCase + numUpper;

            //Now the numerics
            int numNumeric = NextRandom(rand, pwordLength - lenUsed) + NumNumeric;
            // In the example, NextRandom(rand, 2) yields 1 extra, which gives numNumeric 2 and
            // lenUsed 7.
            lenUsed = lenUsed - NumNumeric + numNumeric;

            //Now the remaining length is used for lowers
            int numLowers = (pwordLength - lenUsed) + NumLowerCase;

            // Lowercase takes every slot that is left and symbols never get extras, so the total
            // is always pwordLength: in the example, 3 + 2 + 2 + 1 = 8.
            StringBuilder pw = new StringBuilder();
            for (int i = 0; i < numUpper; i++)
            {
                pw.Append(PWORD_CHARS_UCASE[NextRandom(rand, PWORD_CHARS_UCASE.Length)]);
            }
            for (int i = 0; i < numLowers; i++)
            {
                pw.Append(PWORD_CHARS_LCASE[NextRandom(rand, PWORD_CHARS_LCASE.Length)]);
            }
            for (int i = 0; i < numNumeric; i++)
            {
                pw.Append(PWORD_CHARS_NUMERIC[NextRandom(rand, PWORD_CHARS_NUMERIC.Length)]);
            }
            for (int i = 0; i < numSpecials; i++)
            {
                pw.Append(PWORD_CHARS_SPECIAL[NextRandom(rand, PWORD_CHARS_SPECIAL.Length)]);
            }

            Shuffle(pw);

            return pw.ToString();
        }

        /// <summary>
        /// Swaps each position with one drawn from the whole buffer, which changes the order but
        /// not the length or the characters.
        /// </summary>
        protected void Shuffle(StringBuilder sb)
        {
            RandomNumberGenerator rand = RandomNumberGenerator.Create();
            for (int i = 0; i < sb.Length; i++)
            {
                int pos = NextRandom(rand, sb.Length);
                char temp = sb[i];
                sb[i] = sb[pos];
                sb[pos] = temp;
            }
        }

        /// <summary>
        /// Returns a uniform value from 0 to maxValue-1. A maxValue of 1 or less returns 0 without
        /// drawing, so zero free slots add no extras.
        /// </summary>
        private static int NextRandom(RandomNumberGenerator rand, int maxValue)
        {
            if (maxValue <= 1)
                return 0;

            byte[] buffer = new byte[4];
            // This is rejection sampling: limit is the largest multiple of maxValue that fits in a
            // uint, and draws at or above it are retried so every remainder is equally likely. For
            // example, maxValue 10 gives a limit of 4294967290.
            uint limit = uint.MaxValue - (uint.MaxValue % (uint)maxValue);
            uint value;
            do
            {
                rand.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            }
            while (value >= limit);

            return (int)(value % (uint)maxValue);
        }

        /// <summary>
        /// Return true if the given password meets the complexity rules
        /// </summary>
        public bool Validate(string strPW)
        {
            // The login-id check lowercases both strings and runs before any counting, so a
            // password that contains the id fails whatever else it satisfies.
            bool bResult = false;

            //BR 40167 - Cannot contain login ID;
            if (strPW.ToLower().Contains(LoginId.ToLower()))
                return bResult;

            //Go through and count each category and return false if any are out of bounds
            if (IsComplexity)
            {
                // A category counts as met when its matches reach the required count. For example,
                // with every count set to 1, "Abcdefg1" meets lowercase, uppercase and numeric, so
                // countOfRules reaches 3 and only the length bounds remain to check.
                int countOfRules = 0;
                if (rxLowerCase.Matches(strPW).Count >= NumLowerCase)
                    countOfRules++;
                if (rxUpperCase.Matches(strPW).Count >= NumUpperCase)
                    countOfRules++;
                if (rxNumeric.Matches(strPW).Count >= NumNumeric)
                    countOfRules++;
                if (rxSymbols.Matches(strPW).Count >= NumSymbol)
                    countOfRules++;

                bResult = strPW.Length >= MinLength && (MaxLength <= 0 || strPW.Length <= MaxLength) && countOfRules > 2;
                
            }
            else
            {
                bResult = strPW.Length >= MinLength && (MaxLength <= 0 || strPW.Length <= MaxLength) &&
                (rxLowerCase.Matches(strPW).Count >= NumLowerCase) &&
                (rxUpperCase.Matches(strPW).Count >= NumUpperCase) &&
                (rxNumeric.Matches(strPW).Count >= NumNumeric) &&
                (rxSymbols.Matches(strPW).Count >= NumSymbol);
            }

            return bResult;
        }

    }
}
