/*
 * Defines shared notification vocabulary: string event names, bit masks of named parts for each
 * entity kind, and a builder for the argument keys an event carries. Each mask class gives its
 * parts powers of two, so several parts fit in one integer, with None as zero and All covering
 * every named bit. EventArgBuilder matches event names against string literals rather than these
 * constants, so its cases and the NotificationType values must agree character for character.
 */
using System;
using System.Collections.Specialized;

namespace CyvoLin.Components.WorkstationCoordinator.Notification
{
	/// <summary>
	/// Event names are plain strings, and the constructor is internal, so code outside this
	/// assembly reaches the values only through the class name.
	/// </summary>
	public class NotificationType
	{
		/// <summary>
		/// Fire the event to all browsers without any argument set.
		/// </summary>
		public const String FIRE_ALL = "FIRE_ALL";

		/// <summary>
		/// Settings have been loaded
		/// </summary>
		public const String SETTINGS_LOADED = "SETTINGS_LOADED";

		/// <summary>
		/// Settings have changed (for instance, from the Options screen)
		/// </summary>
		public const String CHANGE_SETTINGS = "CHANGE_SETTINGS";
		
		/// <summary>
		/// User has signed out
		/// </summary>
		public const String SIGN_OUT = "SIGN_OUT";

		/// <summary>
		/// Must stay equal to the "NAVIGATE" literal in EventArgBuilder, which adds URL, BROWSERID
		/// and PAGELOADID keys for it.
		/// </summary>
		public const String NAVIGATE = "NAVIGATE";

		/// <summary>
		/// Refresh yourself
		/// </summary>
		public const String REFRESH = "REFRESH";

		/// <summary>
		/// No case in EventArgBuilder handles this name, so its collection holds only CALLER and
		/// PARTSMASK, as for every name except the five handled there.
		/// </summary>
		public const String REFRESH_MENU = "REFRESH_MENU";

		public const String CHANGE_USER = "CHANGE_USER";

		/// <summary>
		/// Matches the "CHANGE_CUSTOMER" case in EventArgBuilder, which adds a CUSTID key.
		/// </summary>
		public const String CHANGE_CUSTOMER = "CHANGE_CUSTOMER";

		public const String CHANGE_FAXPROFILE = "CHANGE_FAXPROFILE";

		public const String CHANGE_BANK = "CHANGE_BANK";

		public const String CHANGE_BROKER = "CHANGE_BROKER";

		public const String CHANGE_COMPANY = "CHANGE_COMPANY";

		public const String CHANGE_EMPLOYEE = "CHANGE_EMPLOYEE";

		public const String CHANGE_VENDOR = "CHANGE_VENDOR";

		public const String CHANGE_FINANCIAL = "CHANGE_FINANCIAL";

		public const String CHANGE_SALES = "CHANGE_SALES";

		/// <summary>
		/// EventArgBuilder gives this name CUSTID, POLID and ENDEFFDATE keys.
		/// </summary>
		public const String CHANGE_POLICY = "CHANGE_POLICY";

		public const String CHANGE_USEROPTIONS = "CHANGE_USEROPTIONS";

		public const String CHANGE_TRUST_TRANSFER = "CHANGE_TRUST_TRANSFER";

		/// <summary>
		/// EventArgBuilder gives this name POLID and ENDEFFDATE keys but no CUSTID.
		/// </summary>
		public const String SAVE_POLICY = "SAVE_POLICY";

		public const String CHANGE_COLORS = "CHANGE_COLORS";

		public const String CHANGE_REPORT = "CHANGE_REPORT";

		public const String SHOW_NOTES = "SHOW_NOTES";

		public const String CHANGE_LOGO = "CHANGE_LOGO";

		public const String NEW_CUSTID = "NEW_CUSTID";

		public const String NEW_CLAIMID = "NEW_CLAIMID";

		public const String STICKY_PERSONAL = "STICKY_PERSONAL";

		public const String STICKY_CUSTOMER = "STICKY_CUSTOMER";

		public const String ALERTS = "ALERTS";

		public const String UPDATE_CLAIM = "UPDATE_CLAIM";

		/// <summary>
		/// Reload the Browser Page and all tabs.
		/// </summary>
		public const String RELOAD_TABS = "RELOAD_TABS";

		public const String SR_DISTGROUP = "SR_DISTGROUP";

		public const String SR_STATUS = "SR_STATUS";
		
        public const String SR_STATUS_CANCEL = "SR_STATUS_CANCEL";

		public const String FRAME_CLOSED = "FRAME_CLOSED";

		public const String ACTIVATE_SINGLETON = "ACTIVATE_SINGLETON";

		public const String UPDATE_SPS = "UPDATE_SPS";

		public const String PRINT_DISTRIBUTED = "PRINT_DISTRIBUTED";

		public const String FEDERATED_REAUTH = "FEDERATED_REAUTH";

		public const String FEDERATED_REAUTH_RECEIVED = "FEDERATED_REAUTH_RECEIVED";

		public const String CLASSIC_REAUTH_RECEIVED = "CLASSIC_REAUTH_RECEIVED";

		public const String SMARTFLOW_STEPCOMPLETE = "SMARTFLOW_STEPCOMPLETE";

		public const String DISTJOB_NOTIFY = "DISTJOB_NOTIFY";

		internal NotificationType()
		{
		}
	}//NotificationType

	/// <summary>
	/// Every member except None and All is a distinct power of two, so parts combine with bitwise
	/// OR, e.g. Notes | Alerts = 2 | 16 = 18.
	/// </summary>
	public class UserParts
	{
		public const int None				= 0;
		public const int Suspense			= 1;
		public const int Notes				= 2;
		public const int SuspendedBillings	= 4;
		public const int RatingVendor		= 8;
		public const int Alerts				= 16;
		public const int Documents			= 32;
		public const int Cases				= 64;
		public const int Reports			= 128;
		public const int Renewals			= 256;
		public const int PrevailNetwork		= 512;
		/// <summary>
		/// UserOptions is bit 15; bits 10 to 14 have no named part.
		/// </summary>
		public const int UserOptions		= 32768;
		/// <summary>
		/// 65535 sets bits 0 to 15, which covers every named part, UserOptions included.
		/// </summary>
		public const int All				= 65535;

		internal UserParts()
		{
		}
	}//UserParts

	/// <summary>
	/// Uses bits 0 to 22 plus bit 30, more than 16 bits, so its All is wider than the other masks.
	/// </summary>
	public class CustomerParts
	{
		public const int None				= 0;
		public const int Policies			= 1;
		public const int Activity			= 2;
		public const int Claims				= 4;
		public const int AgedAR				= 8;
		public const int Register			= 16;
		public const int Binders			= 32;
		public const int Certs				= 64;
		public const int Notes				= 128;
		public const int Payments			= 256;
		public const int Profile			= 512;
		public const int XDates				= 1024;
		public const int Suspense			= 2048;
		public const int Statements			= 4096;
		public const int Submissions		= 8192;
		public const int ChangeRequests		= 16384;
		public const int SubCustomers		= 32768;
		public const int EPI				= 65536;
		public const int Invoices			= 131072;
		public const int Documents			= 262144;
		public const int Cases				= 524288;
		public const int CompanyAP			= 1048576;
		public const int PrevailNetwork		= 2097152;
		public const int EmployeeAssignment = 4194304;
		/// <summary>
		/// 1073741824 is bit 30; bits 23 to 29 have no named part.
		/// </summary>
		public const int UserOptions		= 1073741824;
		/// <summary>
		/// 2147483647 is int.MaxValue, every bit except the sign bit.
		/// </summary>
		public const int All				= 2147483647;

		internal CustomerParts()
		{
		}
	}//CustomerParts
	
	/// <summary>
	/// Same 16-bit layout as UserParts: sections in the low bits, UserOptions at 32768 and All at
	/// 65535.
	/// </summary>
	public class BankParts
	{
		public const int None				= 0;
		public const int Register			= 1;
		public const int Deposits			= 2;
		public const int Statements			= 4;
		public const int RecurringChecks	= 8;
		public const int Documents			= 16;
		public const int Activity			= 32;
		public const int Notes				= 64;
		public const int Suspense			= 128;
		public const int UserOptions		= 32768;
		public const int All				= 65535;

		internal BankParts()
		{
		}
	}//BankParts

	/// <summary>
	/// Bits 0 to 6 name sections, but the same value means a different part in each class (2 is
	/// Deposits for banks, ARActivity here), so a mask makes sense only with its own entity kind.
	/// </summary>
	public class BrokerParts
	{
		public const int None				= 0;
		public const int Register			= 1;
		public const int ARActivity			= 2;
		public const int Charts				= 4;
		public const int Documents			= 8;
		public const int Activity			= 16;
		public const int Notes				= 32;
		public const int Suspense			= 64;
		public const int UserOptions		= 32768;
		public const int All				= 65535;

		internal BrokerParts()
		{
		}
	}//BrokerParts
	
	public class CompanyParts
	{
		public const int None				= 0;
		public const int Register			= 1;
		public const int Suspense			= 2;
		public const int Charts				= 4;
		public const int Documents			= 8;
		public const int Activity			= 16;
		public const int Notes				= 32;
		public const int UserOptions		= 32768;
		public const int All				= 65535;

		internal CompanyParts()
		{
		}
	}//CompanyParts

	/// <summary>
	/// Same names and values as CompanyParts.
	/// </summary>
	public class EmployeeParts
	{
		public const int None				= 0;
		public const int Register			= 1;
		public const int Suspense			= 2;
		public const int Charts				= 4;
		public const int Documents			= 8;
		public const int Activity			= 16;
		public const int Notes				= 32;
		public const int UserOptions		= 32768;
		public const int All				= 65535;

		internal EmployeeParts()
		{
		}
	}//EmployeeParts
	
	public class VendorParts
	{
		public const int None				= 0;
		public const int Register			= 1;
		public const int Documents			= 2;
		public const int Activity			= 4;
		public const int Notes				= 8;
		public const int Suspense			= 16;
		public const int Invoices			= 32;
		public const int UserOptions		= 32768;
		public const int All				= 65535;

		internal VendorParts()
		{
		}
	}//VendorParts
	
	/// <summary>
	/// Uses bits 0 to 11 plus UserOptions at bit 15.
	/// </summary>
	public class FinancialParts
	{
		public const int None				= 0;
		public const int JournalEntries		= 1;
		public const int Charts				= 2;
		public const int Banks				= 4;
		public const int AccountCurrent		= 8;
		public const int CommissionPayable	= 16;
		public const int RecurringJE		= 32;
		public const int DirectBill			= 64;
		public const int Budgets			= 128;
		public const int CompanyDBD			= 256;
		public const int VendorInvoices		= 512;
		public const int Activity			= 1024;
		public const int Documents			= 2048;
		public const int UserOptions		= 32768;
		public const int All				= 65535;

		internal FinancialParts()
		{
		}
	}//FinancialParts
	
	public class SalesParts
	{
		public const int None				= 0;
		public const int TargetLists		= 1;
		public const int Campaigns			= 2;
		public const int Charts				= 4;
		public const int UserOptions		= 32768;
		public const int All				= 65535;

		internal SalesParts()
		{
		}
	}//SalesParts

	/// <summary>
	/// Has no individual parts, so only None or All can be expressed.
	/// </summary>
	public class SmartflowParts
	{
		public const int None				= 0;
		public const int All				= 65535;

		internal SmartflowParts()
		{
		}
	}//SmartflowParts

	public class EventArgBuilder
	{
		/// <summary>
		/// Returns a new ListDictionary of argument keys, all with null values: CALLER and
		/// PARTSMASK for every event, plus extra keys for five event names; e.g. "CHANGE_POLICY"
		/// yields five keys.
		/// </summary>
		public static ListDictionary GetCollection(String strEventType)
		{
			ListDictionary odKeys = new ListDictionary();

			odKeys.Add("CALLER", null);
			odKeys.Add("PARTSMASK", null);

			// Matching is exact and case-sensitive; a null or unknown name matches no case and
			// leaves only the two common keys.
			switch(strEventType)
			{
				case "REFRESH":
					// No case adds CALLER or PARTSMASK again, which matters because
					// ListDictionary.Add throws on a duplicate key.
					odKeys.Add("BROWSERID", null);
					odKeys.Add("PAGELOADID", null);
					break;

				case "NAVIGATE":
					odKeys.Add("URL", null);
					odKeys.Add("BROWSERID", null);
					odKeys.Add("PAGELOADID", null);
					break;

				case "CHANGE_CUSTOMER":
					odKeys.Add("CUSTID", null);
					break;

				case "CHANGE_POLICY":
					odKeys.Add("CUSTID", null);
					odKeys.Add("POLID", null);
					odKeys.Add("ENDEFFDATE", null);
					break;

				case "SAVE_POLICY":
					odKeys.Add("POLID", null);
					odKeys.Add("ENDEFFDATE", null);
					break;
			}//switch

			return odKeys;
		}//GetCollection
	}//EventArgBuilder

}//namespace
