/*
 * NoviceTrigger writes its trigger type and value to Logger and does nothing else.
 */
namespace Destiny.Game
{
    public class NoviceController
    {
        public void NoviceTrigger(NoviceTriggerType type, string value)
        {
            Logger.Log("NoviceTrigger", type, value);
        }
    }
}
