/*
 * Runs three console demonstrations: a password is hashed, rebuilt from only its hash and salt,
 * and checked against two guesses; sample passwords are checked against a complexity policy; and a
 * fixed-width name record is split into its fields.
 */
using System;
using CyvoLin.Components.Authentication;
using CyvoLin.Components.ClientUtilities;
using CyvoLin.Components.ClientUtilities.Integration;

class Program
{
	static void Main()
	{
		AfWPassword oPw = AfWPassword.Create("Blue#Sky42");
		Console.WriteLine("hash {0} (salt {1})", oPw.PasswordHash, oPw.Salt);
		AfWPassword oStored = AfWPassword.Create(oPw.PasswordHash, oPw.Salt);
		Console.WriteLine("Blue#Sky42 matches: {0}, blue#sky42 matches: {1}", oStored.IsEqual("Blue#Sky42"), oStored.IsEqual("blue#sky42"));

		var oPolicy = new AfwPasswordComplexity(1, 1, 1, 1, 8, 16, 5, 90, 1, 3, "Y", "jsmith");
		Console.WriteLine(string.Join(Environment.NewLine, oPolicy.GetComplexityRulesText()));
		foreach (string s in new[] { "Blue#Sky42", "jsmith#Sky42", "short" })
			Console.WriteLine("{0}: {1}", s, oPolicy.Validate(s) ? "valid" : "rejected");

		// The record is one leading 'P', then the prefix in 8 characters, first name in 16, middle
		// name in 11, last name in 20, then the suffix: 59 characters, with JOHN at index 9.
		var oName = new NameInfo("P" + "MR".PadRight(8) + "JOHN".PadRight(16) + "Q".PadRight(11) + "PUBLIC".PadRight(20) + "JR.");
		Console.WriteLine("AL3 name: prefix '{0}', first '{1}', middle '{2}', last '{3}', suffix '{4}' -> {5}", oName.Prefix, oName.FirstName, oName.MidName, oName.LastName, oName.Suffix, oName.ConcatFields());
	}
}
