// Stand-in for Soomla's VirtualCategory: the game defines none.
namespace Soomla.Store
{
	public class VirtualCategory
	{
	}
}
