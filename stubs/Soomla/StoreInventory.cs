// Stand-in for Soomla's StoreInventory: balances of goods. No billing service is here, so a market
// purchase is never paid and leaves the balance as it is; only a test's GiveItem sets one.
using System.Collections.Generic;

namespace Soomla.Store
{
	public static class StoreInventory
	{
		static readonly Dictionary<string, int> balances = new Dictionary<string, int>();

		public static int GetItemBalance(string itemId)
		{
			return itemId != null && balances.TryGetValue(itemId, out int balance) ? balance : 0;
		}

		public static void BuyItem(string itemId)
		{
			Find(itemId);
		}

		// For tests only: as if the store had credited the good.
		public static void GiveItem(string itemId, int amount)
		{
			balances[Find(itemId).ItemId] = amount;
		}

		static VirtualGood Find(string itemId)
		{
			if (itemId == null || !SoomlaStore.Goods.TryGetValue(itemId, out VirtualGood good))
			{
				throw new KeyNotFoundException("No virtual item with id " + itemId);
			}
			return good;
		}
	}
}
