/*
 * Value code formats: None is -1, then the commission amount format 0 and the commission
 * percentage format 1.
 */
namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
    #region ValueCodeFormatEnum
    public enum ValueCodeFormatEnum
    {
        None = -1, 
		CommissionAmount_0000_9999, 
		CommissionPercentage_0000pc_0100pc,
    }
    #endregion
}
