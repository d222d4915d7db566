// Stand-in for the in-app purchase plug-in's manager (billing: a plain stand-in). It answers
// unpaid: BuyProduct records the product and PurchaseSucessFull is not raised. Only a test's own
// call to CompletePurchase raises it.
using System;
using System.Collections.Generic;

namespace AssemblyCSharp
{
	public class InAppItem
	{
		public string inAppID;
	}

	public class InAppPurchaseManager
	{
		public static readonly InAppPurchaseManager inAppManager = new InAppPurchaseManager();

		public static event Action PurchaseSucessFull;

		public List<InAppItem> currentInApps = new List<InAppItem>
		{
			new InAppItem { inAppID = "coins_pack" }
		};

		private string buyingId = "";

		public string getBuyingId()
		{
			return this.buyingId;
		}

		public void BuyProduct(string productId)
		{
			this.buyingId = productId;
			Console.WriteLine("Purchase of " + productId + " not paid");
		}

		/// <summary>
		/// For tests alone: the store's word that the product being bought was paid.
		/// </summary>
		public void CompletePurchase()
		{
			if (PurchaseSucessFull != null)
			{
				PurchaseSucessFull();
			}
		}
	}
}
