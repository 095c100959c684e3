namespace Destiny.Game
{
    public class Step
    {
        public int StoryID;

        public Step Clone(int storyID)
        {
            Step step = (Step)MemberwiseClone();
            step.StoryID = storyID;
            return step;
        }
    }
}
