/*
 * Names the notifications passed between workstation components and the data that travels with
 * them. NotificationType holds string event names, each equal to its constant's name. The Parts
 * classes hold bit flags that select which sections of an entity a notification concerns.
 * EventArgBuilder returns an argument dictionary prefilled with the keys a given event type
 * carries, each valued null for the caller to fill. Each class has an internal constructor and
 * only static members, so code outside the assembly uses them solely through those constants and
 * methods.
 */
using CyvoLin.Components.WorkstationCoordinator;

namespace CyvoLin.Components.WorkstationCoordinator.Notification
{
  public class NotificationType
  {
    /// <summary>
    /// The internal constructor stops other assemblies from instantiating a class that only carries
    /// constants.
    /// </summary>
    internal NotificationType()
    {
    }

    //Runtime Entities
    public const string FIRE_ALL="FIRE_ALL";
    /// <summary>
    /// Each value equals its name and is const, so these can serve as switch case labels, as
    /// EventArgBuilder does; comparisons against literals must match case exactly.
    /// </summary>
    public const string SETTINGS_LOADED="SETTINGS_LOADED";
    public const string CHANGE_SETTINGS="CHANGE_SETTINGS";
    public const string SIGN_OUT="SIGN_OUT";
    public const string NAVIGATE="NAVIGATE";
    public const string REFRESH="REFRESH";
    public const string REFRESH_MENU="REFRESH_MENU";
    public const string CHANGE_USER="CHANGE_USER";
    public const string CHANGE_CUSTOMER="CHANGE_CUSTOMER";
	public const string CHANGE_FAXPROFILE="CHANGE_FAXPROFILE";
    public const string CHANGE_BANK="CHANGE_BANK";
    public const string CHANGE_BROKER="CHANGE_BROKER";
    public const string CHANGE_COMPANY="CHANGE_COMPANY";
    public const string CHANGE_EMPLOYEE="CHANGE_EMPLOYEE";
    public const string CHANGE_VENDOR="CHANGE_VENDOR";
    public const string CHANGE_FINANCIAL="CHANGE_FINANCIAL";
    public const string CHANGE_SALES="CHANGE_SALES";
    public const string CHANGE_POLICY="CHANGE_POLICY";
    public const string CHANGE_USEROPTIONS="CHANGE_USEROPTIONS";
    public const string CHANGE_TRUST_TRANSFER="CHANGE_TRUST_TRANSFER";
    public const string SAVE_POLICY="SAVE_POLICY";
    public const string CHANGE_COLORS="CHANGE_COLORS";
    public const string CHANGE_REPORT="CHANGE_REPORT";

    public const string SHOW_NOTES="SHOW_NOTES";
    public const string CHANGE_LOGO="CHANGE_LOGO";
    
    public const string NEW_CUSTID="NEW_CUSTID";
    public const string NEW_CLAIMID="NEW_CLAIMID";
    
    public const string STICKY_PERSONAL="STICKY_PERSONAL";
    public const string STICKY_CUSTOMER="STICKY_CUSTOMER";
    public const string ALERTS="ALERTS";
    
    public const string UPDATE_CLAIM="UPDATE_CLAIM";

    public const string RELOAD_TABS="RELOAD_TABS";
    public const string SR_DISTGROUP="SR_DISTGROUP";
    public const string SR_STATUS="SR_STATUS";
    public const string SR_STATUS_CANCEL="SR_STATUS_CANCEL";

    public const string FRAME_CLOSED="FRAME_CLOSED";
    public const string ACTIVATE_SINGLETON="ACTIVATE_SINGLETON";

    public const string UPDATE_SPS="UPDATE_SPS";
    
    public const string PRINT_DISTRIBUTED="PRINT_DISTRIBUTED";
    public const string FEDERATED_REAUTH="FEDERATED_REAUTH";
    public const string FEDERATED_REAUTH_RECEIVED="FEDERATED_REAUTH_RECEIVED";
    public const string CLASSIC_REAUTH_RECEIVED="CLASSIC_REAUTH_RECEIVED";
    public const string SMARTFLOW_STEPCOMPLETE="SMARTFLOW_STEPCOMPLETE";

    public const string DISTJOB_NOTIFY="DISTJOB_NOTIFY";
  }

  /// <summary>
  /// Each member other than None and All is a distinct power of two, so flags combine with bitwise
  /// OR and are tested with AND; for example, Notes|Alerts is 0x12.
  /// </summary>
  public class UserParts
  {
    internal UserParts()
    {
    }

    public const int None=0;
      public const int Suspense=0x1;
      public const int Notes=0x2;
      public const int SuspendedBillings=0x4;
      public const int RatingVendor=0x8;
      public const int Alerts=0x10;
      public const int Documents=0x20;
      public const int Cases=0x40;
      public const int Reports=0x80;
      public const int Renewals=0x100;
      public const int PrevailNetwork=0x200;
      /// <summary>
      /// UserOptions sits at bit 15, and All (0xFFFF) sets every bit from 0 to 15, so it includes
      /// UserOptions and every other flag here.
      /// </summary>
      public const int UserOptions=0x8000;
      
    public const int All=0xFFFF;
  }

  /// <summary>
  /// Uses a wider range than the other Parts classes: flags run from 0x1 to 0x400000, with
  /// UserOptions at 0x40000000.
  /// </summary>
  public class CustomerParts
  {
    internal CustomerParts()
    {
    }

    public const int None=0;
      public const int Policies=0x1;
      public const int Activity=0x2;
      public const int Claims=0x4;
      public const int AgedAR=0x8;
      public const int Register=0x10;
      public const int Binders=0x20;
      public const int Certs=0x40;
      public const int Notes=0x80;
      public const int Payments=0x100;
      public const int Profile=0x200;
      public const int XDates=0x400;
      public const int Suspense=0x800;
      public const int Statements=0x1000;
      public const int Submissions=0x2000;
      public const int ChangeRequests=0x4000;
      public const int SubCustomers=0x8000;
      public const int EPI=0x10000;
      public const int Invoices=0x20000;
      public const int Documents=0x40000;
      public const int Cases=0x80000;
      public const int CompanyAP=0x100000;
      public const int PrevailNetwork=0x200000;
      public const int EmployeeAssignment=0x400000;
      public const int UserOptions=0x40000000;
    /// <summary>
    /// 0x7FFFFFFF is Int32.MaxValue, with every bit set except the sign bit, so it covers every
    /// flag here including UserOptions.
    /// </summary>
    public const int All=0x7FFFFFFF;
  }

  /// <summary>
  /// Follows the same scheme, with eight section flags in bits 0 to 7 and UserOptions at bit 15.
  /// </summary>
  public class BankParts
  {
    internal BankParts()
    {
    }

    public const int None=0;
      public const int Register=0x1;
      public const int Deposits=0x2;
      public const int Statements=0x4;
      public const int RecurringChecks=0x8;
      public const int Documents=0x10;
      public const int Activity=0x20;
      public const int Notes=0x40;
      public const int Suspense=0x80;
      public const int UserOptions=0x8000;
      
    public const int All=0xFFFF;
  }

	/// <summary>
	/// Follows the same scheme, with Suspense at 0x40 and UserOptions at bit 15, both inside All.
	/// </summary>
	public class BrokerParts
	{
		internal BrokerParts()
		{
		}

		public const int None = 0;
		public const int Register = 0x1;
		public const int ARActivity = 0x2;
		public const int Charts = 0x4;
		public const int Documents = 0x8;
		public const int Activity = 0x10;
		public const int Notes = 0x20;
		public const int Suspense=0x40;
		public const int UserOptions = 0x8000;
		public const int All = 0xFFFF; 
	}

  /// <summary>
  /// Holds the same values as EmployeeParts, so a given number means the same sections in either
  /// class.
  /// </summary>
  public class CompanyParts
  {
    internal CompanyParts()
    {
    }

    public const int None=0;
      public const int Register=0x1;
      public const int Suspense=0x2;
      public const int Charts=0x4;
      public const int Documents=0x8;
      public const int Activity=0x10;
      public const int Notes=0x20;
      public const int UserOptions=0x8000;
      
    public const int All=0xFFFF;
  }

  /// <summary>
  /// Identical in value to CompanyParts.
  /// </summary>
  public class EmployeeParts
  {
    internal EmployeeParts()
    {
    }

    public const int None=0;
      public const int Register=0x1;
      public const int Suspense=0x2;
      public const int Charts=0x4;
      public const int Documents=0x8;
      public const int Activity=0x10;
      public const int Notes=0x20;
      public const int UserOptions=0x8000;
      
    public const int All=0xFFFF;
  }

  /// <summary>
  /// Vendor flags occupy bits 0 to 5, with UserOptions at bit 15.
  /// </summary>
  public class VendorParts
  {
    internal VendorParts()
    {
    }

    public const int None=0;
      public const int Register=0x1;
      public const int Documents=0x2;
      public const int Activity=0x4;
      public const int Notes=0x8;
      public const int Suspense=0x10;
      public const int Invoices=0x20;
      public const int UserOptions=0x8000;
      
    public const int All=0xFFFF;
  }

  /// <summary>
  /// Twelve section flags occupy bits 0 to 11, below UserOptions at bit 15.
  /// </summary>
  public class FinancialParts
  {
    internal FinancialParts()
    {
    }

    public const int None=0;
    public const int JournalEntries=0x1;
    public const int Charts=0x2;
    public const int Banks=0x4;
    public const int AccountCurrent=0x8;
    public const int CommissionPayable=0x10;
    public const int RecurringJE=0x20;
    public const int DirectBill=0x40;
    public const int Budgets=0x80;
    public const int CompanyDBD=0x100;
    public const int VendorInvoices=0x200;
    public const int Activity=0x400;
    public const int Documents=0x800;
    public const int UserOptions=0x8000;
    public const int All=0xFFFF;
  }

  /// <summary>
  /// Only three section flags are defined, plus UserOptions at bit 15.
  /// </summary>
  public class SalesParts
  {
    internal SalesParts()
    {
    }

    public const int None=0;
      public const int TargetLists=0x1;
      public const int Campaigns=0x2;
      public const int Charts=0x4;
      public const int UserOptions=0x8000;
      
    public const int All=0xFFFF;
  }
  
  /// <summary>
  /// No individual flags are defined, so a mask for this class can only be None or All.
  /// </summary>
  public class SmartflowParts
  {
    internal SmartflowParts()
    {
    }

    public const int None=0;
    public const int All=0xFFFF;
  }

  public class EventArgBuilder
  {
    /// <summary>
    /// Every returned dictionary starts with CALLER and PARTSMASK. REFRESH, NAVIGATE,
    /// CHANGE_CUSTOMER, CHANGE_POLICY and SAVE_POLICY add their own keys, while any other type,
    /// including null, gets only those two.
    /// </summary>
    public static System.Collections.Specialized.ListDictionary GetCollection(string strEventType)
    {
      // ListDictionary keeps insertion order and suits these small key sets; Add throws on a
      // duplicate key, so each case adds only distinct names.
      System.Collections.Specialized.ListDictionary lsEventArgs =  new System.Collections.Specialized.ListDictionary();
      lsEventArgs.Add("CALLER", null);
      lsEventArgs.Add("PARTSMASK", null);
      
      switch(strEventType)
      {
        case NotificationType.REFRESH:
          lsEventArgs.Add("BROWSERID", null);
          lsEventArgs.Add("PAGELOADID", null);
          break;
        case NotificationType.NAVIGATE:
          lsEventArgs.Add("URL", null);
          lsEventArgs.Add("BROWSERID", null);
          lsEventArgs.Add("PAGELOADID", null);
          break;
        case NotificationType.CHANGE_CUSTOMER:
          lsEventArgs.Add("CUSTID", null);
          break;
        case NotificationType.CHANGE_POLICY:
          lsEventArgs.Add("CUSTID", null);
          lsEventArgs.Add("POLID", null);
          lsEventArgs.Add("ENDEFFDATE", null);
          break;
        case NotificationType.SAVE_POLICY:
          lsEventArgs.Add("POLID", null);
          lsEventArgs.Add("ENDEFFDATE", null);
          break;
      }
      
      // Callers fill in the null values through the indexer; calling Add with a key already
      // present would throw.
      return lsEventArgs;
    }
  }  
}
