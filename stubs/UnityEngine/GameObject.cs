// Stand-in for the Unity engine's GameObject, with only what the project calls: a name and
// whether it is shown.
namespace UnityEngine
{
    public class GameObject
    {
        public GameObject(string name)
        {
            this.name = name;
        }

        public string name { get; }

        public bool activeSelf { get; private set; } = true;

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }
}
