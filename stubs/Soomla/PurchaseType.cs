// Stand-in for Soomla's PurchaseType: how a good is paid for.
namespace Soomla.Store
{
	public class PurchaseType
	{
	}
}
