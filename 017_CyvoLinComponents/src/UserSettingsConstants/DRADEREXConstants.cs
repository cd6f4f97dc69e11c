/*
 * Numbers user setting kinds in blocks, one per area: user views from 101, customer 200, broker
 * 300, employee 400, company 500, bank 600, vendor 700, financial 801, sales 901 and the 1000
 * group. It also declares a two-value scope.
 */
namespace CyvoLin.Components.UserSettingsConstants
{
    public enum UserSettingTypes
    {
        UserSuspenseView = 101,

        UserNotesView,

        UserSuspendedBillingView,

        UserAlertsView,

        UserCasesView,

        UserReportsView,

        UserDocumentsView,

        /// <summary>
        /// The explicit 108 equals what counting on from 101 gives, so it pins this member without
        /// shifting it.
        /// </summary>
        UserRenewalsView = 108,

        CustomerAdvancedSearchOptions = 200,

        CustomerActivityView,

        CustomerAgedARView,

        CustomerBindersView,

        CustomerClaimsView,

        CustomerACORDFormsView,


        /// <summary>
        /// Jumps from 205 to 207, leaving 206 unused. The members after it count on to
        /// CustomerCompanyAPView at 222.
        /// </summary>
        CustomerNotesView = 207,

        CustomerPaymentsView,

        CustomerPoliciesView,

        CustomerProfilesView,

        CustomerRegisterView,

        CustomerSuspenseView,

        CustomerXDatesView,

        CustomerStatementsView,

        CustomerSubmissionsView,

        CustomerChangeRequestsView, 

        CustomerSubCustomersView, 

        CustomerCertsView,

        CustomerEPIView,

        CustomerCasesView,

        CustomerDocumentsView,

        CustomerCompanyAPView, 
        
        /// <summary>
        /// The explicit 224 skips 223, which no member uses.
        /// </summary>
        CustomerInvoicesView = 224,

        BrokerAdvancedSearchOptions = 300,

        BrokerRegisterView,

        BrokerARActivityView,

        BrokerChartsView,

        BrokerDocumentsView,

        BrokerActivityView,

        BrokerNotesView,

        BrokerSuspenseView,

        EmployeeAdvancedSearchOptions = 400,

        EmployeeRegisterView,

        EmployeeSuspenseView,

        EmployeeChartsView,

        EmployeeDocumentsView,

        EmployeeActivityView,

        EmployeeNotesView,

        CompanyAdvancedSearchOptions = 500,

        CompanyRegisterView,

        CompanySuspenseView,

        CompanyChartsView,

        CompanyDocumentsView,

        CompanyActivityView,

        CompanyNotesView,

        BankAdvancedSearchOptions = 600,

        BankRegisterView,

        BankDepositsView,

        BankStatementsView,

        BankRecurringChecksView,

        BankDocumentsView,

        BankActivityView,

        BankNotesView,

        BankSuspenseView,

        VendorAdvancedSearchOptions = 700,

        VendorRegisterView,

        VendorInvoicesView,

        VendorDocumentsView,

        VendorActivityView,

        VendorNotesView,

        VendorSuspenseView,

        /// <summary>
        /// The financial and sales blocks start at 801 and 901, not at a round hundred.
        /// FinancialVendorInvoicesView ends the financial block at 808.
        /// </summary>
        FinancialJournalEntriesView = 801,

        FinancialChartsView,

        FinancialBanksView,

        FinancialRecurringJEView,

        FinancialAccountCurrentView,

        FinancialCommissionPayableView,

        FinancialDirectBillView, 
         
        FinancialVendorInvoicesView, 

        SalesTargetListsView = 901,

        SalesCampaignsView,

        SalesChartsView,

        /// <summary>
        /// Counting on from 1000, MessageBoardHtml is 1003.
        /// </summary>
        UserCenterHtml = 1000,

        Colors, 

        AcordViewer, 

        MessageBoardHtml
    }

    public enum UserSettingsScope
    {
        /// <summary>
        /// Agency is 0 and thus the default, so an unassigned scope reads as Agency.
        /// </summary>
        Agency = 0,
        User = 1
    }

}
