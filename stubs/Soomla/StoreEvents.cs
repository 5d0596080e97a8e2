// Stand-in for Soomla's StoreEvents: the store tells the game it is ready.
namespace Soomla.Store
{
	public static class StoreEvents
	{
		public static System.Action OnSoomlaStoreInitialized;
	}
}
