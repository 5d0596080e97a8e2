// Stand-in for Soomla's VirtualGood: an item bought in the way its purchase type says.
namespace Soomla.Store
{
	public class VirtualGood : VirtualItem
	{
		public PurchaseType PurchaseType;

		public VirtualGood(string name, string description, string itemId, PurchaseType purchaseType) : base(name, description, itemId)
		{
			PurchaseType = purchaseType;
		}
	}
}
