using UnityEngine;

namespace Destiny.Game
{
    public class MobController : MonoBehaviour
    {
        public MobModel MobModel;

        public FacadeCategoryEnum Category;
    }
}
