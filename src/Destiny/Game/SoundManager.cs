/*
 * A lazily created singleton whose play calls only log the request and return an integer taken
 * from their input.
 */
namespace Destiny.Game
{
    public class SoundManager
    {
        private static SoundManager instance;

        public static SoundManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new SoundManager();
                }
                return instance;
            }
        }

        public int PlaySoundReturnUniqueByID(int soundID)
        {
            Logger.Log("PlaySound", soundID);
            // The returned number is the input ID itself.
            return soundID;
        }

        public int PlaySoundReturnUniqueByType(SoundTriggerType type)
        {
            Logger.Log("PlaySound", type);
            // Returns the enum's underlying integer: a trigger whose value is 3 returns 3.
            return (int)type;
        }
    }
}
