/// <summary>
/// Memberless class used as the result type of DelegateBridge.SpecialShopBuyOkContent.
/// </summary>
public class SpecialShopBuyOkContent
{
}
