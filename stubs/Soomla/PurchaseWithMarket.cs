// Stand-in for Soomla's PurchaseWithMarket: a good paid with real money through the app store (never paid here).
namespace Soomla.Store
{
	public class PurchaseWithMarket : PurchaseType
	{
		public string ProductId;
		public double Price;

		public PurchaseWithMarket(string productId, double price)
		{
			ProductId = productId;
			Price = price;
		}
	}
}
