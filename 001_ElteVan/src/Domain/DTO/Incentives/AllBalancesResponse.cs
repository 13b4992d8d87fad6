using System.Collections.Generic;

namespace ElteVan.Domain.DTO.Incentives
{
    /// <summary>
    /// Account Summary
    /// </summary>
    public class BalanceSummary
    {
        /// <summary>
        /// Total Points
        /// </summary>
        public decimal TotalPoints { get; set; }

        /// <summary>
        /// Life Time Points Amount
        /// </summary>
        public decimal LifeTimePoints { get; set; }

        /// <summary>
        /// Displayed Points
        /// </summary>
        public decimal DisplayedPoints { get; set; }
    }

    /// <summary>
    /// A User's Account Information
    /// </summary>
    public class BalanceDetail
    {
        /// <summary>
        /// User's Account name.
        /// </summary>
        public string AccountName { get; set; }

        /// <summary>
        /// Point Account Identifier
        /// </summary>
        public string PointAccountId { get; set; }

        /// <summary>
        /// User's Point Account Identifier
        /// </summary>
        public string UserPointAccountId { get; set; }

        /// <summary>
        /// User's Grouping Information
        /// </summary>
        public string GroupingLabel { get; set; }

        /// <summary>
        /// Available Account Balance
        /// </summary>
        public decimal AvailableBalance { get; set; }

        /// <summary>
        /// Life Time Points Earned
        /// </summary>
        public decimal LifeTimeValue { get; set; }
    }

    /// <summary>
    /// Complete Account Response
    /// </summary>
    public class AllBalancesResponse
    {
        /// <summary>
        /// The ID of the retailer.
        /// </summary>
        public string RetailerId { get; set; }

        /// <summary>
        /// The ID of the user.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Point Account Summary
        /// </summary>
        public BalanceSummary Summary { get; set; }

        /// <summary>
        /// Balance Details 
        /// </summary>
        public List<BalanceDetail> Details { get; set; }
    }
}
