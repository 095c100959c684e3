/*
 * One step of an area drama: its play order, drama type and three string parameters.
 */
namespace Destiny.Game
{
    public class AreaNPCDrama
    {
        public int PlayOrder { get; set; }

        public AreaDramaType DramaType { get; set; }

        public string Param1 { get; set; }

        public string Param2 { get; set; }

        public string Param3 { get; set; }
    }
}
