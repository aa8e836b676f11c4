/*
 * Lists commission formats: None is -1, AsAmount 0, AsPercentage 1.
 */
namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
    #region CommissionFormatEnum
    public enum CommissionFormatEnum
    {
        None = -1, 
		AsAmount, 
		AsPercentage,
    }
    #endregion
}
