// Stand-in for Soomla's SoomlaStore: keeps the game's goods by item id, then says it is initialized.
using System.Collections.Generic;

namespace Soomla.Store
{
	public static class SoomlaStore
	{
		internal static readonly Dictionary<string, VirtualGood> Goods = new Dictionary<string, VirtualGood>();

		public static void Initialize(IStoreAssets storeAssets)
		{
			Goods.Clear();
			foreach (VirtualGood good in storeAssets.GetGoods())
			{
				Goods[good.ItemId] = good;
			}
			StoreEvents.OnSoomlaStoreInitialized?.Invoke();
		}
	}
}
