// Stand-in for Soomla's VirtualCurrencyPack: the game defines none.
namespace Soomla.Store
{
	public class VirtualCurrencyPack
	{
	}
}
