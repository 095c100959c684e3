/*
 * Holds one campaign ID, the element type of a gamer's campaign history list.
 */
namespace Destiny.Game
{
    public class CampaignHistory
    {
        public int CampaignID { get; set; }
    }
}
