using System.Security.Cryptography;

namespace CyvoLin.Components.ProxyManager {

	/// <summary>
	/// Encrypts data for the current user or the machine, with the caller's entropy.
	/// </summary>
	public static class DPAPI {

		public enum Store { Machine, User }

		public static byte[] Encrypt(byte[] abyData, byte[] abyEntropy, Store eStore) {
			return ProtectedData.Protect(abyData, abyEntropy, Scope(eStore));
		}

		public static byte[] Decrypt(byte[] abyData, byte[] abyEntropy, Store eStore) {
			return ProtectedData.Unprotect(abyData, abyEntropy, Scope(eStore));
		}

		private static DataProtectionScope Scope(Store eStore) {
			return eStore == Store.User ? DataProtectionScope.CurrentUser : DataProtectionScope.LocalMachine;
		}
	}
}
