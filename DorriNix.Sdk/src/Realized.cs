using System.Text.Json.Serialization;
using System.Text.Json;

namespace DorriNix.Sdk {
	/// <summary>
	/// Realized 負責回應已實現損益。
	/// </summary>
	public record Realized(string date, string branchNo, string account, string stockNo, BsAction buySell, int filledQty, double filledPrice, OrderType orderType, int realizedProfit, int realizedLoss) {

		/// <summary>
		/// 已成交日期
		/// </summary>
		public string date { get; init; } = date;

		/// <summary>
		/// 分公司
		/// </summary>
		public string branchNo { get; init; } = branchNo;

		/// <summary>
		/// 帳號
		/// </summary>
		public string account { get; init; } = account;

		/// <summary>
		/// 股票代號
		/// </summary>
		public string stockNo { get; init; } = stockNo;

		/// <summary>
		/// 買賣別
		/// </summary>
		public BsAction buySell { get; init; } = buySell;

		/// <summary>
		/// 已實現股票數量
		/// </summary>
		public int filledQty { get; init; } = filledQty;

		/// <summary>
		/// 成本單價
		/// </summary>
		public double filledPrice { get; init; } = filledPrice;

		/// <summary>
		/// 委託單類型
		/// </summary>
		public OrderType orderType { get; init; } = orderType;

		/// <summary>
		/// 實際賺
		/// </summary>
		public int realizedProfit { get; init; } = realizedProfit;

		/// <summary>
		/// 實際賠
		/// </summary>
		public int realizedLoss { get; init; } = realizedLoss;

	}
}
