using Destiny.Game;

public class SoundManager
{
    public static readonly SoundManager Instance = new SoundManager();

    private int lastUniqueID;

    public int PlaySoundReturnUniqueByType(SoundTriggerType type)
    {
        Logger.Log("[Sound]", type);
        return ++lastUniqueID;
    }
}
