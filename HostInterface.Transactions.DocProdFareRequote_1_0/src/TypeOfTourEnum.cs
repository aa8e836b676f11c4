/*
 * Names tour types: None is -1, BulkTour 0, InclusiveTour 1.
 */
namespace HostInterface.Transactions.DocProdFareRequote_1_0
{
    #region TypeOfTourEnum
    public enum TypeOfTourEnum
    {
        None = -1, 
		BulkTour, 
		InclusiveTour,
    }
    #endregion
}
