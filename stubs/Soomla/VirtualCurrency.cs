// Stand-in for Soomla's VirtualCurrency: the game defines none.
namespace Soomla.Store
{
	public class VirtualCurrency
	{
	}
}
